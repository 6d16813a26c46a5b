/*
 * Copies the catalog part and compatibility entry IDs from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityCatalogPartEntryMapper : CompatibilityCatalogPartEntry
    {
        public CompatibilityCatalogPartEntryMapper()
        {
        }

        public CompatibilityCatalogPartEntryMapper(ICompatibilityCatalogPartEntry source)
        {
            // A null source leaves both IDs at their defaults.
            if (source == null) return;
            CatalogPartID = source.CatalogPartID;
            CompatibilityEntryID = source.CompatibilityEntryID;
        }
    }
}
