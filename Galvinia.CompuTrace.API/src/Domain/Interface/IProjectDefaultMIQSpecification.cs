/*
 * Declares the link between a project and its default MIQ specification, serializing the
 * DefaultMIQSpecification object. It declares no GUID key of its own besides InstanceID and no
 * ProjectID, so the project is reachable only through the Project reference, which is marked
 * JsonIgnore and so is never restored from JSON.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectDefaultMIQSpecification
  {
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    global::Galvinia.CompuTrace.API.DTO.DefaultMIQSpecification DefaultMIQSpecification { get; set; }
    [JsonIgnore]
    global::Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }

}
