/*
 * Describes a controller selection outcome as a numeric ID and a ResultDescription text;
 * IConnectionComponent points to one through its nullable DesignControllerSelectionResultID, and
 * IDesignConnection maps control types to these.
 */
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignControllerSelectionResult
  {
    int DesignControllerSelectionResultID { get; set; }
    string ResultDescription { get; set; }
    int ID { get; set; }
    System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }

    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
