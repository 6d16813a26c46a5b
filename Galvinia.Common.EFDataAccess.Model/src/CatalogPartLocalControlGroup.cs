/*
 * Maps CatalogPartLocalControlGroup, a named group that local controls belong to. It points at a
 * control type, an optional switch type and an optional image, and it is the shared end for sensor
 * compatibilities and compatibility entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartLocalControlGroup")]
    public class CatalogPartLocalControlGroup
    {
        public CatalogPartLocalControlGroup()
        {
            // The three child collections start empty, so a new group can be filled in before it
            // is saved.
            this.CatalogPartLocalControls = new HashSet<CatalogPartLocalControl>();
            this.CatalogPartSensorCompatibilities = new HashSet<CatalogPartSensorCompatibility>();
            this.CompatibilityLocalControlGroupEntries = new HashSet<CompatibilityLocalControlGroupEntry>();
        }
    
        /// <summary>
        /// Ids are assigned by the application, not the database, so each insert must supply a
        /// value that is not already in use.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartLocalControlGroupID { get; set; }
        [Required]
        [StringLength(50)]
        public string ControlGroupName { get; set; }
        /// <summary>
        /// CatalogPartImageID and ControlSwitchTypeID are nullable and may stay empty;
        /// ControlTypeID is a plain int and defaults to 0 when unset.
        /// </summary>
        public Nullable<int> CatalogPartImageID { get; set; }
        public int ControlTypeID { get; set; }
        public Nullable<int> ControlSwitchTypeID { get; set; }
        public int RequiredSensorQuantity { get; set; }
        public bool HasPowerConnection { get; set; }
    
        public virtual CatalogPartControlSwitchType CatalogPartControlSwitchType { get; set; }
        public virtual CatalogPartControlType CatalogPartControlType { get; set; }
        public virtual CatalogPartImage CatalogPartImage { get; set; }
        public virtual ICollection<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }
        public virtual ICollection<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
        public virtual ICollection<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; }
    }
}
