/*
 * Defines, for schema revision 6.0.2, the names of the data model's tables and the contract
 * entities follow to raise property-change notifications that can be switched off. The table names
 * are listed alphabetically, with no explicit values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

#pragma warning disable 1591

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	/// <summary>
	/// With no values assigned, each member's number is its position: AluminumTape is 0,
	/// AnalysisType 1, Cable 2, and so on. Inserting or reordering a name therefore shifts the
	/// numbers of every later member.
	/// </summary>
	public enum CompuTraceTableTypes
	{
		AluminumTape,
		AnalysisType,
		Cable,
		CableFamily,
		CableFamilyCertification,
		CableFamilyCertificationCompatibility,
		CablePart,
		CablePartTClassCompatibility,
		CatalogPart,
		CatalogPartCableCompatibility,
		CatalogPartCableFamilyCompatibility,
		CatalogPartCertificationCompatibility,
		CatalogPartCompatibility,
		CatalogPartCompatibilityType,
		CatalogPartConnectionKit,
		CatalogPartConnectionKitType,
		CatalogPartControlSwitchType,
		CatalogPartControlType,
		CatalogPartImage,
		CatalogPartLocalControl,
		CatalogPartSensor,
		CatalogPartTClassApplicability,
		CatalogPartType,
		ChemicalExposure,
		Circuit,
		CircuitBreakerType,
		CircuitConfiguration,
		CircuitReference,
		CircumferentialFixingTape,
		Connection,
		ConnectionComponent,
		ConnectionComponentTag,
		ConnectionMIQSpecification,
		ConnectionMIQUsageMarking,
		Culture,
		DesignCircuit,
		DesignConnection,
		DesignError,
		DesignHeaterSet,
		DesignMIQHeater,
		DesignSegment,
		DesignSegmentHeaterSet,
		DesignSegmentHeatUpCoolDownPoint,
		DesignSegmentMIQHeater,
		DesignStatus,
		ElectricalStandardsAgency,
		ElectricalStandardsClass,
		ElectricalStandardsClassificationType,
		ElectricalStandardsDivisionOrZone,
		ElectricalStandardsDivisionOrZoneSet,
		ElectricalStandardsGroup,
		HeatSink,
		HeatSinkCableCalculation,
		HeatSinkPipeProperty,
		HeatSinkType,
		InstallationMethod,
		InsulationDimension,
		InsulationKValue,
		InsulationSize,
		InsulationType,
		LocalConfiguration,
		LogEntry,
		LogEntryType,
		MIQColdLeadLength,
		MIQColdLeadSize,
		MIQQuickDisconnect,
		MIQUsageMarking,
		Node,
		NodeType,
		PipeSize,
		PipeType,
		ProcessFluid,
		Project,
		ReportTemplate,
		Segment,
		SegmentHeatSink,
		SegmentReference,
		StandardInsulationDimension,
		StandardPipeDiameter,
		TClass,
		TClassCompatibility,
		TemperatureControlType,
		Unit,
		UserSetting,
		Version,
		WeatherBarrier
	}

	/// <summary>
	/// To support firing events and enable/disable events selectively 
	/// </summary>
	public interface ICompuTraceEntity
	{
		bool PropertyChangeEventsEnabled { get; set; }

		/// <summary>
		/// Carries no property name, unlike SendPropertyChanged, so only the after-change
		/// notification says which property changed.
		/// </summary>
		void SendPropertyChanging();
		void SendPropertyChanged(string propertyName);
	}
}
