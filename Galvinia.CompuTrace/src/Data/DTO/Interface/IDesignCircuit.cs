/*
 * Contract for the design result of one circuit, keyed by CircuitID. It has status and error
 * lookups, an optional exception log entry, trace output text, the operating load and the assigned
 * breakers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignCircuit : INullableGuid
    {
        [Required]
        Guid CircuitID { get; set; }
        /// <summary>
        /// Nullable, so a circuit may have no recorded design time.
        /// </summary>
        DateTime? LastDesigned { get; set; }
        [Required]
        int DesignStatusID { get; set; }
        [Required]
        int DesignErrorID { get; set; }
        Guid? DesignExceptionLogEntryID { get; set; }
        [Required]
        string TraceOutput { get; set; }
        [Required]
        double CircuitOperatingLoad { get; set; }

        DesignStatus DesignStatus { get; set; }
        DesignError DesignError { get; set; }
        LogEntry DesignExceptionLogEntry { get; set; }
        List<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
    }
}
