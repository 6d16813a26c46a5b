/*
 * Defines the link between one sensor and one local control group, each given by integer key, with
 * its own integer ID.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartSensorCompatibility : INullableGuid
    {
        [Required]
        int CatalogPartSensorCompatibilityID { get; set; }

        [Required]
        int CatalogPartSensorID { get; set; }

        [Required]
        int CatalogPartLocalControlGroupID { get; set; }
    }
}
