/*
 * Converts a control type between the domain data object and this API DTO, including its
 * e_CatalogPartControlType enum value. Copy and Map(source) read the enum, key, name, ID and
 * InstanceID from a domain object and return the DTO, or return null for a null source. Map()
 * builds a new domain object with the key and name and registers it through
 * AddTargetToInstanceRepository. The two child lists, local control groups and component control
 * type selections, are not filled by any method here and stay null unless a caller sets them.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartControlType
        :Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICatalogPartControlType
    {

        /// <summary>
        /// Returns this so a new DTO can be filled inline, and returns null for a null source. It
        /// matches Map(source) apart from calling CopyTypeIDValue.
        /// </summary>
        public CatalogPartControlType Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType source)
        {
            if (source == null)
            {
                return null;
            }
            this.CopyTypeIDValue(source);


            // The enum and the numeric key are copied separately from the source; nothing here
            // checks that they agree.
            EnumValue = source.EnumValue;
            CatalogPartControlTypeID = source.CatalogPartControlTypeID;
            ControlTypeName = source.ControlTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }
        public CatalogPartControlType()
        {
        }

        /// <summary>
        /// Same assignments as Copy but with AddTypeIDValue; keep both in step when fields change.
        /// </summary>
        public CatalogPartControlType Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType source)
        {
            if (source == null)
            {
                return null;
            }
            this.AddTypeIDValue(source);


            EnumValue = source.EnumValue;
            CatalogPartControlTypeID = source.CatalogPartControlTypeID;
            ControlTypeName = source.ControlTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Writes only CatalogPartControlTypeID and ControlTypeName to the new domain object;
        /// EnumValue, ID and InstanceID are not assigned here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType Map()
        {
            var ret = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType();

            ret.CatalogPartControlTypeID = CatalogPartControlTypeID;
            ret.ControlTypeName = ControlTypeName;

            // Registration follows the scalar assignments and comes before LastValidationResult is
            // attached.
            this.AddTargetToInstanceRepository<CatalogPartControlType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType>(ret);

            ret.LastValidationResult = this.LastValidationResult;

            return ret;
        }
        public Int32 CatalogPartControlTypeID
        {
            get;
            set;
        }
        public string ControlTypeName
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
        /// Overrides of base state flags as plain auto-properties; no method in this file assigns
        /// them.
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
        /// Set from the source in Copy and Map(source), and otherwise only by a caller; its default
        /// is whatever value of the enum type is zero.
        /// </summary>
        public Galvinia.Common.Base.e_CatalogPartControlType EnumValue
        {
            get;
            set;
        }
        /// <summary>
        /// Left out of Newtonsoft JSON, but Map() still passes it to the domain object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }


        // list of CatalogPartLocalControlGroup objects where item.ControlTypeID = this.CatalogPartControlTypeID
        // FK * . 1 relationship 
        public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_ControlTypeID
        {
            get;
            set;
        }

        // list of ComponentControlTypeSelection objects where item.CatalogPartControlTypeID = this.CatalogPartControlTypeID
        // FK * . 1 relationship 
        public List<ComponentControlTypeSelection> ComponentControlTypeSelections_CatalogPartControlTypeID
        {
            get;
            set;
        }


    }
}
