using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// A default field used for tagging
  /// </summary>
  public interface IDefaultTagField
  {
    /// <summary>
    /// Gets or sets the Defaut Tag Field ID
    /// </summary>
    /// <value>The Tag Field ID.</value>
    int DefaultTagFieldID { get; set; }

    /// <summary>
    /// Gets or sets the Defaut Tag Field Name
    /// </summary>
    /// <value>The Tag Field name.</value>
    string DefaultTagFieldName { get; set; }

    /// <summary>
    /// Gets or sets the DisplayName
    /// </summary>
    /// <value>The DisplayName.</value>
    string DisplayName { get; set; }
    /// <summary>
    /// Int identity alongside DefaultTagFieldID.
    /// </summary>
    int ID { get; set; }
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
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    /// <summary>
    /// Enum form of the same field.
    /// </summary>
    e_DefaultTagField EnumValue { get; set; }
  }
}
