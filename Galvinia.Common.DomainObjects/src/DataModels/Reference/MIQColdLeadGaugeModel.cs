/*
 * Maps an integer ID to a required Gauge string of at most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQColdLeadGaugeModel
    {

        [Required]
        public int ID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String Gauge { get; set; }

    }
}
