/*
 * Describes one log entry type by key, name, description and an integer SeverityRank; the class
 * itself does not interpret the rank.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class LogEntryTypeModel
    {

        [Required]
        public int LogEntryTypeID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String LogEntryTypeName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String LogEntryTypeDescription { get; set; }

        
        [Required]
        public int SeverityRank { get; set; }

    }
}
