using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Contract for a connection's component choices: per-kit catalog part IDs, overridden and
  /// applicable flags, local control and sensor tags, and the links that carry them.
  /// </summary>
  public interface IConnectionComponent
  {
    bool IsUnderTheInsulationEndSealAvailable { get; set; }

    bool IsFirstConnectionComponent { get; set; }

    bool CanSpecifyLocalControl { get; set; }

    bool CanSpecifyControllerAsPowerComponent { get; set; }

    bool IsLocalControlProvidingPowerConnection { get; set; }

    bool IsSensorApplicable { get; set; }

    bool CanSpecifyLocalControlTag2 { get; set; }

    bool CanSpecifySensorTag2 { get; set; }

    /// <summary>
    /// Flag shared with implementers; the shown code does not set or read it.
    /// </summary>
    bool SettingDefaults { get; set; }

    /// <summary>
    /// Gets or sets the connection ID.
    /// </summary>
    Guid ConnectionID { get; set; }

    /// <summary>
    /// Gets or sets the design controller selection result ID.
    /// </summary>
    Nullable<int> DesignControllerSelectionResultID { get; set; }

    /// <summary>
    /// Gets or sets the local control ID.
    /// </summary>
    Nullable<Guid> LocalControlID { get; set; }

    /// <summary>
    /// Gets or sets the sensor ID.
    /// </summary>
    Nullable<Guid> SensorID { get; set; }

    /// <summary>
    /// Determines if the Power Kit has been manually overridden from the default.
    /// </summary>
    bool IsPowerKitOverridden { get; set; }

    /// <summary>
    /// Determines if the Splice Kit has been manually overridden from the default
    /// </summary>
    bool IsSpliceKitOverridden { get; set; }

    /// <summary>
    /// Determines if the Tee Kit has been manually overridden from the default.
    /// </summary>
    bool IsTeeKitOverridden { get; set; }

    /// <summary>
    /// Determines if the End Termination Kit has been manually overridden from the default.
    /// </summary>
    bool IsEndTerminationOverridden { get; set; }

    /// <summary>
    /// Determines if the Local Control KIt has been manually overridden from the default.
    /// </summary>
    bool IsLocalControlOverridden { get; set; }

    /// <summary>
    /// Determines if the Sensor Kit has been manually overridden from the default.
    /// </summary>
    bool IsSensorOverridden { get; set; }

    /// <summary>
    /// Determines if a Power Kit is applicable.
    /// </summary>
    bool IsPowerKitApplicable { get; set; }

    /// <summary>
    /// Determines if a Splice Kit is applicable.
    /// </summary>
    bool IsSpliceKitApplicable { get; set; }

    /// <summary>
    /// Determines if a Tee Kit is applicable.
    /// </summary>
    bool IsTeeKitApplicable { get; set; }

    /// <summary>
    /// Determines if an End Termination Kit is applicable.
    /// </summary>
    bool IsEndSealKitApplicable { get; set; }

    /// <summary>
    /// Determines if a Local Control Kit is applicable.
    /// </summary>
    bool IsLocalControlApplicable { get; set; }

    /// <summary>
    /// Gets or sets the local control tag.
    /// </summary>
    string LocalControlTag { get; set; }

    /// <summary>
    /// Gets or sets the sensor tag1.
    /// </summary>
    string SensorTag1 { get; set; }

    /// <summary>
    /// Gets or sets the sensor tag2.
    /// </summary>
    string SensorTag2 { get; set; }

    /// <summary>
    /// Gets or sets the IsUnderTheInsulationEndSealIncluded.
    /// </summary>
    Nullable<bool> IsUnderTheInsulationEndSealIncluded { get; set; }

    /// <summary>
    /// Gets or sets the UseCustomProvidedComponents.
    /// </summary>
    bool UseCustomProvidedComponents { get; set; }

    /// <summary>
    /// Gets or sets the ControllerAsPowerComponent.
    /// </summary>
    Nullable<bool> ControllerAsPowerComponent { get; set; }

    /// <summary>
    /// Gets or sets the local control tag 2.
    /// </summary>
    string LocalControlTag2 { get; set; }

    /// <summary>
    /// Gets or sets the catalog part local control ID.
    /// </summary>
    Guid CatalogPartLocalControlID { get; set; }

    /// <summary>
    /// Gets or sets the catalog part sensor ID.
    /// </summary>
    Guid CatalogPartSensorID { get; set; }

    /// <summary>
    /// Gets or sets the end component catalog part ID.
    /// </summary>
    Guid EndComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the power component catalog part ID.
    /// </summary>
    Guid PowerComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the splice component catalog part ID.
    /// </summary>
    Guid SpliceComponentCatalogPartID { get; set; }

    /// <summary>
    /// Gets or sets the tee component catalog part ID.
    /// </summary>
    Guid TeeComponentCatalogPartID { get; set; }

    /// <summary>
    /// Plain int, not nullable, unlike the nullable LocalControlTypeSelectionID on
    /// IDefaultComponent, so a value copied from a default needs a choice when that one is null.
    /// </summary>
    int LocalControlTypeSelectionID { get; set; }

    /// <summary>
    /// Determines if this dto is being updated.
    /// </summary>
    bool IsUpdating { get; set; }

    /// <summary>
    /// Identity and change-tracking members repeated on each contract here; the shown code leaves
    /// their meaning to implementers.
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
    /// <summary>
    /// Linked objects below sit next to their ID properties; nothing in this interface keeps the
    /// two sides in step.
    /// </summary>
    MIQMethodOfProtection MIQMethodOfProtection { get; set; }
    CatalogPart UnderTheInsulationEndSeal { get; set; }
    CatalogPart ActualEndSealCatalogPart { get; set; }
    SelectableCatalogPart CatalogPartLocalControl { get; set; }
    SelectableCatalogPart CatalogPartSensor { get; set; }
    SelectableCatalogPart EndComponentCatalogPart { get; set; }
    SelectableCatalogPart PowerComponentCatalogPart { get; set; }
    SelectableCatalogPart SpliceComponentCatalogPart { get; set; }
    SelectableCatalogPart TeeComponentCatalogPart { get; set; }
    ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }

    /// <summary>
    /// Kept out of JSON so that serializing a component does not write out its parent connection.
    /// </summary>
    [JsonIgnore]
    Connection Connection { get; set; }
    DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }
    Unit Unit { get; set; }

    /// <summary>
    /// Validation state is runtime-only and is never written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }

    /// <summary>
    /// Child tags, written to JSON with the component.
    /// </summary>
    List<ConnectionComponentTag> ConnectionComponentTags { get; set; }
  }
}
