/*
 * Lookup row for a kind of equipment coordinates, keyed by CircuitEquipmentCoordinatesTypeID and
 * listing the CircuitEquipmentCoordinate rows that use it. Its name column is
 * EquipmentCoordinatesTypeName, without the Circuit prefix.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CircuitEquipmentCoordinatesType
    {
        public CircuitEquipmentCoordinatesType()
        {
            this.CircuitEquipmentCoordinates = new HashSet<CircuitEquipmentCoordinate>();
        }
    
        public int CircuitEquipmentCoordinatesTypeID { get; set; }
        public string EquipmentCoordinatesTypeName { get; set; }
    
        public virtual ICollection<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
    }
}
