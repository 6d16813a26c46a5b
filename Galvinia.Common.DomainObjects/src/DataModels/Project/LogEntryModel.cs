/*
 * Describes one log entry with a type ID and a required, non-blank message of at most 1000
 * characters; the stack trace and trace output have no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class LogEntryModel
    {
        [Required]
        public System.Guid LogEntryID { get; set; }
        [Required]
        public int LogEntryTypeID { get; set; }
        [Required]
        [MaxLength(1000)]
        public string Message { get; set; }
        public string ExceptionStackTrace { get; set; }
        public string TraceOutput { get; set; }
    }
}
