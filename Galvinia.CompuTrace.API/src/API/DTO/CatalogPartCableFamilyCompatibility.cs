/*
 * Maps one link between a catalog part and a cable family, held as three integer keys, between the
 * API DTO and the Common domain object. Copy and Map(source) fill this instance from a domain
 * object, and Map() builds and registers a new one.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.ObjectMapping;
    using Galvinia.CompuTrace.Domain.Interface;

    /// <summary>
    /// Unlike CatalogPart, this DTO declares no nested objects, lists, state flags or JSON
    /// attributes, so all three keys travel in both directions.
    /// </summary>
    public class CatalogPartCableFamilyCompatibility : DomainKeyEntity, ICatalogPartCableFamilyCompatibility
    {
        public int CatalogPartCableFamilyCompatibilityID { get; set; }
        public int CatalogPartID { get; set; }
        public int CableFamilyID { get; set; }

        /// <summary>
        /// Returns this after copying, or returns null for a null source and leaves the instance
        /// unchanged. It differs from Map(source) only in calling CopyTypeIDValue rather than
        /// AddTypeIDValue.
        /// </summary>
        public CatalogPartCableFamilyCompatibility Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.CatalogPartCableFamilyCompatibilityID = source.CatalogPartCableFamilyCompatibilityID;
            this.CatalogPartID = source.CatalogPartID;
            this.CableFamilyID = source.CableFamilyID;

            return this;
        }

        public CatalogPartCableFamilyCompatibility()
        { }

        public CatalogPartCableFamilyCompatibility Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            this.CatalogPartCableFamilyCompatibilityID = source.CatalogPartCableFamilyCompatibilityID;
            this.CatalogPartID = source.CatalogPartID;
            this.CableFamilyID = source.CableFamilyID;

            return this;
        }

        /// <summary>
        /// All three keys are written to the new object, which is then registered through the
        /// inherited AddTargetToInstanceRepository before it is returned.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility();

            target.CableFamilyID = this.CableFamilyID;
            target.CatalogPartCableFamilyCompatibilityID = this.CatalogPartCableFamilyCompatibilityID;
            target.CatalogPartID = this.CatalogPartID;

            AddTargetToInstanceRepository<CatalogPartCableFamilyCompatibility, Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility>(target);

            return target;
        }
    }
}
