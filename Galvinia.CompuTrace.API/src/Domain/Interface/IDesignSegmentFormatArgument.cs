/*
 * Declares the settable shape of one positional argument for a design segment's formatted text. It
 * holds the owning segment key, its own key, a FormatPosition index and the argument string.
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
  public interface IDesignSegmentFormatArgument
  {
    Guid DesignSegmentID { get; set; }
    Guid DesignSegmentFormatArgumentID { get; set; }
    /// <summary>
    /// FormatPosition is an int with no range check here, and nothing keeps positions unique within
    /// one segment's DesignSegmentFormatArguments list.
    /// </summary>
    int FormatPosition { get; set; }
    string FormatArgument { get; set; }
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
