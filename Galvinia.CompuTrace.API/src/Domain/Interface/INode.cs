/*
 * Declares a node in a circuit layout: an int node type reference, X and Y coordinates as doubles
 * and Guid identifiers. Attached segments appear in several views: incoming, outgoing, loop and
 * single, plus a general list and an outgoing list. The node also carries its Connection, NodeType
 * and circuit status, and a JsonIgnore-marked parent reference typed as ICircuitEntity.
 */
using Galvinia.CompuTrace.API.DTO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Guid = System.Guid;
using Galvinia.Common.DomainObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface INode
    {
        int NodeTypeID
        { get; set; }

        /// <summary>
        /// Typed object rather than Guid or int, so a caller has to check or cast the runtime value
        /// before using it as a key.
        /// </summary>
        object ConnectionID
        { get; set; }

        Guid NodeID
        { get; set; }

        double XLocation
        { get; set; }

        double YLocation
        { get; set; }

        Guid ID
        { get; set; }

        /// <summary>
        /// A settable flag with no rule here on when it is true.
        /// </summary>
        bool IsValidForGroupingChange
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

        Segment IncomingSegment
        {get; set;}

        NodeType NodeType
        {get; set;}

        /// <summary>
        /// Segments is an IList while OutgoingSegments is a concrete List; the contract does not
        /// relate their contents to each other or to the single-segment members.
        /// </summary>
        IList<Segment> Segments
        {get;set;}

        ProjectCircuitStatus CircuitStatus
        {get; set;}

        [JsonIgnore]
        ICircuitEntity PrimaryParent
        {get;set;}

        Segment LoopSegment
        {get; set;}

        Segment OutgoingSegment
        {get; set;}

        List<Segment> OutgoingSegments
        {get; set;}

        Segment SingleSegment
        {get; set;}

        Connection Connection
        {get; set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
