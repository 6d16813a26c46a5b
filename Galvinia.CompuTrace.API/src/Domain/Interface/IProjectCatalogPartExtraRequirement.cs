/*
 * Declares a project-level rule that links a parent catalog part to a required catalog part. The
 * link is held both as GUID keys and as SelectableCatalogPart references, which are both
 * serialized. It also holds an integer Numerator and Denominator, a RoundUp flag and the common
 * state flags.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectCatalogPartExtraRequirement
  {
    global::System.Guid ProjectID { get; set; }
    global::System.Guid ProjectCatalogPartExtraRequirementID { get; set; }
    global::System.Guid ParentCatalogPartID { get; set; }
    global::System.Guid RequiredCatalogPartID { get; set; }
    /// <summary>
    /// Numerator, Denominator and RoundUp are stored as separate values; no ratio or rounding is
    /// computed in this contract.
    /// </summary>
    global::System.Int32 Numerator { get; set; }
    global::System.Int32 Denominator { get; set; }
    global::System.Boolean RoundUp { get; set; }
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
    global::Galvinia.CompuTrace.API.DTO.SelectableCatalogPart ParentCatalogPart { get; set; }
    global::Galvinia.CompuTrace.API.DTO.SelectableCatalogPart RequiredCatalogPart { get; set; }
  }

}
