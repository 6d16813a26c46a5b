/*
 * Holds the coordinates of one piece of equipment on a circuit, keyed by Guid and typed by an
 * integer coordinates type.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class CircuitEquipmentCoordinatesModel
    {
        [Required]
        public System.Guid CircuitEquipmentCoordinatesID { get; set; }

        [Required]
        public Guid CircuitID { get; set; }

        [Required]
        public int CircuitEquipmentCoordinatesTypeID { get; set; }

        [MaxLength(50)]
        public string HeaterNumber { get; set; }

        /// <summary>
        /// East, North and Elevation are strings of up to 50 characters, not numbers, so any text
        /// fits and null passes validation.
        /// </summary>
        [MaxLength(50)]
        public string East { get; set; }

        [MaxLength(50)]
        public string North { get; set; }

        [MaxLength(50)]
        public string Elevation { get; set; }

        [MaxLength(50)]
        public string UserTag { get; set; }
    }
}
