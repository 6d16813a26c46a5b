/*
 * Declares a method-of-protection option row with an int key and a string naming the protection
 * type. It also holds the shared identity and change-tracking members and a JsonIgnore-marked
 * validation result.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IMIQMethodOfProtection
    {
        int MIQMethodOfProtectionID
        { get; set; }

        /// <summary>
        /// A free string; the contract fixes no allowed set of values.
        /// </summary>
        string MethodOfProtectionType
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
