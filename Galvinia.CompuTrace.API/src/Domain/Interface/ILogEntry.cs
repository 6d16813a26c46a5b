/*
 * Declares a log record with a message, an exception stack trace string and a trace output string.
 * An int LogEntryTypeID sits beside a LogEntryType navigation object, and a ProjectCircuitStatus
 * is attached. It also carries Guid identifiers and the shared change-tracking flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ILogEntry
    {
        /// <summary>
        /// An int, matching the int key of ILogEntryType, while this entry's own LogEntryID and ID
        /// are Guids; nothing here keeps this value and the LogEntryType object in step.
        /// </summary>
        int LogEntryTypeID
        { get; set; }

        Guid LogEntryID
        { get; set; }

        string Message
        { get; set; }

        string ExceptionStackTrace
        { get; set; }

        string TraceOutput
        { get; set; }

        /// <summary>
        /// A second Guid identifier next to LogEntryID; the contract does not require the two to
        /// hold the same value.
        /// </summary>
        Guid ID
        { get; set; }

        Guid InstanceID
        { get; set; }

        bool IsNew
        { get; set; }

        bool IsSelfDirty
        { get; set; }

        bool IsDirty
        { get; set; }

        bool PropertyChangeEventsEnabled
        { get; set; }

        bool IsDeleted
        { get; set; }

        Guid CorrelationID
        { get; set; }

        bool IsReference
        { get; set; }

        bool IsReferenceDto
        { get; set; }

        LogEntryType LogEntryType
        {get; set;}

        ProjectCircuitStatus CircuitStatus
        {get; set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
