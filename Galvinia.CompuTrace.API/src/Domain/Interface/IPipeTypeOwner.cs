/*
 * Declares a record linking a pipe type ID to a user ID. It carries nullable server and client
 * revision markers, a LINQ to SQL Binary hash value and the shared tracking members. User is not
 * marked, while PipeType, OwnedEntity and LastValidationResult carry JsonIgnore.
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
    public interface IPipeTypeOwner
    {
        Guid PipeTypeID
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

        /// <summary>
        /// Nullable, as is ServerRevision, so a record may have neither revision set.
        /// </summary>
        Guid? ClientRevision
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
        PipeType PipeType
        {get; set;}

        [JsonIgnore]
        IOwnedEntity OwnedEntity
        {get;set;}

        [JsonIgnore]
        IValidationResult LastValidationResult
        { get; set; }

    }
}
