/*
 * Join row linking a component to a catalog part by integer keys, with its own
 * ComponentCatalogPartID.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class ComponentCatalogPartModel
    {
        [Required]
        public int ComponentCatalogPartID { get; set; }

        [Required]
        public int ComponentID { get; set; }

        [Required]
        public int CatalogPartID { get; set; }
    }
}
