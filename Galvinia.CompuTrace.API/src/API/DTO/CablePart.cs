/*
 * Converts a cable part between its domain object and this transfer object, including its cable,
 * its certification and its T-class compatibility list. Copy and Map(source) fill this instance:
 * CreateIfNotNull handles the nested domain objects and AddToList handles the list items. The
 * parameterless Map runs the other way. It sets the scalars, registers the new target, converts
 * the nested DTOs back through MapIfNotNull and passes the list along.
 */
using System;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CablePart : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICablePart
    {

        /// <summary>
        /// A null source gives null with no changes; otherwise this is returned. It matches
        /// Map(source) except for calling CopyTypeIDValue.
        /// </summary>
        public CablePart Copy(Galvinia.Common.DomainObjects.DataObjects.CablePart source)
        {
            if (source == null)
                return null;


            CopyTypeIDValue(source);
            // The list is replaced with a new empty one before it is handed to AddToList with the
            // source's items. Items from a previous call are therefore dropped, unlike
            // CableFamilyCertification, which keeps an existing list.
            CablePartTClassCompatibilities = new List<DTO.CablePartTClassCompatibility>();
            CatalogNumber = source.CatalogNumber;
            CablePartID = source.CablePartID;
            PartNumber = source.PartNumber;
            ID = source.ID;
            InstanceID = source.InstanceID;

            // The type arguments run from domain to DTO here; the parameterless Map uses
            // MapIfNotNull with them reversed.
            Cable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            CableFamilyCertification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification, CableFamilyCertification>(source.CableFamilyCertification);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility, CablePartTClassCompatibility>(source?.CablePartTClassCompatibilities, CablePartTClassCompatibilities);
            CableID = source.CableID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            return this;
        }

        public CablePart()
        {

        }

        public CablePart Map(Galvinia.Common.DomainObjects.DataObjects.CablePart source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            CablePartTClassCompatibilities = new List<DTO.CablePartTClassCompatibility>();
            CatalogNumber = source.CatalogNumber;
            CablePartID = source.CablePartID;
            PartNumber = source.PartNumber;
            ID = source.ID;
            InstanceID = source.InstanceID;
            Cable = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            CableFamilyCertification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification, CableFamilyCertification>(source.CableFamilyCertification);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility, CablePartTClassCompatibility>(source?.CablePartTClassCompatibilities, CablePartTClassCompatibilities);
            CableID = source.CableID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            return this;
        }
        /// <summary>
        /// Builds and returns a new domain cable part. CatalogNumber, ID and InstanceID are not
        /// written to it, so those values do not reach the domain object.
        /// </summary>
        new public Galvinia.Common.DomainObjects.DataObjects.CablePart Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.CablePart target = new Galvinia.Common.DomainObjects.DataObjects.CablePart();
            target.CablePartID = this.CablePartID;
            target.PartNumber = this.PartNumber;
            target.CableFamilyCertificationID = this.CableFamilyCertificationID;
            target.CableID = this.CableID;

            // The target is passed to AddTargetToInstanceRepository before its Cable and
            // CableFamilyCertification are converted. It is already registered while those nested
            // Map calls run.
            AddTargetToInstanceRepository<CablePart, Galvinia.Common.DomainObjects.DataObjects.CablePart>(target);
            target.Cable = this.MapIfNotNull<Cable, Galvinia.Common.DomainObjects.DataObjects.Cable>(this.Cable);
            target.CableFamilyCertification = this.MapIfNotNull<CableFamilyCertification, Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification>(this.CableFamilyCertification);
            target.LastValidationResult = this.LastValidationResult;
            AddToList<CablePartTClassCompatibility, Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility>(this.CablePartTClassCompatibilities, target?.CablePartTClassCompatibilities);

            return target;
        }

        public string CatalogNumber { get; set; }
        public int CablePartID { get; set; }
        public string PartNumber { get; set; }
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
        /// <summary>
        /// Cable is JsonIgnore but CableFamilyCertification below is not. A deserialized part can
        /// carry its certification, but its Cable is always null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Cable Cable { get; set; }
        public CableFamilyCertification CableFamilyCertification { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Also JsonIgnore with no initializer, so it is null on a deserialized instance, and that
        /// null is what the parameterless Map passes to AddToList.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
        public int CableID { get; set; }
        public int CableFamilyCertificationID { get; set; }


    }
}
