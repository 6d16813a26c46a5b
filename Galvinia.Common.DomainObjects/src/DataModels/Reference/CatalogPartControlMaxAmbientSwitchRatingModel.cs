/*
 * Gives one amperage rating for a local control at a maximum ambient temperature in Celsius; its
 * own ID lets a control have more than one such row.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartControlMaxAmbientSwitchRatingModel
    {
        [Required]
        public int CatalogPartControlMaxAmbientSwitchRatingID { get; set; }

        [Required]
        public int CatalogPartLocalControlID { get; set; }

        [Required]
        public int SwitchRatingMaxAmbientTempC { get; set; }

        [Required]
        public int SwitchRatingAmperage { get; set; }
    }
}
