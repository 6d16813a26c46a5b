/*
 * Lookup row naming a kind of compatibility entry, with the CompatibilityEntry rows that belong to
 * that kind.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CompatibilityEntryType
    {
        public CompatibilityEntryType()
        {
            this.CompatibilityEntries = new HashSet<CompatibilityEntry>();
        }
    
        public int CompatibilityEntryTypeID { get; set; }
        public string EntryTypeName { get; set; }
    
        public virtual ICollection<CompatibilityEntry> CompatibilityEntries { get; set; }
    }
}
