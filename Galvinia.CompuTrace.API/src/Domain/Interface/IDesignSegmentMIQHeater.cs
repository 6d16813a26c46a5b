/*
 * Declares the settable shape of the join between a design segment and an MIQ heater. It has the
 * same members as IDesignSegmentHeaterSet, with DesignMIQHeaterID and a DesignMIQHeater link in
 * place of the heater set key and link.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignSegmentMIQHeater
  {
    Guid DesignSegmentID { get; set; }
    Guid DesignSegmentMIQHeaterID { get; set; }
    Guid DesignMIQHeaterID { get; set; }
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
    /// IDesignMIQHeater and IDesignSegment both list this join type, and these two references back
    /// to them carry no JsonIgnore. When both sides are set, the same objects can be reached again
    /// through a loop in JSON output.
    /// </summary>
    Galvinia.CompuTrace.API.DTO.DesignMIQHeater DesignMIQHeater { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignSegment DesignSegment { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    [JsonIgnore]
    ICircuitEntity PrimaryParent { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
