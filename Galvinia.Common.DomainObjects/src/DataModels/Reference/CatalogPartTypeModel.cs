/*
 * Lookup row naming a catalog part type; the name is required and capped at 100 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartTypeModel
    {
        [Required]
        public int CatalogPartTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        public string CatalogPartTypeName { get; set; }
    }
}
