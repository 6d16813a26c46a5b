/*
 * Join row recording that a catalog part is compatible with a cable family, identified only by
 * integer keys.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartCableFamilyCompatibilityModel
    {
        [Required]
        public int CatalogPartCableFamilyCompatibilityID { get; set; }

        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int CableFamilyID { get; set; }
    }
}
