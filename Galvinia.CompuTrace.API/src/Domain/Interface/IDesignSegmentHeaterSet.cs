/*
 * Declares the settable shape of the join between a design segment and a heater set. It holds both
 * Guid keys, the join's own key, both linked DTOs, a circuit status and a PrimaryParent circuit
 * entity.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignSegmentHeaterSet
  {
    Guid DesignHeaterSetID { get; set; }
    Guid DesignSegmentID { get; set; }
    Guid DesignSegmentHeaterSetID { get; set; }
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
    Galvinia.CompuTrace.API.DTO.DesignHeaterSet DesignHeaterSet { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignSegment DesignSegment { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    /// <summary>
    /// PrimaryParent is typed as ICircuitEntity rather than a DTO and is kept out of Json.NET data,
    /// so it is lost in a round trip through JSON.
    /// </summary>
    [JsonIgnore]
    ICircuitEntity PrimaryParent { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
