/*
 * Maps an integer installation method key to a required name of at most 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class InstallationMethodModel
    {

        [Required]
        public int InstallationMethodID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String InstallationMethodName { get; set; }

    }
}
