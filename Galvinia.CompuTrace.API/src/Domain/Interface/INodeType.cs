/*
 * Declares a node type lookup row: an int key, a name, a description, and int counts of in and out
 * segments. It adds bool flags for splice, powered, splice kit and power or tee splice kinds, the
 * shared tracking members and an e_NodeType value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface INodeType
    {
        int NodeTypeID
        { get; set; }

        string NodeTypeName
        { get; set; }

        string Description
        { get; set; }

        /// <summary>
        /// An int count, as is OutSegments; the contract sets no range and does not check them
        /// against the segments an INode actually holds.
        /// </summary>
        int InSegments
        { get; set; }

        int OutSegments
        { get; set; }

        int ID
        { get; set; }

        /// <summary>
        /// Each of these flags is settable on its own; nothing here stops combinations such as both
        /// power and tee splice being true.
        /// </summary>
        bool IsSplice
        { get; set; }

        bool Powered
        { get; set; }

        bool IsSpliceKitApplicable
        { get; set; }

        bool IsSpliceKitApplicableWithoutLoops
        { get; set; }

        bool IsPowerSpliceNode
        { get; set; }

        bool IsTeeSpliceNode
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
        /// Settable apart from NodeTypeID and ID, so nothing in this contract keeps the enum and
        /// the int keys consistent.
        /// </summary>
        e_NodeType EnumValue
        {get; set;}

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

    }
}
