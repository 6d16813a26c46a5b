/*
 * Records one MIQ usage marking on a connection's MIQ specification: the int MIQUsageMarkingID
 * selects the marking, which MIQUsageMarking holds once loaded, while the Guids
 * ConnectionMIQUsageMarkingID and ConnectionID identify the record and its connection.
 */
using System;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IConnectionMIQUsageMarking
  {
    /// <summary>
    /// Gets or sets the MIQ usage marking ID.
    /// </summary>
    int MIQUsageMarkingID { get; set; }
    Guid ConnectionMIQUsageMarkingID { get; set; }
    Guid ConnectionID { get; set; }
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
    /// Newtonsoft.Json does not serialize this; IConnectionMIQSpecification holds these records in
    /// ConnectionMIQUsageMarkings, so the parent is reached from that side.
    /// </summary>
    [JsonIgnore]
    ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
    MIQUsageMarking MIQUsageMarking { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }

    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
