/*
 * Defines the link between a catalog part and a compatibility entry, declaring only those two
 * keys.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityCatalogPartEntry : INullableGuid
    {
        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int CompatibilityEntryID { get; set; }
    }
}
