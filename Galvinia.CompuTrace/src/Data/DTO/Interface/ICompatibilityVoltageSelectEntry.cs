/*
 * Ties a catalog part and a compatibility entry to one whole-number voltage, declaring those three
 * members only.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityVoltageSelectEntry : INullableGuid
    {
        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int CompatibilityEntryID { get; set; }

        [Required]
        int Voltage { get; set; }
    }
}
