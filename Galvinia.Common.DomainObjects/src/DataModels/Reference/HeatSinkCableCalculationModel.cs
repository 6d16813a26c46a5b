/*
 * Holds an integer key and a required description of at most 60 characters; HeatSinkModel points
 * here through HeatSinkCableCalculationID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class HeatSinkCableCalculationModel
    {

        [Required]
        public int HeatSinkCableCalculationID { get; set; }

        
        [Required]
        [MaxLength(60)]
        public String Description { get; set; }

    }
}
