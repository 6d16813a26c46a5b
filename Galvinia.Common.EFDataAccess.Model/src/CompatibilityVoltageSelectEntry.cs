/*
 * Maps CompatibilityVoltageSelectEntry, which gives a catalog part a voltage under a compatibility
 * entry. The application-supplied CatalogPartID key allows one row, and so one voltage, per part.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityVoltageSelectEntry")]
    public class CompatibilityVoltageSelectEntry
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartID { get; set; }
        public int CompatibilityEntryID { get; set; }
        public int Voltage { get; set; }
    
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual CompatibilityEntry CompatibilityEntry { get; set; }
    }
}
