/*
 * Copies a compatibility link from the domain interface into the DTO: the link's own ID and the
 * catalog part and cable family IDs it joins.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartCableFamilyCompatibilityMapper : CatalogPartCableFamilyCompatibility
    {
        public CatalogPartCableFamilyCompatibilityMapper()
        {
        }

        public CatalogPartCableFamilyCompatibilityMapper(ICatalogPartCableFamilyCompatibility source)
        {
            // A null source leaves every field at its base default and does not throw.
            if (source == null) return;
            CatalogPartCableFamilyCompatibilityID = source.CatalogPartCableFamilyCompatibilityID;
            CatalogPartID = source.CatalogPartID;
            CableFamilyID = source.CableFamilyID;
        }
    }
}
