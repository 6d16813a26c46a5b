/*
 * Lookup contract for a log entry type: integer key, a name, a description, an integer severity
 * rank, and the log entries of that type.
 */
using System.Collections.Generic;
using System;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ILogEntryType : INullableGuid
    {
        [Required]
        Int32 LogEntryTypeID { get; set; }
        [Required]
        [MaxLength(50)]
        String LogEntryTypeName { get; set; }
        [Required]
        [MaxLength(100)]
        String LogEntryTypeDescription { get; set; }
        [Required]
        Int32 SeverityRank { get; set; }
        List<LogEntry> LogEntries { get; set; }
    }
}
