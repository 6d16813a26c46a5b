/*
 * Copies the control group and compatibility entry IDs that make up this link from the domain
 * interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityLocalControlGroupEntryMapper : CompatibilityLocalControlGroupEntry
    {
        public CompatibilityLocalControlGroupEntryMapper()
        {
        }

        public CompatibilityLocalControlGroupEntryMapper(ICompatibilityLocalControlGroupEntry source)
        {
            // With a null source the DTO keeps its defaults.
            if (source == null) return;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            CompatibilityEntryID = source.CompatibilityEntryID;
        }
    }
}
