/*
 * Builds the local control group DTO from its domain interface. It copies the group's IDs, name,
 * required sensor quantity and power flag, plus the change-tracking flags, then maps each sensor
 * compatibility into its own DTO.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartLocalControlGroupMapper : CatalogPartLocalControlGroup
    {
        public CatalogPartLocalControlGroupMapper()
        {
        }

        public CatalogPartLocalControlGroupMapper(ICatalogPartLocalControlGroup source)
        {
            if (source == null) return;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            ControlGroupName = source.ControlGroupName;
            CatalogPartImageID = source.CatalogPartImageID;
            ControlTypeID = source.ControlTypeID;
            ControlSwitchTypeID = source.ControlSwitchTypeID;
            RequiredSensorQuantity = source.RequiredSensorQuantity;
            HasPowerConnection = source.HasPowerConnection;
            // The change-tracking flags come across unchanged, so a consumer of the DTO can still
            // tell new, edited and deleted groups apart.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // Each nested compatibility is wrapped lazily through Select before it is added to the
            // inherited list.
            AddRangeToList(source?.CatalogPartSensorCompatibilities?.Select(src => new CatalogPartSensorCompatibilityMapper(src)), CatalogPartSensorCompatibilities);
        }
    }
}
