/*
 * Holds one default tag field as an integer key and a required name capped at 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DefaultTagFieldModel
    {

        [Required]
        public int DefaultTagFieldID { get; set; }

        
        [Required]
        [MaxLength(200)]
        public String DefaultTagFieldName { get; set; }

    }
}
