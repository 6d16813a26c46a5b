/*
 * Declares a lookup row for a kind of log entry: an int key, a name, a description and an int
 * severity rank. It also carries an e_LogEntryType value and the shared identity and
 * change-tracking members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ILogEntryType
    {
        int LogEntryTypeID
        { get; set; }

        string LogEntryTypeName
        { get; set; }

        string LogEntryTypeDescription
        { get; set; }

        /// <summary>
        /// A plain int; this contract sets no range for it and no rule on how ranks compare.
        /// </summary>
        int SeverityRank
        { get; set; }

        int ID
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

        /// <summary>
        /// Settable on its own next to LogEntryTypeID and ID, so nothing in this contract keeps the
        /// enum value and the two int keys consistent.
        /// </summary>
        e_LogEntryType EnumValue
        { get; set; }

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
