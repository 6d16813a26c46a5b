/*
 * Maps an integer culture key to a name of at most ten characters, with no other behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class CultureModel
    {

        [Required]
        public int CultureID { get; set; }

        
        [Required]
        [MaxLength(10)]
        public String Name { get; set; }

    }
}
