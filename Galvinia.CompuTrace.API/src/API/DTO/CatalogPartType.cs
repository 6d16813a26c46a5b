/*
 * Represents a catalog part type for the API, pairing its ID and name with an e_CatalogPartType
 * enum value. It converts to and from the shared domain class of the same name: Copy and
 * Map(source) fill this instance from a domain object and return it, and Map() builds a new domain
 * object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartType : DomainKeyEntity, ICatalogPartType
    {
        /// <summary>
        /// A null source gives null. Otherwise EnumValue, the two ID fields, the name and
        /// InstanceID are taken from the source, and this is returned.
        /// </summary>
        public CatalogPartType Copy(Common.DomainObjects.DataObjects.CatalogPartType source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            EnumValue = source.EnumValue;
            CatalogPartTypeID = source.CatalogPartTypeID;
            CatalogPartTypeName = source.CatalogPartTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        public CatalogPartType()
        {
            
        }
        /// <summary>
        /// Same as Copy, except that AddTypeIDValue replaces CopyTypeIDValue as the first step.
        /// </summary>
        public CatalogPartType Map(Common.DomainObjects.DataObjects.CatalogPartType source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            EnumValue = source.EnumValue;
            CatalogPartTypeID = source.CatalogPartTypeID;
            CatalogPartTypeName = source.CatalogPartTypeName;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Only CatalogPartTypeID and CatalogPartTypeName are written as scalars; EnumValue, ID and
        /// InstanceID are not set on the new target. The target is passed to
        /// AddTargetToInstanceRepository before the validation result is attached.
        /// </summary>
        public Common.DomainObjects.DataObjects.CatalogPartType Map()
        {
            Common.DomainObjects.DataObjects.CatalogPartType target = new Common.DomainObjects.DataObjects.CatalogPartType();
            target.CatalogPartTypeID = CatalogPartTypeID;
            target.CatalogPartTypeName = CatalogPartTypeName;
            AddTargetToInstanceRepository<CatalogPartType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartType>(target);

            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public int CatalogPartTypeID { get; set; }

        public string CatalogPartTypeName { get; set; }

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

        public e_CatalogPartType EnumValue { get; set; }

        [JsonIgnore]
        public Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// None of the methods here fill or reset this list. It holds only what a caller or the
        /// deserializer puts in it and is null on a fresh instance.
        /// </summary>
        public List<CatalogPart> CatalogParts_CatalogPartTypeID { get; set; }
    }
}
