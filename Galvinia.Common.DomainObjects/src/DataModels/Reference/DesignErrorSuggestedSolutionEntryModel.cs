/*
 * Links a design error to a suggested solution text through their two keys, and adds its own entry
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DesignErrorSuggestedSolutionEntryModel
    {

        [Required]
        public int DesignErrorSuggestedSolutionEntryID { get; set; }

        
        [Required]
        public int DesignErrorSuggestedSolutionID { get; set; }

        
        [Required]
        public int DesignErrorID { get; set; }

        
        /// <summary>
        /// Holds an Order value as a plain integer; nothing in this class stops two entries from
        /// holding the same value.
        /// </summary>
        [Required]
        public int Order { get; set; }

        
        [Required]
        public Boolean IsParallelHeater { get; set; }

    }
}
