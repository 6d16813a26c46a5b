/*
 * Maps the CatalogPartLocalControl table, which adds control details to one catalog part. These
 * are temperature limits in two scales, a voltage range, two switch-rating collections and a group
 * reference through LocalControlGroupID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartLocalControl")]
    public class CatalogPartLocalControl
    {
        /// <summary>
        /// Both rating collections start empty, so ratings can be added to a new control before it
        /// is saved.
        /// </summary>
        public CatalogPartLocalControl()
        {
            this.CatalogPartControlMaxAmbientSwitchRatings = new HashSet<CatalogPartControlMaxAmbientSwitchRating>();
            this.CatalogPartControlSwitchRatings = new HashSet<CatalogPartControlSwitchRating>();
        }
    
        /// <summary>
        /// The key is supplied by the application rather than generated by the database. As the
        /// primary key, it allows at most one control row per CatalogPartID value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartID { get; set; }
        public int LocalControlGroupID { get; set; }
        /// <summary>
        /// The F and C limits are separate nullable columns; nothing in this class converts between
        /// them or keeps a pair in step.
        /// </summary>
        public Nullable<bool> IsOperatingTemperatureMetric { get; set; }
        public Nullable<int> MinControlTempF { get; set; }
        public Nullable<int> MinControlTempC { get; set; }
        public Nullable<int> MaxControlTempF { get; set; }
        public Nullable<int> MaxControlTempC { get; set; }
        /// <summary>
        /// The voltages are non-nullable ints, so a control saved without setting them stores 0.
        /// </summary>
        public int MinVoltage { get; set; }
        public int MaxVoltage { get; set; }
    
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual ICollection<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }
        public virtual ICollection<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
        public virtual CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; }
    }
}
