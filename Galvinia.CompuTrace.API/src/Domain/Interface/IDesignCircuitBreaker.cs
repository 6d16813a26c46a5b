using System;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Breaker chosen for a designed circuit.
  /// </summary>
  public interface IDesignCircuitBreaker
  {
    /// <summary>
    /// Gets or sets the breaker ID.
    /// </summary>
    Guid BreakerID { get; set; }

    /// <summary>
    /// Gets or sets the design circuit ID.
    /// </summary>
    Guid DesignCircuitID { get; set; }

    /// <summary>
    /// Gets or sets the design circuit breaker ID.
    /// </summary>
    Guid DesignCircuitBreakerID { get; set; }

    /// <summary>
    /// Gets or sets the breaker size.
    /// </summary>
    int BreakerSize { get; set; }

    /// <summary>
    /// Gets or sets the maximum current.
    /// </summary>
    Nullable<double> MaximumCurrent { get; set; }

    /// <summary>
    /// Circuit name carried on the breaker result.
    /// </summary>
    string ElectricalCircuitName { get; set; }
    Guid ID { get; set; }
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
    /// Back-reference to the design circuit, left out of JSON.
    /// </summary>
    [JsonIgnore]
    DesignCircuit DesignCircuit { get; set; }
    Breaker Breaker { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
