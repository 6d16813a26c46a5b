/*
 * Converts a cable family certification between its domain object and this transfer object. Copy
 * and Map(source) read the certification's scalar fields and its compatibility items into this
 * instance. The parameterless Map builds, registers and returns a new domain object carrying the
 * same scalars, the validation result and the compatibility list.
 */
using System;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CableFamilyCertification : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICableFamilyCertification
    {


        /// <summary>
        /// Returns null and leaves this untouched for a null source; otherwise it fills this and
        /// returns it. It differs from Map(source) only in calling CopyTypeIDValue instead of
        /// AddTypeIDValue.
        /// </summary>
        public CableFamilyCertification Copy(Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            InstanceID = source.InstanceID;
            // The source is already known to be non-null here. The target list is created in
            // this method when it does not exist yet, so the items always land in it.
            if (CableFamilyCertificationCompatibilities == null)
                CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            // Unlike CableFamily, this keeps an existing list instead of replacing it. Items
            // already in it from an earlier call or from deserialization are still there when
            // AddToList runs.
            AddToList<Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility, CableFamilyCertificationCompatibility>(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            CatalogNumberFormat = source.CatalogNumberFormat;
            IsOrganicsExposureAllowed = source.IsOrganicsExposureAllowed;
            CableFamilyID = source.CableFamilyID;
            return this;
        }



        public CableFamilyCertification()
        {

        }
        /// <summary>
        /// Mirrors Copy step for step apart from AddTypeIDValue. Keep the two in step when fields
        /// are added.
        /// </summary>
        public CableFamilyCertification Map(Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            InstanceID = source.InstanceID;
            if (CableFamilyCertificationCompatibilities == null)
                CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            AddToList<Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility, CableFamilyCertificationCompatibility>(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);

            CableFamilyCertificationID = source.CableFamilyCertificationID;
            CatalogNumberFormat = source.CatalogNumberFormat;
            IsOrganicsExposureAllowed = source.IsOrganicsExposureAllowed;
            CableFamilyID = source.CableFamilyID;
            return this;
        }

        /// <summary>
        /// Hides the base Map. The returned domain object holds the scalar fields, the validation
        /// result and the compatibility list.
        /// </summary>
        public new Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification target = new Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification();
            // Only these four scalars are carried across. InstanceID, which Copy and Map(source)
            // set, is not written to the target.
            target.CableFamilyCertificationID = this.CableFamilyCertificationID;
            target.CableFamilyID = this.CableFamilyID;
            target.CatalogNumberFormat = this.CatalogNumberFormat;
            target.IsOrganicsExposureAllowed = this.IsOrganicsExposureAllowed;

            AddTargetToInstanceRepository<CableFamilyCertification, Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification>(target);
            target.LastValidationResult = this.LastValidationResult;
            AddToList<CableFamilyCertificationCompatibility, Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility>(this.CableFamilyCertificationCompatibilities, target.CableFamilyCertificationCompatibilities);

            return target;
        }

        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// This list has no JsonIgnore, unlike the validation result. It is serialized and can
        /// arrive already filled from a client request, and the parameterless Map then passes it to
        /// AddToList.
        /// </summary>
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public int CableFamilyCertificationID { get; set; }
        public string CatalogNumberFormat { get; set; }
        public bool IsOrganicsExposureAllowed { get; set; }
        public int CableFamilyID { get; set; }

    }
}
