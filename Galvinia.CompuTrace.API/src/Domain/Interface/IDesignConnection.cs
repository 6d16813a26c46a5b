using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  /// <summary>
  /// Design result for one connection: currents, heater length, valid component lists and the
  /// defaults chosen from them.
  /// </summary>
  public interface IDesignConnection
  {
    /// <summary>
    /// Gets or sets the connection ID.
    /// </summary>
    Guid ConnectionID { get; set; }

    /// <summary>
    /// Gets or sets the design error ID.
    /// </summary>
    int DesignErrorID { get; set; }

    /// <summary>
    /// Gets or sets the number of passes.
    /// </summary>
    int NumberOfPasses { get; set; }

    /// <summary>
    /// Gets or sets the operating current for the connection.
    /// </summary>
    /// <value>The operating current.</value>
    double OperatingCurrent { get; set; }

    /// <summary>
    /// Gets or sets the maximum current for the connection.
    /// </summary>
    /// <value>The maximum current.</value>
    double MaximumCurrent { get; set; }

    /// <summary>
    /// Determines if an Error occurred for this connection.
    /// </summary>
    bool ErrorOccurred { get; set; }

    /// <summary>
    /// Gets or sets the default connection local control ID.
    /// </summary>
    Nullable<Guid> DefaultConnectionLocalControlID { get; set; }

    /// <summary>
    /// Gets or sets the default project local control ID.
    /// </summary>
    Nullable<Guid> DefaultProjectLocalControlID { get; set; }

    /// <summary>
    /// Gets or sets the has valid components initialized.
    /// </summary>
    bool HasValidComponentsInitialized { get; set; }

    /// <summary>
    /// Gets or sets the total connection heater length.
    /// </summary>
    double TotalConnectionHeaterLength { get; set; }

    /// <summary>
    /// Identity and change-tracking members shared with the other contracts.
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
    DesignError DesignError { get; set; }

    /// <summary>
    /// Owning connection is left out of JSON.
    /// </summary>
    [JsonIgnore]
    Connection Connection { get; set; }
    ProjectCircuitStatus CircuitStatus { get; set; }
    CableFamily SelectedCableFamily { get; set; }
    Cable CableSelectCable { get; set; }
    /// <summary>
    /// Default picks per component kind, serialized with the result.
    /// </summary>
    SelectableCatalogPart DefaultPowerComponent { get; set; }
    SelectableCatalogPart DefaultSpliceComponent { get; set; }
    SelectableCatalogPart DefaultTeeComponent { get; set; }
    SelectableCatalogPart DefaultEndSealComponent { get; set; }
    SelectableCatalogPart DefaultLocalControlMechanical { get; set; }
    SelectableCatalogPart DefaultLocalControlElectronic { get; set; }
    SelectableCatalogPart DefaultSensor { get; set; }
    CatalogPart ValidTESHColdLeadKit { get; set; }
    SelectableCatalogPart DefaultProjectSensor { get; set; }
    SelectableCatalogPart DefaultConnectionSensor { get; set; }
    /// <summary>
    /// Controller result kept for when control does not apply.
    /// </summary>
    DesignControllerSelectionResult ControllerResultsNotApplicable { get; set; }

    /// <summary>
    /// Runtime validation result, not written to JSON.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    List<DesignHeaterSet> DesignHeaterSets { get; set; }
    /// <summary>
    /// Candidate lists a UI or override can choose from.
    /// </summary>
    IList<ComponentQuantity> ValidPowerComponents { get; set; }
    IList<ComponentQuantity> ValidSpliceComponents { get; set; }
    IList<ComponentQuantity> ValidTeeComponents { get; set; }
    IList<ComponentQuantity> ValidEndComponents { get; set; }
    IList<SelectableCatalogPart> ValidLocalControlsMechanical { get; set; }
    IList<SelectableCatalogPart> ValidLocalControlsElectronic { get; set; }

    /// <summary>
    /// Sensors keyed by controller ID; left out of JSON.
    /// </summary>
    [JsonIgnore]
    IDictionary<int, IList<SelectableCatalogPart>> ValidSensorsByControllerID { get; set; }

    /// <summary>
    /// Controller results keyed by control type enum; serialized, so the enum becomes a JSON
    /// property name.
    /// </summary>
    IDictionary<e_ComponentControlTypeSelection, DesignControllerSelectionResult> ControllerResultsByControlType { get; set; }
    List<DesignSegment> DesignSegments { get; set; }
  }
}
