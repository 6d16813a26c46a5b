/*
 * Holds one flat set of string constants naming tags for the import/export model classes. Nearly
 * every value is its member name spelled the same way, usually an entity or lookup key ending in
 * "ID". A few values are flags, temperatures or lowercase element names instead. Several values
 * match element names that HeatSink and InsulationType write and read as inline literals, such as
 * "UnitID" and "HeatSinkTypeID", so those strings must stay in step with these constants by hand.
 */
namespace Galvinia.Common.ImportExportObjects.Utils
{
    /// <summary>
    /// The class has no instance state, so callers use each member as TagNames.Name. Because every
    /// member is const, the value is copied into each referencing assembly at compile time, so
    /// editing a value has no effect on those assemblies until they are rebuilt.
    /// </summary>
    public class TagNames
    {
        public const string AluminumTapeID = "AluminumTapeID";
        /// <summary>
        /// The member name drops the "ID" suffix but the value keeps it, so the value is
        /// "AnalysisTypeID".
        /// </summary>
        public const string AnalysisType = "AnalysisTypeID";
        public const string BreakerID = "BreakerID";
        public const string CableFamilyID = "CableFamilyID";
        public const string CableID = "CableID";
        public const string ChemicalExposureID = "ChemicalExposureID";
        public const string ChosenInsulationDimensionID = "ChosenInsulationDimensionID";
        public const string CircuitBreakerTypeID = "CircuitBreakerTypeID";
        public const string CircuitConfigurationID = "CircuitConfigurationID";
        public const string CircuitEquipmentCoordinatesTypeID = "CircuitEquipmentCoordinatesTypeID";
        public const string CircuitID = "CircuitID";
        public const string CircuitReferenceDrawingTypeID = "CircuitReferenceDrawingTypeID";
        /// <summary>
        /// The value is lowercase, like the element names the models keep in private constants, for
        /// example "heatsink" and "pipetype".
        /// </summary>
        public const string Circuit = "circuit";
        /// <summary>
        /// The member name and its value are spelled differently: the value is
        /// "CircumferentialFixingTapeID". Any code matching tags as strings sees the value, not the
        /// member name.
        /// </summary>
        public const string CircumfrentialFixingTapeID = "CircumferentialFixingTapeID";
        public const string ComponentTypeID = "ComponentTypeID";
        public const string ComponentControlTypeSelection = "ComponentControlTypeSelection";
        public const string ConnectionComponentID = "ConnectionComponentID";
        public const string ConnectionID = "ConnectionID";
        public const string CultureID = "CultureID";
        public const string DesignCircuitID = "DesignCircuitID";
        public const string DesignCircuitBreakerID = "DesignCircuitBreakerID";
        public const string DesignConnectionID = "DesignConnectionID";
        public const string DesignControllerSelectionResultID = "DesignControllerSelectionResultID";
        public const string DesignErrorID = "DesignErrorID";
        public const string DesignExceptionLogEntryID = "DesignExceptionLogEntryID";
        public const string DesignHeaterSetID = "DesignHeaterSetID";
        public const string DesignHeaterSetBreakerID = "DesignHeaterSetBreakerID";
        public const string DesignMIQHeaterID = "DesignMIQHeaterID";
        public const string DesignSegmentID = "DesignSegmentID";
        public const string DesignStatusID = "DesignStatusID";
        public const string ElectricalStandardsAgencyID = "ElectricalStandardsAgencyID";
        public const string ElectricalStandardsClassID = "ElectricalStandardsClassID";
        public const string ElectricalStandardsDivisionOrZoneID = "ElectricalStandardsDivisionOrZoneID";
        public const string ElectricalStandardsGroupID = "ElectricalStandardsGroupID";
        public const string EndComponentCatalogPartID = "EndComponentCatalogPartID";
        public const string ExternalLoadCircuitID = "ExternalLoadCircuitID";
        public const string ExternalLoadCircuitBreakerID = "ExternalLoadCircuitBreakerID";
        /// <summary>
        /// Matches the literal "HeatSinkCableCalculationID" element that HeatSink writes and then
        /// parses as an invariant-culture int.
        /// </summary>
        public const string HeatSinkCableCalculationID = "HeatSinkCableCalculationID";
        public const string HeatSinkID = "HeatSinkID";
        public const string HeatSinkPipePropertyID = "HeatSinkPipePropertyID";
        /// <summary>
        /// Matches the literal "HeatSinkTypeID" element in HeatSink's XML, which holds an int
        /// rather than a Guid.
        /// </summary>
        public const string HeatSinkTypeID = "HeatSinkTypeID";
        public const string InstallationMethodID = "InstallationMethodID";
        public const string InsulationSizeID = "InsulationSizeID";
        public const string InsulationTypeID = "InsulationTypeID";
        /// <summary>
        /// Holds a flag name rather than a key, so it has no "ID" suffix.
        /// </summary>
        public const string IsChannelAboveCenterLine = "IsChannelAboveCenterLine";
        public const string LocalControlID = "LocalControlID";
        public const string LocalControlTag = "LocalControlTag";
        public const string LocalControlTypeSelectionID = "LocalControlTypeSelectionID";
        public const string MaxAmbientTemp = "MaxAmbientTemp";
        public const string MinAmbientTemp = "MinAmbientTemp";
        /// <summary>
        /// Matches the "MinTemp" element that InsulationType reads as a nullable int, so an empty
        /// element leaves the value unset.
        /// </summary>
        public const string MinTemp = "MinTemp";
        public const string MIQColdLeadSizeID = "MIQColdLeadSizeID";
        public const string MIQMethodOfProtectionID = "MIQMethodOfProtectionID";
        public const string MIQQuickDisconnectID = "MIQQuickDisconnectID";
        public const string MIQUsageMarkingID = "MIQUsageMarkingID";
        public const string NodeEndID = "NodeEndID";
        public const string NodeStartID = "NodeStartID";
        public const string NodeTypeID = "NodeTypeID";
        public const string NonPipeTouchingInsulationDimensionID = "NonPipeTouchingInsulationDimensionID";
        public const string NonPipeTouchingInsulationTypeID = "NonPipeTouchingInsulationTypeID";
        public const string PanelID = "PanelID";
        public const string PipeSizeID = "PipeSizeID";
        public const string PipeTouchingInsulationDimensionID = "PipeTouchingInsulationDimensionID";
        public const string PipeTouchingInsulationTypeID = "PipeTouchingInsulationTypeID";
        public const string PipeTypeID = "PipeTypeID";
        public const string PowerComponentCatalogPartID = "PowerComponentCatalogPartID";
        public const string ProcessFluidID = "ProcessFluidID";
        public const string ProjectID = "ProjectID";
        /// <summary>
        /// Holds a setting name rather than an entity key.
        /// </summary>
        public const string PropertyChangeEventsEnabled = "PropertyChangeEventsEnabled";
        public const string SegmentID = "SegmentID";
        public const string SelectedCableID = "SelectedCableID";
        public const string SensorID = "SensorID";
        public const string SpliceComponentCatalogPartID = "SpliceComponentCatalogPartID";
        public const string StartUpAmbientTemp = "StartUpAmbientTemp";
        public const string TClassID = "TClassID";
        public const string TeeComponentCatalogPartID = "TeeComponentCatalogPartID";
        public const string TemperatureControlTypeID = "TemperatureControlTypeID";
        /// <summary>
        /// Matches the "UnitID" element that every model in this document writes and reads as an
        /// invariant-culture int.
        /// </summary>
        public const string UnitID = "UnitID";
        public const string WeatherBarrierID = "WeatherBarrierID";
        /// <summary>
        /// Like the temperature members, this names a value, not a key.
        /// </summary>
        public const string Wind = "Wind";
    }
}
