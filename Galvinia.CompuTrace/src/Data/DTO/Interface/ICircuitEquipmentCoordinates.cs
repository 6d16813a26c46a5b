/*
 * Stores one set of equipment coordinates for a circuit, keyed by Guid. It has a required type key
 * and optional heater number, east, north, elevation and user tag, each up to 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitEquipmentCoordinates : INullableGuid
    {
        [Required]
        Guid CircuitEquipmentCoordinatesID { get; set; }

        [Required]
        Guid CircuitID { get; set; }

        [Required]
        int CircuitEquipmentCoordinatesTypeID { get; set; }

        [MaxLength(50)]
        string HeaterNumber { get; set; }

        /// <summary>
        /// Coordinates are strings rather than numbers, so any text of up to 50 characters fits.
        /// </summary>
        [MaxLength(50)]
        string East { get; set; }

        [MaxLength(50)]
        string North { get; set; }

        [MaxLength(50)]
        string Elevation { get; set; }

        [MaxLength(50)]
        string UserTag { get; set; }

        
                CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get; set; }


    }
}
