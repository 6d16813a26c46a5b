/*
 * Entity for one log record in the LogEntry table: a required type id, a required message of up to
 * 1000 characters and optional stack trace and trace text, with the design circuits that reference
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("LogEntry")]
    public partial class LogEntry
    {
        public LogEntry()
        {
            DesignCircuits = new HashSet<DesignCircuit>();
        }

        public Guid LogEntryID { get; set; }

        public int LogEntryTypeID { get; set; }

        [Required]
        [StringLength(1000)]
        public string Message { get; set; }

        public string ExceptionStackTrace { get; set; }

        public string TraceOutput { get; set; }

        public virtual ICollection<DesignCircuit> DesignCircuits { get; set; }

        public virtual LogEntryType LogEntryType { get; set; }
    }
}
