/*
 * Lookup row naming a circuit equipment coordinates type, with a required name of at most 50
 * characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CircuitEquipmentCoordinatesTypeModel
    {
        [Required]
        public int CircuitEquipmentCoordinatesTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string EquipmentCoordinatesTypeName { get; set; }
    }
}
