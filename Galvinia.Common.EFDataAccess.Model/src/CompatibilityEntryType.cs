/*
 * Maps CompatibilityEntryType, a lookup with an application-assigned id and a required name of up
 * to 50 characters that classifies compatibility entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityEntryType")]
    public class CompatibilityEntryType
    {
        public CompatibilityEntryType()
        {
            // Initialised empty so the collection is not null on a newly constructed instance.
            this.CompatibilityEntries = new HashSet<CompatibilityEntry>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CompatibilityEntryTypeID { get; set; }
        [Required]
        [StringLength(50)]
        public string EntryTypeName { get; set; }
    
        public virtual ICollection<CompatibilityEntry> CompatibilityEntries { get; set; }
    }
}
