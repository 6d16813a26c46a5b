/*
 * Declares a cold lead size option row with an int key, an int Size and an IsDefault flag, plus
 * the shared identity, change-tracking and JsonIgnore-marked validation members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IMIQColdLeadSize
    {
        int MIQColdLeadSizeID
        { get; set; }

        /// <summary>
        /// An int, so any size is held as a whole number; no unit or range is set by this contract.
        /// </summary>
        int Size
        { get; set; }

        /// <summary>
        /// A per-row bool; the contract does not limit it to one row.
        /// </summary>
        bool IsDefault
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

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
