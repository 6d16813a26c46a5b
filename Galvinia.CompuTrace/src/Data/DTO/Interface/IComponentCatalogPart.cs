/*
 * Contract for a row that links a ComponentID to a CatalogPartID, with its own integer key; all
 * three are marked [Required].
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IComponentCatalogPart : INullableGuid
    {
        [Required]
        int ComponentCatalogPartID { get; set; }
        [Required]
        int ComponentID { get; set; }
        [Required]
        int CatalogPartID { get; set; }
    }
}
