/*
 * Declares a static-data row of seven Double coefficients, coef1 to coef7, labelled by the
 * ClassName and FieldName strings and an ArrayPosition index, together with the common state
 * flags.
 */
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface ISTATICDATA_QCoefficient_CT
  {
    global::System.String ClassName { get; set; }
    global::System.String FieldName { get; set; }
    /// <summary>
    /// ArrayPosition is an Int32 with no declared range or base, and the contract does not say
    /// which formula uses the coefficients.
    /// </summary>
    global::System.Int32 ArrayPosition { get; set; }
    global::System.Double coef1 { get; set; }
    global::System.Double coef2 { get; set; }
    global::System.Double coef3 { get; set; }
    global::System.Double coef4 { get; set; }
    global::System.Double coef5 { get; set; }
    global::System.Double coef6 { get; set; }
    global::System.Double coef7 { get; set; }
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
