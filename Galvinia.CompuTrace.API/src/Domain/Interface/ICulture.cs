/*
 * Describes a culture record, pairing the numeric CultureID and Name with a .NET CultureInfo and
 * the same change-tracking flags as the other domain interfaces.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface ICulture
  {
    /// <summary>
    /// A System.Globalization object, so number and date formatting can follow this culture
    /// wherever it is applied.
    /// </summary>
    CultureInfo CultureInfo { get; set; }

    /// <summary>
    /// Gets or sets the culture ID.
    /// </summary>
    int CultureID { get; set; }

    string Name { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }

    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
