/*
 * Defines the link that pairs one catalog part with one cable family through integer keys, next to
 * its own integer ID.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartCableFamilyCompatibility : INullableGuid
    {
        [Required]
        int CatalogPartCableFamilyCompatibilityID { get; set; }

        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int CableFamilyID { get; set; }
    }
}
