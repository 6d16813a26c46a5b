/*
 * Contract for a log entry: Guid key, integer type key, a required message of up to 1000
 * characters, optional stack trace and trace text, and linked design circuits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ILogEntry : INullableGuid
    {
        [Required]
        Guid LogEntryID { get; set; }
        [Required]
        Int32 LogEntryTypeID { get; set; }
        [Required]
        [MaxLength(1000)]
        String Message { get; set; }
        String ExceptionStackTrace { get; set; }
        String TraceOutput { get; set; }
        List<DesignCircuit> DesignCircuits { get; set; }
    }
}
