/*
 * Ties a reference number string to a segment through its Guid, with the segment and circuit
 * status also carried as DTO objects beside that ID, plus the shared IsNew, IsDirty and IsDeleted
 * state flags.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ISegmentReference
    {
        System.Guid SegmentID { get; set; }
        System.Guid SegmentReferenceID { get; set; }
        string ReferenceNumber { get; set; }
        System.Guid ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.Segment Segment { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        /// <summary>
        /// Marked JsonIgnore, so Newtonsoft.Json leaves the last validation result out of JSON.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
