using System;

using Newtonsoft.Json;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Design result for one circuit: status, error, loads, currents, heater length and safety
  /// factor.
  /// </summary>
  public interface IDesignCircuit
  {
    /// <summary>
    /// Gets or sets the circuit ID.
    /// </summary>
    Guid CircuitID { get; set; }

    /// <summary>
    /// Gets or sets the design error ID.
    /// </summary>
    int DesignErrorID { get; set; }

    /// <summary>
    /// Gets or sets the design exception log entry ID.
    /// </summary>
    Nullable<Guid> DesignExceptionLogEntryID { get; set; }

    /// <summary>
    /// Gets or sets the design status ID.
    /// </summary>
    int DesignStatusID { get; set; }

    /// <summary>
    /// Gets or sets the last designed.
    /// </summary>
    Nullable<DateTime> LastDesigned { get; set; }

    /// <summary>
    /// Gets or sets the entire trace log for this circuit.
    /// </summary>
    string TraceOutput { get; set; }

    /// <summary>
    /// Gets or sets the circuit operating load.
    /// </summary>
    double CircuitOperatingLoad { get; set; }

    /// <summary>
    /// Gets or sets the error code description.
    /// </summary>
    string ErrorCodeDescription { get; set; }

    /// <summary>
    /// Determines if an Error occurred for this circuit.
    /// </summary>
    bool ErrorOccurred { get; set; }

    /// <summary>
    /// Gets or sets the circuit operating current.
    /// </summary>
    double CircuitOperatingCurrent { get; set; }

    /// <summary>
    /// Gets or sets the circuit maximum current.
    /// </summary>
    double CircuitMaximumCurrent { get; set; }

    /// <summary>
    /// Gets or sets the total circuit heater length.
    /// </summary>
    double TotalCircuitHeaterLength { get; set; }

    /// <summary>
    /// Gets or sets the actual safety factor.
    /// </summary>
    double ActualSafetyFactor { get; set; }

    /// <summary>
    /// Identity and change-tracking members shared with the other contracts.
    /// </summary>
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
    DesignCircuitBreaker DesignCircuitBreaker { get; set; }
    DesignError DesignError { get; set; }
    DesignStatus DesignStatus { get; set; }
    /// <summary>
    /// Link to the exception log entry; its ID is nullable, so it may be unset.
    /// </summary>
    LogEntry DesignExceptionLogEntry { get; set; }

    /// <summary>
    /// Owning circuit is left out of JSON.
    /// </summary>
    [JsonIgnore]
    Circuit Circuit { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }

    /// <summary>
    /// Breaker entity is runtime-only and not written to JSON, unlike DesignCircuitBreaker.
    /// </summary>
    [JsonIgnore]
    IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
