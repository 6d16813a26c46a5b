/*
 * Holds one class under an electrical standards agency, joined through
 * ElectricalStandardsAgencyID, with a name capped at 100 characters and an IsOrdinary switch.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsClassModel
    {

        [Required]
        public int ElectricalStandardsClassID { get; set; }

        
        [Required]
        public int ElectricalStandardsAgencyID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ClassName { get; set; }

        
        [Required]
        public Boolean IsOrdinary { get; set; }

    }
}
