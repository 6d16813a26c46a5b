/*
 * Records one voltage-and-amperage switch rating for a local control; its own ID lets a control
 * have several rating rows.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartControlSwitchRatingModel
    {
        [Required]
        public int CatalogPartControlSwitchRatingID { get; set; }

        [Required]
        public int CatalogPartLocalControlID { get; set; }

        [Required]
        public int SwitchRatingVoltage { get; set; }

        [Required]
        public int SwitchRatingAmperage { get; set; }
    }
}
