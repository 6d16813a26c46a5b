/*
 * Declares a per-project tag name setting: a GUID key, the owning ProjectID, and an integer
 * DefaultTagFieldID with its DefaultTagField reference. It also holds a DefaultTagFormat string
 * and the common state flags. There is no Project reference here, only the ProjectID key.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectDefaultTagName
  {
    global::System.Guid ProjectDefaultTagNameID { get; set; }
    global::System.Int32 DefaultTagFieldID { get; set; }
    global::System.Guid ProjectID { get; set; }
    /// <summary>
    /// A plain string; the contract imposes no format syntax or length on it.
    /// </summary>
    global::System.String DefaultTagFormat { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    global::Galvinia.CompuTrace.API.DTO.DefaultTagField DefaultTagField { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
