/*
 * Stores an entry row that ties a compatibility entry to a catalog part and a cable, all by
 * integer keys, with its own integer ID.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityCableSelectEntry : INullableGuid
    {
        [Required]
        int CompatibilityCableSelectEntryID { get; set; }

        [Required]
        int CompatibilityEntryID { get; set; }

        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int CableID { get; set; }
    }
}
