/*
 * Declares the settable shape of a heater set on a design connection. It holds Guid keys, length,
 * watt and current figures, and optional values that are null when absent. It also links to its
 * breaker, connection, circuit status and child lists of heaters, segment links and segments. Only
 * properties are declared, so nothing ties the keys to the linked objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignHeaterSet
  {
    Guid DesignConnectionID { get; set; }
    Guid DesignHeaterSetID { get; set; }
    string HeaterSetName { get; set; }
    double Length { get; set; }
    double OperatingWatts { get; set; }
    double OperatingCurrent { get; set; }
    double MaximumCurrent { get; set; }
    /// <summary>
    /// These nullable values use null for "not set", while the plain doubles above read zero until
    /// assigned.
    /// </summary>
    double? CurrentBOW { get; set; }
    double? CurrentTOW { get; set; }
    double? MIQHeaterSetResistance { get; set; }
    double? MIQHeaterSetMaximumCurrent { get; set; }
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
    Galvinia.CompuTrace.API.DTO.DesignHeaterSetBreaker DesignHeaterSetBreaker { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignConnection DesignConnection { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    /// <summary>
    /// Json.NET skips the breaker entity, while the DesignHeaterSetBreaker DTO above carries no
    /// such mark and is written out.
    /// </summary>
    [JsonIgnore]
    IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignMIQHeater> DesignMIQHeaters { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegment> DesignSegments { get; set; }
  }
}
