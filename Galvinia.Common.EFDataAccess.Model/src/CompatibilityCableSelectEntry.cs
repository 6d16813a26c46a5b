/*
 * Maps CompatibilityCableSelectEntry, a row with its own convention-generated id that joins a
 * compatibility entry, a catalog part and a cable. Because of that id, one entry can list many
 * part-and-cable pairs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityCableSelectEntry")]
    public class CompatibilityCableSelectEntry
    {
        public int CompatibilityCableSelectEntryID { get; set; }
        public int CompatibilityEntryID { get; set; }
        public int CatalogPartID { get; set; }
        public int CableID { get; set; }
    
        public virtual Cable Cable { get; set; }
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual CompatibilityEntry CompatibilityEntry { get; set; }
    }
}
