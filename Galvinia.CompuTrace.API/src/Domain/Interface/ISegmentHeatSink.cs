/*
 * Describes a heat sink entry on a segment: a quantity, an optional support spacing and a decimal
 * allocation multiplier. Beside the Guid keys it exposes DTO objects for the segment, heat sink
 * pipe property, design entry and circuit status, plus the shared IsNew, IsDirty and IsDeleted
 * state flags. Every member is settable.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ISegmentHeatSink
    {
        System.Guid SegmentID { get; set; }
        System.Guid SegmentHeatSinkID { get; set; }
        int Quantity { get; set; }
        /// <summary>
        /// Nullable, so an entry can have no spacing; SpecifySpacing is a separate flag, and
        /// nothing in the interface keeps the two consistent.
        /// </summary>
        Nullable<double> SupportSpacing { get; set; }
        decimal AllocationMultiplier { get; set; }
        System.Guid ID { get; set; }
        bool SpecifySpacing { get; set; }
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
        Galvinia.CompuTrace.API.DTO.HeatSinkPipeProperty HeatSinkPipeProperty { get; set; }
        Galvinia.CompuTrace.API.DTO.DesignSegmentHeatSink DesignSegmentHeatSink { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Sits beside the HeatSinkPipeProperty object; the interface does not require this ID to
        /// match that object's key.
        /// </summary>
        System.Guid HeatSinkPipePropertyID { get; set; }
    }
}
