/*
 * Names a division-or-zone set, the group that ElectricalStandardsDivisionOrZoneModel rows point
 * to by ElectricalStandardsDivisionOrZoneSetID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsDivisionOrZoneSetModel
    {

        [Required]
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String DivisionOrZoneSetName { get; set; }

    }
}
