using System;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

// ReSharper disable once CheckNamespace

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Contract for one tag on a connection component, keyed by ConnectionComponentTagID with a
  /// TagNumber.
  /// </summary>
  public interface IConnectionComponentTag
  {
    /// <summary>
    /// Gets or sets the component type ID.
    /// </summary>
    Nullable<int> ComponentTypeID { get; set; }

    /// <summary>
    /// Gets or sets the connection component ID.
    /// </summary>
    Guid ConnectionComponentID { get; set; }

    /// <summary>
    /// Gets or sets the connection component tag ID.
    /// </summary>
    Guid ConnectionComponentTagID { get; set; }

    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    string Tag { get; set; }

    /// <summary>
    /// Gets or sets the tag number.
    /// </summary>
    int TagNumber { get; set; }

    /// <summary>
    /// Identity and change-tracking members, shared in form with the other contracts in this set.
    /// </summary>
    Guid ID { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    ComponentType ComponentType { get; set; }
    /// <summary>
    /// Back-reference to the owning component with no JsonIgnore, so it is written to JSON together
    /// with the component's own tag list.
    /// </summary>
    ConnectionComponent ConnectionComponent { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
