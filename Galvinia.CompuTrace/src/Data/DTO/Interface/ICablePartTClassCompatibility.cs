/*
 * Defines the link record that pairs one cable part with one T-class compatibility by integer
 * keys, beside its own integer ID.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICablePartTClassCompatibility : INullableGuid
    {
        [Required]
        int CablePartTClassCompatibilityID { get; set; }

        [Required]
        int CablePartID { get; set; }

        [Required]
        int TClassCompatibilityID { get; set; }
    }
}
