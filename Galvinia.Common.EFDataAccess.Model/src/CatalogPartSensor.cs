/*
 * Maps CatalogPartSensor, which adds nullable temperature limits to one catalog part. The local
 * control groups the sensor works with are listed through its compatibility rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartSensor")]
    public class CatalogPartSensor
    {
        public CatalogPartSensor()
        {
            this.CatalogPartSensorCompatibilities = new HashSet<CatalogPartSensorCompatibility>();
        }
    
        /// <summary>
        /// The key is supplied by the application, not the database, and as the primary key it
        /// allows at most one sensor row per CatalogPartID value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartID { get; set; }
        public Nullable<int> MinControlTempF { get; set; }
        public Nullable<int> MinControlTempC { get; set; }
        public Nullable<int> MaxControlTempF { get; set; }
        public Nullable<int> MaxControlTempC { get; set; }
    
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual ICollection<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
    }
}
