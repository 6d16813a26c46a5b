/*
 * Holds one usage marking type, required and up to 30 characters, plus an optional description of
 * at most 60 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQUsageMarkingModel
    {

        [Required]
        public int MIQUsageMarkingID { get; set; }

        
        [Required]
        [MaxLength(30)]
        public String UsageMarkingType { get; set; }

        
        [MaxLength(60)]
        public String UsageMarkingDescription { get; set; }

    }
}
