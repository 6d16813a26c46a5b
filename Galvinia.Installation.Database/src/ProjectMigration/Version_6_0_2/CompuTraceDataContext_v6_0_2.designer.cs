#pragma warning disable 1591

namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2
{
	using System.Data.Linq;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CompuTrace")]
	public class CompuTraceDataContext_v6_0_2 : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		public CompuTraceDataContext_v6_0_2() : 
				base(Galvinia.Common.Base.Metadata.MetadataItemsFactory.GetMetadataItems().GetActiveProjectDatabase().ConnectionString, mappingSource)
		{
		}
		
		public CompuTraceDataContext_v6_0_2(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext_v6_0_2(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext_v6_0_2(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext_v6_0_2(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<AluminumTape> AluminumTapes
		{
			get
			{
				return GetTable<AluminumTape>();
			}
		}
		
		public System.Data.Linq.Table<AnalysisType> AnalysisTypes
		{
			get
			{
				return GetTable<AnalysisType>();
			}
		}
		
		public System.Data.Linq.Table<Cable> Cables
		{
			get
			{
				return GetTable<Cable>();
			}
		}
		
		public System.Data.Linq.Table<CableFamily> CableFamilies
		{
			get
			{
				return GetTable<CableFamily>();
			}
		}
		
		public System.Data.Linq.Table<CableFamilyCertification> CableFamilyCertifications
		{
			get
			{
				return GetTable<CableFamilyCertification>();
			}
		}
		
		public System.Data.Linq.Table<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities
		{
			get
			{
				return GetTable<CableFamilyCertificationCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CablePart> CableParts
		{
			get
			{
				return GetTable<CablePart>();
			}
		}
		
		public System.Data.Linq.Table<CablePartTClassCompatibility> CablePartTClassCompatibilities
		{
			get
			{
				return GetTable<CablePartTClassCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPart> CatalogParts
		{
			get
			{
				return GetTable<CatalogPart>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartCableCompatibility> CatalogPartCableCompatibilities
		{
			get
			{
				return GetTable<CatalogPartCableCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities
		{
			get
			{
				return GetTable<CatalogPartCableFamilyCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities
		{
			get
			{
				return GetTable<CatalogPartCertificationCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartCompatibility> CatalogPartCompatibilities
		{
			get
			{
				return GetTable<CatalogPartCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartCompatibilityType> CatalogPartCompatibilityTypes
		{
			get
			{
				return GetTable<CatalogPartCompatibilityType>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartConnectionKit> CatalogPartConnectionKits
		{
			get
			{
				return GetTable<CatalogPartConnectionKit>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartConnectionKitType> CatalogPartConnectionKitTypes
		{
			get
			{
				return GetTable<CatalogPartConnectionKitType>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartControlSwitchType> CatalogPartControlSwitchTypes
		{
			get
			{
				return GetTable<CatalogPartControlSwitchType>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartControlType> CatalogPartControlTypes
		{
			get
			{
				return GetTable<CatalogPartControlType>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartImage> CatalogPartImages
		{
			get
			{
				return GetTable<CatalogPartImage>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartLocalControl> CatalogPartLocalControls
		{
			get
			{
				return GetTable<CatalogPartLocalControl>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartSensor> CatalogPartSensors
		{
			get
			{
				return GetTable<CatalogPartSensor>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartTClassApplicability> CatalogPartTClassApplicabilities
		{
			get
			{
				return GetTable<CatalogPartTClassApplicability>();
			}
		}
		
		public System.Data.Linq.Table<CatalogPartType> CatalogPartTypes
		{
			get
			{
				return GetTable<CatalogPartType>();
			}
		}
		
		public System.Data.Linq.Table<ChemicalExposure> ChemicalExposures
		{
			get
			{
				return GetTable<ChemicalExposure>();
			}
		}
		
		public System.Data.Linq.Table<Circuit> Circuits
		{
			get
			{
				return GetTable<Circuit>();
			}
		}
		
		public System.Data.Linq.Table<CircuitBreakerType> CircuitBreakerTypes
		{
			get
			{
				return GetTable<CircuitBreakerType>();
			}
		}
		
		public System.Data.Linq.Table<CircuitConfiguration> CircuitConfigurations
		{
			get
			{
				return GetTable<CircuitConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<CircuitReference> CircuitReferences
		{
			get
			{
				return GetTable<CircuitReference>();
			}
		}
		
		public System.Data.Linq.Table<CircumferentialFixingTape> CircumferentialFixingTapes
		{
			get
			{
				return GetTable<CircumferentialFixingTape>();
			}
		}
		
		public System.Data.Linq.Table<Connection> Connections
		{
			get
			{
				return GetTable<Connection>();
			}
		}
		
		public System.Data.Linq.Table<ConnectionComponent> ConnectionComponents
		{
			get
			{
				return GetTable<ConnectionComponent>();
			}
		}
		
		public System.Data.Linq.Table<ConnectionComponentTag> ConnectionComponentTags
		{
			get
			{
				return GetTable<ConnectionComponentTag>();
			}
		}
		
		public System.Data.Linq.Table<ConnectionMIQSpecification> ConnectionMIQSpecifications
		{
			get
			{
				return GetTable<ConnectionMIQSpecification>();
			}
		}
		
		public System.Data.Linq.Table<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings
		{
			get
			{
				return GetTable<ConnectionMIQUsageMarking>();
			}
		}
		
		public System.Data.Linq.Table<Culture> Cultures
		{
			get
			{
				return GetTable<Culture>();
			}
		}
		
		public System.Data.Linq.Table<DesignCircuit> DesignCircuits
		{
			get
			{
				return GetTable<DesignCircuit>();
			}
		}
		
		public System.Data.Linq.Table<DesignConnection> DesignConnections
		{
			get
			{
				return GetTable<DesignConnection>();
			}
		}
		
		public System.Data.Linq.Table<DesignError> DesignErrors
		{
			get
			{
				return GetTable<DesignError>();
			}
		}
		
		public System.Data.Linq.Table<DesignHeaterSet> DesignHeaterSets
		{
			get
			{
				return GetTable<DesignHeaterSet>();
			}
		}
		
		public System.Data.Linq.Table<DesignMIQHeater> DesignMIQHeaters
		{
			get
			{
				return GetTable<DesignMIQHeater>();
			}
		}
		
		public System.Data.Linq.Table<DesignSegment> DesignSegments
		{
			get
			{
				return GetTable<DesignSegment>();
			}
		}
		
		public System.Data.Linq.Table<DesignSegmentHeaterSet> DesignSegmentHeaterSets
		{
			get
			{
				return GetTable<DesignSegmentHeaterSet>();
			}
		}
		
		public System.Data.Linq.Table<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints
		{
			get
			{
				return GetTable<DesignSegmentHeatUpCoolDownPoint>();
			}
		}
		
		public System.Data.Linq.Table<DesignSegmentMIQHeater> DesignSegmentMIQHeaters
		{
			get
			{
				return GetTable<DesignSegmentMIQHeater>();
			}
		}
		
		public System.Data.Linq.Table<DesignStatus> DesignStatus
		{
			get
			{
				return GetTable<DesignStatus>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsAgency> ElectricalStandardsAgencies
		{
			get
			{
				return GetTable<ElectricalStandardsAgency>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsClass> ElectricalStandardsClasses
		{
			get
			{
				return GetTable<ElectricalStandardsClass>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypes
		{
			get
			{
				return GetTable<ElectricalStandardsClassificationType>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones
		{
			get
			{
				return GetTable<ElectricalStandardsDivisionOrZone>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSets
		{
			get
			{
				return GetTable<ElectricalStandardsDivisionOrZoneSet>();
			}
		}
		
		public System.Data.Linq.Table<ElectricalStandardsGroup> ElectricalStandardsGroups
		{
			get
			{
				return GetTable<ElectricalStandardsGroup>();
			}
		}
		
		public System.Data.Linq.Table<HeatSink> HeatSinks
		{
			get
			{
				return GetTable<HeatSink>();
			}
		}
		
		public System.Data.Linq.Table<HeatSinkCableCalculation> HeatSinkCableCalculations
		{
			get
			{
				return GetTable<HeatSinkCableCalculation>();
			}
		}
		
		public System.Data.Linq.Table<HeatSinkPipeProperty> HeatSinkPipeProperties
		{
			get
			{
				return GetTable<HeatSinkPipeProperty>();
			}
		}
		
		public System.Data.Linq.Table<HeatSinkType> HeatSinkTypes
		{
			get
			{
				return GetTable<HeatSinkType>();
			}
		}
		
		public System.Data.Linq.Table<InstallationMethod> InstallationMethods
		{
			get
			{
				return GetTable<InstallationMethod>();
			}
		}
		
		public System.Data.Linq.Table<InsulationDimension> InsulationDimensions
		{
			get
			{
				return GetTable<InsulationDimension>();
			}
		}
		
		public System.Data.Linq.Table<InsulationKValue> InsulationKValues
		{
			get
			{
				return GetTable<InsulationKValue>();
			}
		}
		
		public System.Data.Linq.Table<InsulationSize> InsulationSizes
		{
			get
			{
				return GetTable<InsulationSize>();
			}
		}
		
		public System.Data.Linq.Table<InsulationType> InsulationTypes
		{
			get
			{
				return GetTable<InsulationType>();
			}
		}
		
		public System.Data.Linq.Table<LocalConfiguration> LocalConfigurations
		{
			get
			{
				return GetTable<LocalConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<LogEntry> LogEntries
		{
			get
			{
				return GetTable<LogEntry>();
			}
		}
		
		public System.Data.Linq.Table<LogEntryType> LogEntryTypes
		{
			get
			{
				return GetTable<LogEntryType>();
			}
		}
		
		public System.Data.Linq.Table<MIQColdLeadLength> MIQColdLeadLengths
		{
			get
			{
				return GetTable<MIQColdLeadLength>();
			}
		}
		
		public System.Data.Linq.Table<MIQColdLeadSize> MIQColdLeadSizes
		{
			get
			{
				return GetTable<MIQColdLeadSize>();
			}
		}
		
		public System.Data.Linq.Table<MIQQuickDisconnect> MIQQuickDisconnects
		{
			get
			{
				return GetTable<MIQQuickDisconnect>();
			}
		}
		
		public System.Data.Linq.Table<MIQUsageMarking> MIQUsageMarkings
		{
			get
			{
				return GetTable<MIQUsageMarking>();
			}
		}
		
		public System.Data.Linq.Table<Node> Nodes
		{
			get
			{
				return GetTable<Node>();
			}
		}
		
		public System.Data.Linq.Table<NodeType> NodeTypes
		{
			get
			{
				return GetTable<NodeType>();
			}
		}
		
		public System.Data.Linq.Table<PipeSize> PipeSizes
		{
			get
			{
				return GetTable<PipeSize>();
			}
		}
		
		public System.Data.Linq.Table<PipeType> PipeTypes
		{
			get
			{
				return GetTable<PipeType>();
			}
		}
		
		public System.Data.Linq.Table<ProcessFluid> ProcessFluids
		{
			get
			{
				return GetTable<ProcessFluid>();
			}
		}
		
		public System.Data.Linq.Table<Project> Projects
		{
			get
			{
				return GetTable<Project>();
			}
		}
		
		public System.Data.Linq.Table<ReportTemplate> ReportTemplates
		{
			get
			{
				return GetTable<ReportTemplate>();
			}
		}
		
		public System.Data.Linq.Table<Segment> Segments
		{
			get
			{
				return GetTable<Segment>();
			}
		}
		
		public System.Data.Linq.Table<SegmentHeatSink> SegmentHeatSinks
		{
			get
			{
				return GetTable<SegmentHeatSink>();
			}
		}
		
		public System.Data.Linq.Table<SegmentReference> SegmentReferences
		{
			get
			{
				return GetTable<SegmentReference>();
			}
		}
		
		public System.Data.Linq.Table<StandardInsulationDimension> StandardInsulationDimensions
		{
			get
			{
				return GetTable<StandardInsulationDimension>();
			}
		}
		
		public System.Data.Linq.Table<StandardPipeDiameter> StandardPipeDiameters
		{
			get
			{
				return GetTable<StandardPipeDiameter>();
			}
		}
		
		public System.Data.Linq.Table<TClass> TClasses
		{
			get
			{
				return GetTable<TClass>();
			}
		}
		
		public System.Data.Linq.Table<TClassCompatibility> TClassCompatibilities
		{
			get
			{
				return GetTable<TClassCompatibility>();
			}
		}
		
		public System.Data.Linq.Table<TemperatureControlType> TemperatureControlTypes
		{
			get
			{
				return GetTable<TemperatureControlType>();
			}
		}
		
		public System.Data.Linq.Table<Unit> Units
		{
			get
			{
				return GetTable<Unit>();
			}
		}
		
		public System.Data.Linq.Table<UserSetting> UserSettings
		{
			get
			{
				return GetTable<UserSetting>();
			}
		}
		
		public System.Data.Linq.Table<Version> Versions
		{
			get
			{
				return GetTable<Version>();
			}
		}
		
		public System.Data.Linq.Table<WeatherBarrier> WeatherBarriers
		{
			get
			{
				return GetTable<WeatherBarrier>();
			}
		}

		public System.Collections.Generic.IEnumerable<System.Data.Linq.ITable> Tables
		{
			get
			{
				yield return AluminumTapes;
				yield return AnalysisTypes;
				yield return Cables;
				yield return CableFamilies;
				yield return CableFamilyCertifications;
				yield return CableFamilyCertificationCompatibilities;
				yield return CableParts;
				yield return CablePartTClassCompatibilities;
				yield return CatalogParts;
				yield return CatalogPartCableCompatibilities;
				yield return CatalogPartCableFamilyCompatibilities;
				yield return CatalogPartCertificationCompatibilities;
				yield return CatalogPartCompatibilities;
				yield return CatalogPartCompatibilityTypes;
				yield return CatalogPartConnectionKits;
				yield return CatalogPartConnectionKitTypes;
				yield return CatalogPartControlSwitchTypes;
				yield return CatalogPartControlTypes;
				yield return CatalogPartImages;
				yield return CatalogPartLocalControls;
				yield return CatalogPartSensors;
				yield return CatalogPartTClassApplicabilities;
				yield return CatalogPartTypes;
				yield return ChemicalExposures;
				yield return Circuits;
				yield return CircuitBreakerTypes;
				yield return CircuitConfigurations;
				yield return CircuitReferences;
				yield return CircumferentialFixingTapes;
				yield return Connections;
				yield return ConnectionComponents;
				yield return ConnectionComponentTags;
				yield return ConnectionMIQSpecifications;
				yield return ConnectionMIQUsageMarkings;
				yield return Cultures;
				yield return DesignCircuits;
				yield return DesignConnections;
				yield return DesignErrors;
				yield return DesignHeaterSets;
				yield return DesignMIQHeaters;
				yield return DesignSegments;
				yield return DesignSegmentHeaterSets;
				yield return DesignSegmentHeatUpCoolDownPoints;
				yield return DesignSegmentMIQHeaters;
				yield return DesignStatus;
				yield return ElectricalStandardsAgencies;
				yield return ElectricalStandardsClasses;
				yield return ElectricalStandardsClassificationTypes;
				yield return ElectricalStandardsDivisionOrZones;
				yield return ElectricalStandardsDivisionOrZoneSets;
				yield return ElectricalStandardsGroups;
				yield return HeatSinks;
				yield return HeatSinkCableCalculations;
				yield return HeatSinkPipeProperties;
				yield return HeatSinkTypes;
				yield return InstallationMethods;
				yield return InsulationDimensions;
				yield return InsulationKValues;
				yield return InsulationSizes;
				yield return InsulationTypes;
				yield return LocalConfigurations;
				yield return LogEntries;
				yield return LogEntryTypes;
				yield return MIQColdLeadLengths;
				yield return MIQColdLeadSizes;
				yield return MIQQuickDisconnects;
				yield return MIQUsageMarkings;
				yield return Nodes;
				yield return NodeTypes;
				yield return PipeSizes;
				yield return PipeTypes;
				yield return ProcessFluids;
				yield return Projects;
				yield return ReportTemplates;
				yield return Segments;
				yield return SegmentHeatSinks;
				yield return SegmentReferences;
				yield return StandardInsulationDimensions;
				yield return StandardPipeDiameters;
				yield return TClasses;
				yield return TClassCompatibilities;
				yield return TemperatureControlTypes;
				yield return Units;
				yield return UserSettings;
				yield return Versions;
				yield return WeatherBarriers;
			}
		}
	}
}
#pragma warning restore 1591
