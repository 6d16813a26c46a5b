/*
 * Declares a panel belonging to a project. It carries a project ID, a name, a last-modified time,
 * an optional controller type ID and nullable transformer and main breaker sizes. It also exposes
 * a PanelOwner, a Project and a list of breakers. PanelID, ID and Key are all Guids, and PanelName
 * and Name are both strings, with no rule here linking them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IPanel
    {
        Guid ProjectID
        { get; set; }

        Guid PanelID
        { get; set; }

        string PanelName
        { get; set; }

        System.DateTime LastModified
        { get; set; }

        Guid ID
        { get; set; }

        /// <summary>
        /// A third Guid beside PanelID and ID; the contract does not state whether they hold the
        /// same value.
        /// </summary>
        Guid Key
        { get; set; }

        string Name
        { get; set; }

        /// <summary>
        /// Non-nullable here, unlike the nullable ParentID on IPipeType and IProcessFluid, so an
        /// implementer always holds some Guid.
        /// </summary>
        Guid ParentID
        { get; set; }

        bool IsConflictEntity
        { get; set; }

        [JsonIgnore]
        IOwner Owner
        {get; set;}

        /// <summary>
        /// Nullable, as are the two sizes after it, so an implementer may leave any of them without
        /// a value.
        /// </summary>
        int? PanelControllerTypeID
        { get; set; }

        double? TransformerSize
        { get; set; }

        double? MainBreakerSize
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

        PanelOwner PanelOwner
        {get; set;}

        Project Project
        {get; set;}

        [JsonIgnore]
        IValidationResult LastValidationResult
        { get; set; }

        /// <summary>
        /// A concrete List, so callers get a mutable collection that the setter can also replace.
        /// </summary>
        System.Collections.Generic.List<Breaker> Breakers
        {get;set;}

    }
}
