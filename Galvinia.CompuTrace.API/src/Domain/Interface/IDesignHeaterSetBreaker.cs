/*
 * Declares the settable shape of the link between a heater set and a breaker. It holds both Guid
 * keys, an int breaker size, an optional maximum current, a circuit name, the linked DTOs and the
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
  public interface IDesignHeaterSetBreaker
  {
    System.Guid BreakerID { get; set; }
    System.Guid DesignHeaterSetID { get; set; }
    System.Guid DesignHeaterSetBreakerID { get; set; }
    int BreakerSize { get; set; }
    double? MaximumCurrent { get; set; }
    string ElectricalCircuitName { get; set; }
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
    /// Json.NET skips this back reference, while IDesignHeaterSet declares DesignHeaterSetBreaker
    /// without the mark, so serialized output reaches the breaker from the heater set but not the
    /// reverse.
    /// </summary>
    [JsonIgnore]
    Galvinia.CompuTrace.API.DTO.DesignHeaterSet DesignHeaterSet { get; set; }
    Galvinia.CompuTrace.API.DTO.Breaker Breaker { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
