/*
 * Converts a catalog part certification compatibility from its interface into a concrete object,
 * copying its ID, the catalog part ID and the electrical standards class ID.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartCertificationCompatibilityMapper : CatalogPartCertificationCompatibility
    {
        public CatalogPartCertificationCompatibilityMapper()  { }
        public CatalogPartCertificationCompatibilityMapper(ICatalogPartCertificationCompatibility source)
        {
            // Null input returns early and leaves defaults, like the parameterless constructor.
            if (source == null) return;

            CatalogPartCertificationCompatibilityID = source.CatalogPartCertificationCompatibilityID;
            CatalogPartID = source.CatalogPartID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
        }
     }
}
