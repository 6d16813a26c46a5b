using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Plant coordinates and tag of one piece of a circuit's equipment.
    /// </summary>
    public class CircuitEquipmentCoordinates : DomainKeyEntity, ICircuitEquipmentCoordinates, INullableGuid
    {
        [Required]
        public virtual Guid CircuitEquipmentCoordinatesID { get; set; }
        [Required]
        public virtual Guid CircuitID { get; set; }
        [Required]
        public virtual int CircuitEquipmentCoordinatesTypeID { get; set; }
        [MaxLength(50)]
        public virtual string HeaterNumber { get; set; }
        [MaxLength(50)]
        public virtual string East { get; set; }
        [MaxLength(50)]
        public virtual string North { get; set; }
        [MaxLength(50)]
        public virtual string Elevation { get; set; }
        [MaxLength(50)]
        public virtual string UserTag { get; set; }
        public virtual CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get; set; }

        public CircuitEquipmentCoordinates() { }

        public CircuitEquipmentCoordinates(ICircuitEquipmentCoordinates source)
        {
            if (source == null) return;
            CircuitEquipmentCoordinatesID = source.CircuitEquipmentCoordinatesID;
            CircuitID = source.CircuitID;
            CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            HeaterNumber = source.HeaterNumber;
            East = source.East;
            North = source.North;
            Elevation = source.Elevation;
            UserTag = source.UserTag;
            CircuitEquipmentCoordinatesType = source.CircuitEquipmentCoordinatesType;
        }
    }
}
