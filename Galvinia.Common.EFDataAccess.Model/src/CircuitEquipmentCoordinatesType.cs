/*
 * Maps CircuitEquipmentCoordinatesType, a lookup with an application-assigned id and a required
 * name of up to 50 characters. It lists the coordinate rows of that type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitEquipmentCoordinatesType")]
    public class CircuitEquipmentCoordinatesType
    {
        public CircuitEquipmentCoordinatesType()
        {
            this.CircuitEquipmentCoordinates = new HashSet<CircuitEquipmentCoordinate>();
        }
    
        /// <summary>
        /// The database does not generate this key, so each insert must supply an unused id or the
        /// primary key rejects it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CircuitEquipmentCoordinatesTypeID { get; set; }
        [Required]
        [StringLength(50)]
        public string EquipmentCoordinatesTypeName { get; set; }
    
        public virtual ICollection<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
    }
}
