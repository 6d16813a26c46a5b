/*
 * Maps CompatibilityCatalogPartEntry, which assigns a catalog part to a compatibility entry.
 * CatalogPartID is the application-supplied key, so each part appears in at most one row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityCatalogPartEntry")]
    public class CompatibilityCatalogPartEntry
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartID { get; set; }
        public int CompatibilityEntryID { get; set; }
    
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual CompatibilityEntry CompatibilityEntry { get; set; }
    }
}
