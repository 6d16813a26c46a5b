using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Default component choices shared by connections and projects; every part ID is nullable, so a
  /// default may leave any kit unset.
  /// </summary>
  public interface IDefaultComponent
  {
    /// <summary>
    /// Gets or sets the end component catalog part ID.
    /// </summary>
    Nullable<Guid> EndComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the local control ID.
    /// </summary>
    Nullable<Guid> LocalControlID { get; set; }

    /// <summary>
    /// Gets or sets the local control type selection ID.
    /// </summary>
    Nullable<int> LocalControlTypeSelectionID { get; set; }

    /// <summary>
    /// Gets or sets the power component catalog part ID.
    /// </summary>
    Nullable<Guid> PowerComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the sensor ID.
    /// </summary>
    Nullable<Guid> SensorID { get; set; }

    /// <summary>
    /// Gets or sets the splice component catalog part ID.
    /// </summary>
    Nullable<Guid> SpliceComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the tee component catalog part ID.
    /// </summary>
    Nullable<Guid> TeeComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the default component ID.
    /// </summary>
    Guid DefaultComponentID { get; set; }

    /// <summary>
    /// No ID member here; DefaultComponentID is the key.
    /// </summary>
    string PowerKitName { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    SelectableCatalogPart CatalogPartLocalControl { get; set; }
    SelectableCatalogPart CatalogPartSensor { get; set; }
    SelectableCatalogPart EndComponentCatalogPart { get; set; }
    SelectableCatalogPart PowerComponentCatalogPart { get; set; }
    SelectableCatalogPart SpliceComponentCatalogPart { get; set; }
    SelectableCatalogPart TeeComponentCatalogPart { get; set; }
    ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    /// <summary>
    /// Connections and projects that point at this default, both written to JSON with it.
    /// </summary>
    List<ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; }
    List<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
  }
}
