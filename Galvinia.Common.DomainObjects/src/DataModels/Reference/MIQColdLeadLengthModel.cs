/*
 * Holds one cold lead length as a decimal, with flags that mark it as metric and as a default
 * choice.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQColdLeadLengthModel
    {

        [Required]
        public int MIQColdLeadLengthID { get; set; }

        
        [Required]
        public decimal Length { get; set; }

        
        [Required]
        public Boolean IsMetric { get; set; }

        
        [Required]
        public Boolean IsDefault { get; set; }

    }
}
