/*
 * Pairs a local control group with a compatibility entry; the row has no separate ID.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityLocalControlGroupEntryModel
    {
        [Required]
        public int CatalogPartLocalControlGroupID { get; set; }

        [Required]
        public int CompatibilityEntryID { get; set; }
    }
}
