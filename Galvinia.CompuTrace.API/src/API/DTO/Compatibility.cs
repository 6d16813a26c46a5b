/*
 * Holds one compatibility record for the API. It links a compatibility type and entry with
 * temperature control type, cable family, standards agency and an optional division or zone set
 * key. Copy and Map(source) fill all keys, the default flag and the two nested DTOs, returning
 * this or null for a null source. Map() writes the seven foreign and own keys plus IsDefault to a
 * new domain object, hands it to the base class, then maps the nested entry and type. ID and
 * InstanceID are not sent back.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class Compatibility : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICompatibility
    {
        /// <summary>
        /// Sets ID, InstanceID, every key and IsDefault before the nested objects, after
        /// CopyTypeIDValue.
        /// </summary>
        public Compatibility Copy(Galvinia.Common.DomainObjects.DataObjects.Compatibility source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CompatibilityID = source.CompatibilityID;
            this.CompatibilityTypeID = source.CompatibilityTypeID;
            this.TemperatureControlTypeID = source.TemperatureControlTypeID;
            this.CableFamilyID = source.CableFamilyID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.IsDefault = source.IsDefault;
            this.ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            this.ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            // The nested type and CompatibilityTypeID are both taken from the source but set
            // independently, so they agree only as far as the source's own values do.
            this.CompatibilityType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityType, CompatibilityType>(source.CompatibilityType);
            this.CompatibilityEntry = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry, CompatibilityEntry>(source.CompatibilityEntry);
            return this;
        }

        public Compatibility()
        {

        }

        /// <summary>
        /// Same sequence as Copy, beginning with AddTypeIDValue instead of CopyTypeIDValue.
        /// </summary>
        public Compatibility Map(Galvinia.Common.DomainObjects.DataObjects.Compatibility source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CompatibilityID = source.CompatibilityID;
            this.CompatibilityTypeID = source.CompatibilityTypeID;
            this.TemperatureControlTypeID = source.TemperatureControlTypeID;
            this.CableFamilyID = source.CableFamilyID;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.IsDefault = source.IsDefault;
            this.ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            this.ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            this.CompatibilityType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityType, CompatibilityType>(source.CompatibilityType);
            this.CompatibilityEntry = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry, CompatibilityEntry>(source.CompatibilityEntry);
            return this;
        }

        /// <summary>
        /// Never returns null. All scalars are assigned before the base call, so a new key should
        /// be added above it.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.Compatibility Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.Compatibility targetCompatibility =
                new Galvinia.Common.DomainObjects.DataObjects.Compatibility();
            targetCompatibility.CableFamilyID = this.CableFamilyID;
            targetCompatibility.CompatibilityEntryID = this.CompatibilityEntryID;
            targetCompatibility.CompatibilityID = this.CompatibilityID;
            targetCompatibility.CompatibilityTypeID = this.CompatibilityTypeID;
            targetCompatibility.ElectricalStandardsAgencyID = this.ElectricalStandardsAgencyID;
            targetCompatibility.ElectricalStandardsDivisionOrZoneSetID = this.ElectricalStandardsDivisionOrZoneSetID;
            targetCompatibility.IsDefault = this.IsDefault;
            targetCompatibility.TemperatureControlTypeID = this.TemperatureControlTypeID;
            base.AddTargetToInstanceRepository<Compatibility, Galvinia.Common.DomainObjects.DataObjects.Compatibility>(targetCompatibility);
            // The nested entry and type are mapped only after the base call. The key fields set
            // above are not recomputed from them, so a changed nested object does not update
            // CompatibilityEntryID or CompatibilityTypeID.
            targetCompatibility.CompatibilityEntry = this.MapIfNotNull<CompatibilityEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry>(this.CompatibilityEntry);
            targetCompatibility.CompatibilityType = this.MapIfNotNull<CompatibilityType, Galvinia.Common.DomainObjects.DataObjects.CompatibilityType>(this.CompatibilityType);
            targetCompatibility.LastValidationResult = this.LastValidationResult;

            return targetCompatibility;
        }

        /*! Begin underlying properties */

        public int ID
        {
            get;
            set;
        }

        public System.Guid InstanceID
        {
            get;
            set;
        }

        public override bool IsNew
        {
            get;
            set;
        }

        public override bool IsSelfDirty
        {
            get;
            set;
        }

        public override bool IsDirty
        {
            get;
            set;
        }

        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

        public override bool IsDeleted
        {
            get;
            set;
        }

        public System.Guid CorrelationID
        {
            get;
            set;
        }

        public bool IsReference
        {
            get;
            set;
        }

        public bool IsReferenceDto
        {
            get;
            set;
        }
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /// <summary>
        /// Kept apart from ID. Both inbound methods copy it, and Map() writes this one but not ID.
        /// </summary>
        public int CompatibilityID
        {
            get;
            set;
        }

        public int CompatibilityTypeID
        {
            get;
            set;
        }

        public int TemperatureControlTypeID
        {
            get;
            set;
        }

        public int CableFamilyID
        {
            get;
            set;
        }

        public int CompatibilityEntryID
        {
            get;
            set;
        }

        public bool IsDefault
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int, so an unset agency key arrives in Map() as 0.
        /// </summary>
        public int ElectricalStandardsAgencyID
        {
            get;
            set;
        }


        /// <summary>
        /// The only nullable key here. Null passes through all three mapping methods unchanged.
        /// </summary>
        public System.Nullable<int> ElectricalStandardsDivisionOrZoneSetID
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the source's nested object, not built from CompatibilityTypeID.
        /// </summary>
        public CompatibilityType CompatibilityType
        {
            get;
            set;
        }

        public CompatibilityEntry CompatibilityEntry
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
