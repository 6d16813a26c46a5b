using System;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Design error code with success, warning and error flags; the shown code does not make the
  /// three flags exclusive.
  /// </summary>
  public interface IDesignError
  {
    /// <summary>
    /// Gets or sets the design error ID.
    /// </summary>
    int DesignErrorID { get; set; }

    /// <summary>
    /// Gets or sets the error name.
    /// </summary>
    string ErrorName { get; set; }

    /// <summary>
    /// Gets or sets the error description.
    /// </summary>
    string ErrorDescription { get; set; }

    /// <summary>
    /// Gets or sets the developer notes.
    /// </summary>
    string DeveloperNotes { get; set; }

    /// <summary>
    /// Gets or sets if this is a Success Code
    /// </summary>
    bool IsSuccess { get; set; }

    /// <summary>
    /// Gets or sets if this is a Warning Code
    /// </summary>
    bool IsWarning { get; set; }

    /// <summary>
    /// Gets or sets if this is an Error Code
    /// </summary>
    bool IsError { get; set; }

    /// <summary>
    /// Int identity alongside DesignErrorID.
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
    /// Enum form of the error number.
    /// </summary>
    e_ErrorNumber EnumValue { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
