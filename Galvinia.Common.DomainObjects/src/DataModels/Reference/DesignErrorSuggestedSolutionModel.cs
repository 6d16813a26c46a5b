/*
 * Stores one suggested-solution text, required and capped at 500 characters, under the integer key
 * that solution entries refer to.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DesignErrorSuggestedSolutionModel
    {

        [Required]
        public int DesignErrorSuggestedSolutionID { get; set; }

        
        [Required]
        [MaxLength(500)]
        public String DesignErrorSuggestedSolutionText { get; set; }

    }
}
