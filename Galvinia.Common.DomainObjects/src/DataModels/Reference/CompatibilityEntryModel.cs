/*
 * Names a compatibility entry in up to 50 characters and classifies it through an integer entry
 * type key.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityEntryModel
    {
        [Required]
        public int CompatibilityEntryID { get; set; }

        [Required]
        public int EntryTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string EntryName { get; set; }
    }
}
