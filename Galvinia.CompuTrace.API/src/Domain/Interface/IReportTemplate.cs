/*
 * Declares a stored report template identified by an Int32 TemplateID, with a name, its content
 * held as one string in TemplateData, and the common state flags.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IReportTemplate
  {
    global::System.Int32 TemplateID { get; set; }
    global::System.String TemplateName { get; set; }
    /// <summary>
    /// Only the string type is set; no structure or encoding for the content is declared here.
    /// </summary>
    global::System.String TemplateData { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
