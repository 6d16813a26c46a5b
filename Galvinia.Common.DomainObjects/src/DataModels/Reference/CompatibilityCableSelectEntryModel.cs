/*
 * Ties a compatibility entry to a catalog part and a cable, all by integer key, under its own
 * entry ID.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityCableSelectEntryModel
    {
        [Required]
        public int CompatibilityCableSelectEntryID { get; set; }

        [Required]
        public int CompatibilityEntryID { get; set; }

        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int CableID { get; set; }
    }
}
