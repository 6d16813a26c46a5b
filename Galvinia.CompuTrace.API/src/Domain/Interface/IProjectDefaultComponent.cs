/*
 * Declares the link from a project, by ProjectID, to one default component, together with the
 * common state flags.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectDefaultComponent
  {
    global::System.Guid ProjectID { get; set; }
    global::System.Guid DefaultComponentID { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    /// <summary>
    /// DefaultComponent is serialized as a nested object, while the Project back-reference and
    /// LastValidationResult are marked JsonIgnore and stay out of JSON in both directions.
    /// </summary>
    global::Galvinia.CompuTrace.API.DTO.DefaultComponent DefaultComponent { get; set; }
    [JsonIgnore]
    global::Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
