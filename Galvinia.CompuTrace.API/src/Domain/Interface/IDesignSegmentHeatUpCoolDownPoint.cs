/*
 * Declares the settable shape of one point on a segment's heat-up or cool-down curve. It holds a
 * temperature, a time, a phase change flag and the owning segment's key and reference.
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
  public interface IDesignSegmentHeatUpCoolDownPoint
  {
    Guid DesignSegmentID { get; set; }
    Guid DesignSegmentHeatUpCoolDownPointID { get; set; }
    double Temperature { get; set; }
    /// <summary>
    /// Time is a double, not a TimeSpan like IDesignSegment.HeatUpCoolDownTime, so its unit is not
    /// fixed by this contract. Nothing here orders points by it.
    /// </summary>
    double Time { get; set; }
    bool IsPhaseChangePoint { get; set; }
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
    Galvinia.CompuTrace.API.DTO.DesignSegment DesignSegment { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
