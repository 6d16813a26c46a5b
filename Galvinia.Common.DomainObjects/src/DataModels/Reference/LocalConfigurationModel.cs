/*
 * Holds one named configuration entry as three strings; the name and type are required, and only
 * the name has a length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class LocalConfigurationModel
    {

        [Required]
        [MaxLength(200)]
        public String configuration_name { get; set; }

        
        [Required]
        public String configuration_type { get; set; }

        
        public String configuration_value { get; set; }

    }
}
