/*
 * Copies a cable-select compatibility entry into the DTO, including the entry, catalog part and
 * cable IDs it links and the change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityCableSelectEntryMapper : CompatibilityCableSelectEntry
    {
        public CompatibilityCableSelectEntryMapper()
        {
        }

        public CompatibilityCableSelectEntryMapper(ICompatibilityCableSelectEntry source)
        {
            if (source == null) return;
            CompatibilityCableSelectEntryID = source.CompatibilityCableSelectEntryID;
            CompatibilityEntryID = source.CompatibilityEntryID;
            CatalogPartID = source.CatalogPartID;
            CableID = source.CableID;
            // The state flags travel with the DTO, so a DTO built from an entry marked deleted is
            // still marked deleted.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
