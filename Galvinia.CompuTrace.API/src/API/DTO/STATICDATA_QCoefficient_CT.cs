/*
 * Holds one record of seven double coefficients, keyed by ClassName, FieldName and ArrayPosition,
 * and converts it to and from the DomainObjects data object of the same name. Copy and Map(source)
 * read a data object into this instance and return this, so either can be chained straight after
 * the parameterless constructor. Map() goes the other way and builds a new data object from this
 * instance. None of these methods write the status flags or CorrelationID below, so they keep
 * whatever a caller last set.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.ObjectMapping;

    using Galvinia.CompuTrace.Domain.Interface;


    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects;
    using Galvinia.Common.ObjectMapping;

    using Newtonsoft.Json;
    using System;

    using Galvinia.Common.DomainObjects;
    //Library TableTypeClass {ER5A816AC-DAFD-474F-9FAA-7E8433924EA4}
    public class STATICDATA_QCoefficient_CT : DomainKeyEntity, ISTATICDATA_QCoefficient_CT
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  STATICDATA_QCoefficient_CT Copy(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT source)
        {

            // A null source gives null, not this. A chained call such as new
            // STATICDATA_QCoefficient_CT().Copy(x) therefore yields null when x is null, and the
            // caller has to check the result before using it.
            if (source == null) return null;

            // Copy and Map(source) assign the same fields in the same order. The only difference
            // is this base call: Copy uses CopyTypeIDValue, while Map(source) uses AddTypeIDValue.
            base.CopyTypeIDValue(source);

            ClassName = source.ClassName;
            FieldName = source.FieldName;
            ArrayPosition = source.ArrayPosition;
            coef1 = source.coef1;
            coef2 = source.coef2;
            coef3 = source.coef3;
            coef4 = source.coef4;
            coef5 = source.coef5;
            coef6 = source.coef6;
            coef7 = source.coef7;
            InstanceID = source.InstanceID;
            return this;
        }

        public STATICDATA_QCoefficient_CT() { }
        public STATICDATA_QCoefficient_CT Map(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            ClassName = source.ClassName;
            FieldName = source.FieldName;
            ArrayPosition = source.ArrayPosition;
            coef1 = source.coef1;
            coef2 = source.coef2;
            coef3 = source.coef3;
            coef4 = source.coef4;
            coef5 = source.coef5;
            coef6 = source.coef6;
            coef7 = source.coef7;
            InstanceID = source.InstanceID;
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT Map()
        {
                // The initializer carries the three key fields and all seven coefficients.
                // InstanceID is not among them, so this method does not pass this instance's
                // InstanceID on to the returned object.
                Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT target = (new Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT()
                {
                    ArrayPosition = this.ArrayPosition,
                    ClassName = this.ClassName,
                    coef1 = this.coef1,
                    coef2 = this.coef2,
                    coef3 = this.coef3,
                    coef4 = this.coef4,
                    coef5 = this.coef5,
                    coef6 = this.coef6,
                    coef7 = this.coef7,
                    FieldName = this.FieldName,
                });

            // Registration happens before LastValidationResult is set on the next line. Nothing
            // returned by this call is used, so the object built above is what Map() returns.
            AddTargetToInstanceRepository<STATICDATA_QCoefficient_CT, Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult


            return target;
        }

        public  string ClassName { get; set; }
        public  string FieldName { get; set; }

        public  int ArrayPosition { get; set; }

        public  double coef1 { get; set; }
        public  double coef2 { get; set; }
        public  double coef3 { get; set; }
        public  double coef4 { get; set; }
        public  double coef5 { get; set; }
        public  double coef6 { get; set; }
        public  double coef7 { get; set; }

        public  System.Guid InstanceID { get; set;  }

        public override bool IsNew { get ; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

    /// <summary>
    /// Newtonsoft.Json leaves this property out when it serializes the DTO. Of the methods here,
    /// only Map() hands it to the data object.
    /// </summary>
    [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }





    }
}
