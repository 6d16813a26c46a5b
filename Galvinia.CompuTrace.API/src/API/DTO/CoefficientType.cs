/*
 * Holds a coefficient type for the API: a key, a name and an enum value, with no ID property,
 * unlike its neighbours. Copy and Map(source) fill this instance from the domain object, and Map()
 * builds a new domain object. Map() writes back only the key and name, so EnumValue and InstanceID
 * stay on the DTO.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CoefficientType : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICoefficientType
    {
        /// <summary>
        /// Returns this after CopyTypeIDValue and four assignments. A null source returns null and
        /// leaves the instance unchanged.
        /// </summary>
        public CoefficientType Copy(Galvinia.Common.DomainObjects.DataObjects.CoefficientType source)
        {
            if (source == null) return null;
            base.CopyTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CoefficientTypeID = source.CoefficientTypeID;
            this.CoefficientTypeName = source.CoefficientTypeName;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public CoefficientType()
        {

        }

        /// <summary>
        /// Identical to Copy except that it calls AddTypeIDValue first.
        /// </summary>
        public CoefficientType Map(Galvinia.Common.DomainObjects.DataObjects.CoefficientType source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CoefficientTypeID = source.CoefficientTypeID;
            this.CoefficientTypeName = source.CoefficientTypeName;
            this.InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Always returns a new object, set up as CoefficientTypeID, then CoefficientTypeName, then
        /// the base call, then LastValidationResult.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CoefficientType Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CoefficientType targetCoefficientType =
                new Galvinia.Common.DomainObjects.DataObjects.CoefficientType();
            targetCoefficientType.CoefficientTypeID = this.CoefficientTypeID;
            targetCoefficientType.CoefficientTypeName = this.CoefficientTypeName;
            base.AddTargetToInstanceRepository<CoefficientType, Galvinia.Common.DomainObjects.DataObjects.CoefficientType>(targetCoefficientType);
            targetCoefficientType.LastValidationResult = this.LastValidationResult;

            return targetCoefficientType;
        }

        /*! Begin underlying properties */

        public int CoefficientTypeID
        {
            get;
            set;
        }

        public string CoefficientTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Besides CoefficientTypeID, this is the only identity the type holds. It is filled
        /// inbound but not written back.
        /// </summary>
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

        /// <summary>
        /// Taken from the source on both inbound paths but ignored by Map().
        /// </summary>
        public Galvinia.Common.Base.e_CoefficientType EnumValue
        {
            get;
            set;
        }
        /// <summary>
        /// JsonIgnore excludes this from Newtonsoft.Json, and it is only read, by Map().
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /// <summary>
        /// No method here fills or reads this list, so it stays null unless set elsewhere.
        /// </summary>
        public System.Collections.Generic.List<CableCoefficient> CableCoefficients_CoefficientTypeID
        {
            get;
            set;
        }
        /*! End underlying properties */
    }
}
