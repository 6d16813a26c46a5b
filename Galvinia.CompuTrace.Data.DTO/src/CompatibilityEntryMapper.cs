/*
 * Copies a compatibility entry's ID, entry type ID and name from the domain interface into the
 * DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityEntryMapper : CompatibilityEntry
    {
        public CompatibilityEntryMapper()
        {
        }

        public CompatibilityEntryMapper(ICompatibilityEntry source)
        {
            if (source == null) return;
            CompatibilityEntryID = source.CompatibilityEntryID;
            EntryTypeID = source.EntryTypeID;
            EntryName = source.EntryName;
        }
    }
}
