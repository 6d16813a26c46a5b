/*
 * Maps an integer design-status key to a required status name of at most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class DesignStatusModel
    {

        [Required]
        public int DesignStatusID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String StatusName { get; set; }

    }
}
