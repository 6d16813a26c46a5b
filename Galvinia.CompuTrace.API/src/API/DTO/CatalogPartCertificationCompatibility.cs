/*
 * Maps one certification compatibility record of a catalog part, made of a class ID plus optional
 * division-or-zone and group IDs, between the API DTO and the Common domain object. Copy and
 * Map(source) fill this instance in place and return it, while Map() creates and registers a new
 * domain object. No nested objects or lists are involved.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.ObjectMapping;
    using Galvinia.CompuTrace.Domain.Interface;

    public class CatalogPartCertificationCompatibility : DomainKeyEntity, ICatalogPartCertificationCompatibility
    {
        public int CatalogPartCertificationCompatibilityID { get; set; }
        public int CatalogPartID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
        /// <summary>
        /// Null when the source record has none. Both nullable IDs pass through unchanged in every
        /// direction, so a null is never turned into zero here.
        /// </summary>
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }
        public int? ElectricalStandardsGroupID { get; set; }

        /// <summary>
        /// Returns null for a null source and leaves this instance as it was. Otherwise it behaves
        /// like Map(source), except that it calls CopyTypeIDValue first instead of AddTypeIDValue.
        /// </summary>
        public CatalogPartCertificationCompatibility Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.CatalogPartCertificationCompatibilityID = source.CatalogPartCertificationCompatibilityID;
            this.CatalogPartID = source.CatalogPartID;
            this.ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            this.ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            this.ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;

            return this;
        }

        public CatalogPartCertificationCompatibility()
        { }

        /// <summary>
        /// Same assignments as Copy, in the same order. Only the inherited AddTypeIDValue step at
        /// the start differs.
        /// </summary>
        public CatalogPartCertificationCompatibility Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            this.CatalogPartCertificationCompatibilityID = source.CatalogPartCertificationCompatibilityID;
            this.CatalogPartID = source.CatalogPartID;
            this.ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            this.ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            this.ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;

            return this;
        }

        /// <summary>
        /// Every field declared on this DTO is written to the new target before the target is
        /// registered through AddTargetToInstanceRepository.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility();

            target.CatalogPartCertificationCompatibilityID = this.CatalogPartCertificationCompatibilityID;
            target.CatalogPartID = this.CatalogPartID;
            target.ElectricalStandardsClassID = this.ElectricalStandardsClassID;
            target.ElectricalStandardsDivisionOrZoneID = this.ElectricalStandardsDivisionOrZoneID;
            target.ElectricalStandardsGroupID = this.ElectricalStandardsGroupID;

            AddTargetToInstanceRepository<CatalogPartCertificationCompatibility, Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility>(target);

            return target;
        }
    }
}
