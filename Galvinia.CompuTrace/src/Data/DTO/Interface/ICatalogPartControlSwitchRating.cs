/*
 * Stores one switch rating row for a local control, pairing a whole-number voltage with an
 * amperage. A control's list of these rows links back through CatalogPartLocalControlID.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartControlSwitchRating : INullableGuid
    {
        [Required]
        int CatalogPartControlSwitchRatingID { get; set; }

        [Required]
        int CatalogPartLocalControlID { get; set; }

        [Required]
        int SwitchRatingVoltage { get; set; }

        [Required]
        int SwitchRatingAmperage { get; set; }
    }
}
