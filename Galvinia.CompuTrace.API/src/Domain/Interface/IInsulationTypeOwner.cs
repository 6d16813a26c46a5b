/*
 * Declares the members an insulation-type owner record must expose. It pairs an insulation type ID
 * with a user ID and carries nullable server and client revision markers, a LINQ to SQL Binary
 * hash value and the shared identity and change-tracking flags. It also holds navigation objects
 * for the user, the insulation type and the owned entity. The last two of these, and
 * LastValidationResult, carry Newtonsoft.Json's JsonIgnore attribute, while User does not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IInsulationTypeOwner
    {
        Guid InsulationTypeID
        { get; set; }

        Guid UserID
        { get; set; }

        /// <summary>
        /// Nullable, as is ServerRevisionDate below, so an implementer may hold neither; nothing in
        /// this contract ties the revision GUID and its date together.
        /// </summary>
        Guid? ServerRevision
        { get; set; }

        System.DateTime? ServerRevisionDate
        { get; set; }

        /// <summary>
        /// System.Data.Linq.Binary, the LINQ to SQL wrapper for a byte array, rather than a raw
        /// byte[].
        /// </summary>
        Binary HashValue
        { get; set; }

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

        Galvinia.CompuTrace.API.DTO.User User
        { get; set; }

        [JsonIgnore]
        Galvinia.CompuTrace.API.DTO.InsulationType InsulationType
        {get; set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity
        {get;set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
