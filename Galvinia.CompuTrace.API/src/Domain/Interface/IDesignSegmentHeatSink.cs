/*
 * Declares the settable shape of the design values for one segment heat sink. It holds an optional
 * heat loss per sink, a required allocation per sink, the link to the segment heat sink and the
 * common status flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignSegmentHeatSink
  {
    Guid SegmentHeatSinkID { get; set; }
    double? HeatLossPerHeatSink { get; set; }
    double AllocationPerHeatSink { get; set; }
    System.Guid ID { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    /// <summary>
    /// Json.NET leaves out the SegmentHeatSink reference, so serialized data carries only
    /// SegmentHeatSinkID.
    /// </summary>
    [JsonIgnore]
    Galvinia.CompuTrace.API.DTO.SegmentHeatSink SegmentHeatSink { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
