/*
 * Defines the link between a local control group and a compatibility entry, declaring only those
 * two keys.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibilityLocalControlGroupEntry : INullableGuid
    {
        [Required]
        int CatalogPartLocalControlGroupID { get; set; }

        [Required]
        int CompatibilityEntryID { get; set; }
    }
}
