/*
 * Maps CircuitEquipmentCoordinates rows. Each row ties one circuit to a coordinates type and adds
 * an optional heater number, east, north, elevation and user tag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitEquipmentCoordinates")]
    public class CircuitEquipmentCoordinate
    {
        public System.Guid CircuitEquipmentCoordinatesID { get; set; }
        public System.Guid CircuitID { get; set; }
        public int CircuitEquipmentCoordinatesTypeID { get; set; }
        [StringLength(50)]
        public string HeaterNumber { get; set; }
        /// <summary>
        /// Positions are stored as strings of up to 50 characters, so they are not parsed or
        /// range-checked here and any text fits.
        /// </summary>
        [StringLength(50)]
        public string East { get; set; }
        [StringLength(50)]
        public string North { get; set; }
        [StringLength(50)]
        public string Elevation { get; set; }
        [StringLength(50)]
        public string UserTag { get; set; }
    
        public virtual Circuit Circuit { get; set; }
        public virtual CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get; set; }
    }
}
