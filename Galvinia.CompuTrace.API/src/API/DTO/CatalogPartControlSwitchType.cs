/*
 * Converts a control switch type between the domain data object and this API DTO. Copy and
 * Map(source) read the key, name, ID and InstanceID from a domain object and return the DTO, or
 * return null for a null source. Map() builds a new domain object holding the key and name and
 * registers it through AddTargetToInstanceRepository. No method here fills the
 * CatalogPartLocalControlGroups_ControlSwitchTypeID list, so on a new instance it stays null until
 * a caller sets it.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartControlSwitchType
        :Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICatalogPartControlSwitchType
    {

        /// <summary>
        /// Returns this for chaining and returns null for a null source. It differs from
        /// Map(source) only in calling CopyTypeIDValue rather than AddTypeIDValue.
        /// </summary>
        public CatalogPartControlSwitchType Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType source)
        {
            if (source == null)
            {
                return null;
            }
            this.CopyTypeIDValue(source);

            CatalogPartControlSwitchTypeID = source.CatalogPartControlSwitchTypeID;
            SwitchTypeName = source.SwitchTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }
        public CatalogPartControlSwitchType()
        {
        }

        /// <summary>
        /// Same assignments as Copy, with AddTypeIDValue as the base-class call; a change to one
        /// body belongs in the other.
        /// </summary>
        public CatalogPartControlSwitchType Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType source)
        {
            if (source == null)
            {
                return null;
            }
            this.AddTypeIDValue(source);


            CatalogPartControlSwitchTypeID = source.CatalogPartControlSwitchTypeID;
            SwitchTypeName = source.SwitchTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Only CatalogPartControlSwitchTypeID and SwitchTypeName reach the new domain object; ID
        /// and InstanceID are not assigned.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType Map()
        {
            var ret = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType();

            ret.CatalogPartControlSwitchTypeID = CatalogPartControlSwitchTypeID;
            ret.SwitchTypeName = SwitchTypeName;

            // The target is registered after its scalar fields are set; LastValidationResult is
            // attached afterwards.
            this.AddTargetToInstanceRepository<CatalogPartControlSwitchType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType>(ret);

            ret.LastValidationResult = this.LastValidationResult;

            return ret;
        }
        public Int32 CatalogPartControlSwitchTypeID
        {
            get;
            set;
        }
        public string SwitchTypeName
        {
            get;
            set;
        }
        public Int32 ID
        {
            get;
            set;
        }
        public Guid InstanceID
        {
            get;
            set;
        }
        /// <summary>
        /// Overrides of base state flags as plain auto-properties; nothing in this file sets them.
        /// </summary>
        public override Boolean IsNew
        {
            get;
            set;
        }
        public override Boolean IsSelfDirty
        {
            get;
            set;
        }
        public override Boolean IsDirty
        {
            get;
            set;
        }
        public Boolean PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        public override Boolean IsDeleted
        {
            get;
            set;
        }
        public Guid CorrelationID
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
        /// <summary>
        /// Excluded from Newtonsoft JSON output, yet still carried to the domain object by Map().
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }


        // list of CatalogPartLocalControlGroup objects where item.ControlSwitchTypeID = this.CatalogPartControlSwitchTypeID
        // FK * . 1 relationship 
        public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlSwitchTypeID
        {
            get;
            set;
        }


    }
}
