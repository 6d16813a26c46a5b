/*
 * Copies an IConnectionComponent domain object into a ConnectionComponent data object. Most fields
 * are assigned as they are, but the local control type selection and the four catalog part IDs
 * become nullable values, so an unset default turns into null. The component tags are then wrapped
 * in mappers.
 */
using System;
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionComponentMapper : ConnectionComponent
    {
        public ConnectionComponentMapper()
        {
        }

        public ConnectionComponentMapper(Domain.Interface.IConnectionComponent source)
        {
            // A null source returns before any field is set, leaving the same state as the
            // parameterless constructor.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ConnectionID = source.ConnectionID;
            IsPowerKitOverridden = source.IsPowerKitOverridden;
            IsSpliceKitOverridden = source.IsSpliceKitOverridden;
            IsTeeKitOverridden = source.IsTeeKitOverridden;
            IsEndTerminationOverridden = source.IsEndTerminationOverridden;
            IsLocalControlOverridden = source.IsLocalControlOverridden;
            IsSensorOverridden = source.IsSensorOverridden;
            IsPowerKitApplicable = source.IsPowerKitApplicable;
            IsSpliceKitApplicable = source.IsSpliceKitApplicable;
            IsTeeKitApplicable = source.IsTeeKitApplicable;
            IsEndSealKitApplicable = source.IsEndSealKitApplicable;
            IsLocalControlApplicable = source.IsLocalControlApplicable;
            LocalControlTag = source.LocalControlTag;
            SensorTag1 = source.SensorTag1;
            SensorTag2 = source.SensorTag2;
            DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            // A zero selection ID is stored as null rather than 0; for example 0 becomes null and
            // 7 stays 7.
            LocalControlTypeSelectionID = (!source.LocalControlTypeSelectionID.Equals(default(System.Int32)) ? new System.Int32?(source.LocalControlTypeSelectionID) : default(System.Int32?));
            IsUnderTheInsulationEndSealIncluded = source.IsUnderTheInsulationEndSealIncluded;
            UseCustomProvidedComponents = source.UseCustomProvidedComponents;
            ControllerAsPowerComponent = source.ControllerAsPowerComponent;
            LocalControlTag2 = source.LocalControlTag2;
            SensorID = source.SensorID;
            LocalControlID = source.LocalControlID;
            // Guid.Empty becomes null and any other Guid is kept; the splice, tee and end part IDs
            // below follow the same rule.
            PowerComponentCatalogPartID = (!source.PowerComponentCatalogPartID.Equals(default(System.Guid)) ? new System.Guid?(source.PowerComponentCatalogPartID) : default(System.Guid?));
            SpliceComponentCatalogPartID = (!source.SpliceComponentCatalogPartID.Equals(default(System.Guid)) ? new System.Guid?(source.SpliceComponentCatalogPartID) : default(System.Guid?));
            TeeComponentCatalogPartID = (!source.TeeComponentCatalogPartID.Equals(default(System.Guid)) ? new System.Guid?(source.TeeComponentCatalogPartID) : default(System.Guid?));
            EndComponentCatalogPartID = (!source.EndComponentCatalogPartID.Equals(default(System.Guid)) ? new System.Guid?(source.EndComponentCatalogPartID) : default(System.Guid?));
            // The change-tracking flags are copied from the source rather than recomputed, so the
            // data object reports the same dirty, deleted and new state.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;

            // When ConnectionComponentTags is null the first argument is null; otherwise each tag
            // is mapped lazily as AddRangeToList enumerates.
            AddRangeToList(source?.ConnectionComponentTags?.Select(src => new ConnectionComponentTagMapper(src)), ConnectionComponentTags);
        }
    }
}
