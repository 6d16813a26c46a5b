/*
 * Stores one switch rating row for a local control, pairing an amperage with a maximum ambient
 * temperature held only in whole degrees Celsius.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartControlMaxAmbientSwitchRating : INullableGuid
    {
        [Required]
        int CatalogPartControlMaxAmbientSwitchRatingID { get; set; }

        [Required]
        int CatalogPartLocalControlID { get; set; }

        [Required]
        int SwitchRatingMaxAmbientTempC { get; set; }

        [Required]
        int SwitchRatingAmperage { get; set; }
    }
}
