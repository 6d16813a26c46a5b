/*
 * Converts a design status lookup entry, with its integer key, name and enum value, between this
 * API object and the domain DesignStatus. Copy and Map(source) fill this object from a domain
 * status and return this for chaining, and Map() builds a new domain status, sets its key and
 * name, and registers it in the instance repository. The type has no nested objects, so there are
 * no child mappings to order around the registration.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignStatus : DomainKeyEntity, IDesignStatus
    {
        /// <summary>
        /// Returns null for a null source; otherwise it copies the key, name and enum value and
        /// returns this.
        /// </summary>
        public DesignStatus Copy(Galvinia.Common.DomainObjects.DataObjects.DesignStatus source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignStatusID = source.DesignStatusID;
            StatusName = source.StatusName;
            // The enum value is carried alongside the numeric DesignStatusID, so API clients get
            // both forms of the status.
            EnumValue = source.EnumValue;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        public DesignStatus()
        {
        }

        public DesignStatus Map(Galvinia.Common.DomainObjects.DataObjects.DesignStatus source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignStatusID = source.DesignStatusID;
            StatusName = source.StatusName;
            EnumValue = source.EnumValue;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.DesignStatus Map()
        {
            // Only DesignStatusID and StatusName are set on the new domain item before it is
            // registered.
            var item = new Galvinia.Common.DomainObjects.DataObjects.DesignStatus();
            item.DesignStatusID = DesignStatusID;
            item.StatusName = StatusName;
            AddTargetToInstanceRepository<DesignStatus, Galvinia.Common.DomainObjects.DataObjects.DesignStatus>(item);
            item.LastValidationResult = LastValidationResult;
            return item;
        }

        /// <summary>
        /// Uses integer keys rather than the Guid keys used by the segment link types, so ID is
        /// also an int here.
        /// </summary>
        public int DesignStatusID { get; set; }
        public string StatusName { get; set; }
        public int ID { get; set; }
        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public e_CircuitDesignStatus EnumValue { get; set; }

        #region Unused Interface Properties

        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// None of the mapping methods assigns this list. Because it is not excluded from JSON, it
        /// is serialized, as null unless set in code.
        /// </summary>
        public System.Collections.Generic.List<DesignCircuit> DesignCircuits_DesignStatusID { get; set; }

        #endregion
    }
}
