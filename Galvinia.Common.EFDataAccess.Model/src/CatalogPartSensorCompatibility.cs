/*
 * Maps CatalogPartSensorCompatibility, a link row that pairs one sensor with one local control
 * group. Because both sides hold collections of these rows, a sensor can work with many groups and
 * a group with many sensors.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartSensorCompatibility")]
    public class CatalogPartSensorCompatibility
    {
        public int CatalogPartSensorCompatibilityID { get; set; }
        public int CatalogPartSensorID { get; set; }
        public int CatalogPartLocalControlGroupID { get; set; }
    
        public virtual CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; }
        public virtual CatalogPartSensor CatalogPartSensor { get; set; }
    }
}
