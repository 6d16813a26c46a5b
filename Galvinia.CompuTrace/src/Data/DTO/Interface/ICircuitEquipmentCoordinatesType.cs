/*
 * Describes a coordinate type with an integer key, a name of up to 50 characters and the
 * coordinate sets of that type.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitEquipmentCoordinatesType : INullableGuid
    {
        [Required]
        int CircuitEquipmentCoordinatesTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string EquipmentCoordinatesTypeName { get; set; }

        
                List<CircuitEquipmentCoordinates> CircuitEquipmentCoordinatesList { get; set; }
    }
}
