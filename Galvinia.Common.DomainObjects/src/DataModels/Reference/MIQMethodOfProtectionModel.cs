/*
 * Maps an integer key to a required method-of-protection type string of at most 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQMethodOfProtectionModel
    {

        [Required]
        public int MIQMethodOfProtectionID { get; set; }

        
        [Required]
        [MaxLength(30)]
        public String MethodOfProtectionType { get; set; }

    }
}
