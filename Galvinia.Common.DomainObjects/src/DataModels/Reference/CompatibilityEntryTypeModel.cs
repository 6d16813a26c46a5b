/*
 * Lookup row naming a compatibility entry type, with a required name of at most 50 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityEntryTypeModel
    {
        [Required]
        public int CompatibilityEntryTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string EntryTypeName { get; set; }
    }
}
