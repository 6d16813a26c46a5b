/*
 * Holds one record of five double coefficients, keyed by ClassName, FieldName and ArrayPosition,
 * and converts it to and from the DomainObjects data object of the same name. It has the same
 * shape as the seven-coefficient record, but stops at coef5. Copy and Map(source) load a data
 * object into this instance and return this. Map() creates a new data object from the current
 * values.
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
    //Library TableTypeClass {E9FF5AE9B-D3DC-4F5B-8772-7AD2F61765CC}
    public class STATICDATA_VCorCoefficient_CT : DomainKeyEntity, ISTATICDATA_VCorCoefficient_CT
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  STATICDATA_VCorCoefficient_CT Copy(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT source)
        {

            // A null source returns null, not this, so a chained construction followed by Copy
            // yields null and must be checked.
            if (source == null) return null;

            // Apart from using CopyTypeIDValue where Map(source) uses AddTypeIDValue, Copy and
            // Map(source) are identical.
            base.CopyTypeIDValue(source);

            ClassName = source.ClassName;
            FieldName = source.FieldName;
            ArrayPosition = source.ArrayPosition;
            coef1 = source.coef1;
            coef2 = source.coef2;
            coef3 = source.coef3;
            coef4 = source.coef4;
            coef5 = source.coef5;
            // InstanceID is read from the source in both Copy and Map(source), but Map() does not
            // write it back onto the data object it creates.
            InstanceID = source.InstanceID;
            return this;
        }

        public STATICDATA_VCorCoefficient_CT() { }
        public STATICDATA_VCorCoefficient_CT Map(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT source)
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
            InstanceID = source.InstanceID;
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT Map()
        {
                // The target gets the key fields and coef1 to coef5 from this instance. Its other
                // members are left as the data object's constructor made them, apart from
                // LastValidationResult, which is set further down.
                Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT target = (new Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT()
                {
                    ArrayPosition = this.ArrayPosition,
                    ClassName = this.ClassName,
                    coef1 = this.coef1,
                    coef2 = this.coef2,
                    coef3 = this.coef3,
                    coef4 = this.coef4,
                    coef5 = this.coef5,
                    FieldName = this.FieldName,
                });

            // Registration comes before the LastValidationResult assignment. Whatever the call
            // returns is discarded.
            AddTargetToInstanceRepository<STATICDATA_VCorCoefficient_CT, Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT>(target);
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
    /// Newtonsoft.Json skips this property on serialization, so it reaches the data object only
    /// through Map().
    /// </summary>
    [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }





    }
}
