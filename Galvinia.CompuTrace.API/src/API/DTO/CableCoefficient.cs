/*
 * Converts one cable coefficient entry (a degree and a floating-point coefficient linked to a
 * cable and a coefficient type) between the shared data object and this API class. Copy and
 * Map(source) fill this instance, including a converted CoefficientType, and return it. Map()
 * builds a new data object, registers it and maps CoefficientType back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CableCoefficient : DomainKeyEntity, ICableCoefficient
    {
        /// <summary>
        /// Returns null for a null source and this otherwise; it differs from Map(source) only in
        /// calling CopyTypeIDValue instead of AddTypeIDValue.
        /// </summary>
        public CableCoefficient Copy(Galvinia.Common.DomainObjects.DataObjects.CableCoefficient source)
        {
            if (source == null)
                return null;            
            CopyTypeIDValue(source);
			
            this.CableCoefficientID = source.CableCoefficientID;
            this.CableID = source.CableID;
            this.CoefficientTypeID = source.CoefficientTypeID;
            this.Degree = source.Degree;
            this.Coefficient = source.Coefficient;

            this.CoefficientType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CoefficientType, CoefficientType>(source.CoefficientType);
            return this;
        }

		public CableCoefficient()
		{
		}
		
        public CableCoefficient Map(Galvinia.Common.DomainObjects.DataObjects.CableCoefficient source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);

            this.CableCoefficientID = source.CableCoefficientID;
            this.CableID = source.CableID;
            this.CoefficientTypeID = source.CoefficientTypeID;
            this.Degree = source.Degree;
            this.Coefficient = source.Coefficient;
		
            this.CoefficientType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CoefficientType, CoefficientType>(source.CoefficientType);
            return this;
        }

        /// <summary>
        /// Writes only Coefficient, Degree and the converted CoefficientType; CableCoefficientID,
        /// CableID and CoefficientTypeID are not set on the new data object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CableCoefficient Map()
        {
            var dataObject = new Galvinia.Common.DomainObjects.DataObjects.CableCoefficient();
            dataObject.Coefficient = this.Coefficient;
            dataObject.Degree = this.Degree;
            AddTargetToInstanceRepository<CableCoefficient,Galvinia.Common.DomainObjects.DataObjects.CableCoefficient>(dataObject);
            dataObject.CoefficientType = MapIfNotNull<CoefficientType, Galvinia.Common.DomainObjects.DataObjects.CoefficientType>(this.CoefficientType);

            return dataObject;
        }
            public Int32 CableCoefficientID { get; set; }
            public Int32 CableID { get; set; }
            public Int32 CoefficientTypeID { get; set; }
            public Int32 Degree { get; set; }
            /// <summary>
            /// This is single precision, so the coefficient keeps about seven significant digits.
            /// </summary>
            public Single Coefficient { get; set; }
            /// <summary>
            /// Not marked JsonIgnore, so it is serialized with the entry. CoefficientTypeID is
            /// stored separately and is not checked against it.
            /// </summary>
            public CoefficientType CoefficientType { get; set; }
    }
}
