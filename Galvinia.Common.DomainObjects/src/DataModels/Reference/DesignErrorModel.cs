/*
 * Describes one design error by key, name and description, with each text capped at 100
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DesignErrorModel
    {

        [Required]
        public int DesignErrorID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ErrorName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ErrorDescription { get; set; }

        
        /// <summary>
        /// This is the only text here without [Required], so it may be null; it is capped at 2000
        /// characters.
        /// </summary>
        [MaxLength(2000)]
        public String DeveloperNotes { get; set; }

    }
}
