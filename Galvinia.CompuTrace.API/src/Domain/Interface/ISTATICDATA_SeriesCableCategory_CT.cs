/*
 * Declares a static-data row that holds only an Int32 ArrayPosition besides InstanceID, the common
 * state flags and the last validation result, which is left out of JSON.
 */
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface ISTATICDATA_SeriesCableCategory_CT
  {
    /// <summary>
    /// No range or starting index is declared for this position.
    /// </summary>
    global::System.Int32 ArrayPosition { get; set; }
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
