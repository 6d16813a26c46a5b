/*
 * Pairs a catalog part with a compatibility entry; the row has no ID of its own.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityCatalogPartEntryModel
    {
        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int CompatibilityEntryID { get; set; }
    }
}
