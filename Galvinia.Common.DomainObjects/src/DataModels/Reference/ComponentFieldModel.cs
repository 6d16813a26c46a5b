/*
 * Pairs an integer key with a required field-type text of at most 50 characters, and holds no
 * logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ComponentFieldModel
    {

        [Required]
        public int ComponentFieldID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String ComponentFieldType { get; set; }

    }
}
