/*
 * Defines a local control group: its name, an optional image and switch type, a required control
 * type, the number of sensors it needs, and whether it has a power connection.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartLocalControlGroupModel
    {
        [Required]
        public int CatalogPartLocalControlGroupID { get; set; }

        [Required]
        [MaxLength(50)]
        public string ControlGroupName { get; set; }

        public int? CatalogPartImageID { get; set; }

        [Required]
        public int ControlTypeID { get; set; }

        public int? ControlSwitchTypeID { get; set; }

        /// <summary>
        /// RequiredSensorQuantity has no range attribute, so zero or negative counts pass
        /// validation.
        /// </summary>
        [Required]
        public int RequiredSensorQuantity { get; set; }

        [Required]
        public bool HasPowerConnection { get; set; }
    }
}
