/*
 * Holds one controller-selection result as an integer key with a required description of at most
 * 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DesignControllerSelectionResultModel
    {

        [Required]
        public int DesignControllerSelectionResultID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ResultDescription { get; set; }

    }
}
