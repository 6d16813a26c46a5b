/*
 * Declares a record linking a panel ID to a user ID. It carries nullable server and client
 * revision markers, a LINQ to SQL Binary hash value, a nullable conflict flag and the shared
 * tracking members. User is serialised normally, while Panel, OwnedEntity and LastValidationResult
 * carry JsonIgnore.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IPanelOwner
    {
        Guid PanelID
        { get; set; }

        Guid UserID
        { get; set; }

        Guid? ServerRevision
        { get; set; }

        System.DateTime? ServerRevisionDate
        { get; set; }

        /// <summary>
        /// System.Data.Linq.Binary, the LINQ to SQL wrapper for a byte array.
        /// </summary>
        Binary HashValue
        { get; set; }

        Guid? ClientRevision
        { get; set; }

        /// <summary>
        /// A nullable bool, so it has three states: true, false and no value.
        /// </summary>
        bool? IsConflict
        { get; set; }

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

        User User
        { get; set; }

        [JsonIgnore]
        Panel Panel
        {get; set;}

        [JsonIgnore]
        IOwnedEntity OwnedEntity
        {get;set;}

        [JsonIgnore]
        IValidationResult LastValidationResult
        { get; set; }

    }
}
