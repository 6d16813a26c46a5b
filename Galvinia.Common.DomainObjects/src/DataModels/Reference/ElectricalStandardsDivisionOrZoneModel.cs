/*
 * Holds one division or zone row, tied to an electrical standards class and to a division-or-zone
 * set through integer keys, with three boolean flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsDivisionOrZoneModel
    {

        [Required]
        public int ElectricalStandardsDivisionOrZoneID { get; set; }

        
        [Required]
        public int ElectricalStandardsClassID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String DivisionOrZoneName { get; set; }

        
        [Required]
        public Boolean IsMIQHazardous { get; set; }

        
        /// <summary>
        /// The two level flags are independent booleans, so nothing here prevents both from being
        /// true or both from being false.
        /// </summary>
        [Required]
        public Boolean IsDivisionOrZone1 { get; set; }

        
        [Required]
        public Boolean IsDivisionOrZone2 { get; set; }

        
        [Required]
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }

    }
}
