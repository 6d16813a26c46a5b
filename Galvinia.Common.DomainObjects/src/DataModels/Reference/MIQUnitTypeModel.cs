/*
 * Describes one unit type by code and name; IsMetric is nullable, so a unit can be marked metric,
 * not metric, or left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQUnitTypeModel
    {

        [Required]
        public int ID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String UnitCode { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String UnitName { get; set; }

        
        public Boolean? IsMetric { get; set; }

    }
}
