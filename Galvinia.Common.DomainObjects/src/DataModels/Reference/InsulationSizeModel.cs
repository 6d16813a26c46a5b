/*
 * Holds one insulation size as an integer key and a required name capped at 40 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class InsulationSizeModel
    {

        [Required]
        public int InsulationSizeID { get; set; }

        
        [Required]
        [MaxLength(40)]
        public String InsulationSizeName { get; set; }

    }
}
