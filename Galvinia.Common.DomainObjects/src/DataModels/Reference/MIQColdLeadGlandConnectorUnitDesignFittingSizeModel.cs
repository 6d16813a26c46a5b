/*
 * Holds one combination row keyed by Guid, tying a unit type, design type, cold lead gauge and
 * fitting size together through four integer keys, with an optional description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQColdLeadGlandConnectorUnitDesignFittingSizeModel
    {

        [Required]
        public Guid ID { get; set; }

        
        [Required]
        public int UnitTypeID { get; set; }

        
        [Required]
        public int DesignTypeID { get; set; }

        
        [Required]
        public int ColdLeadGaugeID { get; set; }

        
        [Required]
        public int FittingSizeID { get; set; }

        
        [MaxLength(200)]
        public String Description { get; set; }

    }
}
