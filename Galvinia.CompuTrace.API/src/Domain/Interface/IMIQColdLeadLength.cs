/*
 * Declares a cold lead length option row: an int key, a decimal Length beside an IsMetric flag,
 * default and standard-option flags, and the shared identity and change-tracking members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IMIQColdLeadLength
    {
        int MIQColdLeadLengthID
        { get; set; }

        /// <summary>
        /// decimal here, while the lengths in IMIQCircuitOverride are double; the unit flag is a
        /// separate member and does not change this type.
        /// </summary>
        decimal Length
        { get; set; }

        bool IsMetric
        { get; set; }

        /// <summary>
        /// A per-row bool; nothing in this contract limits how many rows may have it set.
        /// </summary>
        bool IsDefault
        { get; set; }

        int ID
        { get; set; }

        bool IsStandardOption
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

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
