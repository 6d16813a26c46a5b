#pragma warning disable 1591

namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CompuTrace.6.0.26.8-fbb60bd4-5db3-4826-9a77-53e49d3e60c6")]
	public class CompuTraceDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		private e_CompuTraceDataContextType m_eCompuTraceDataContextType;
		
		#region Extensibility Method Definitions
		
		/// <summary>
		/// Singleton instance of the default CompuTraceDataContext.
		/// </summary>
		public static CompuTraceDataContext DefaultDataContext { get; set; }
		
		
		#endregion

		public CompuTraceDataContext() :
				base(Base.Metadata.MetadataItemsFactory.GetMetadataItems().GetActiveProjectDatabase().ConnectionString, mappingSource)
		{
			LoadOptions = CreateDataLoadOptions();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public CompuTraceDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public static DataLoadOptions CreateDataLoadOptions()
		{
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<InsulationType>(it => it.InsulationKValues_InsulationTypeID);
			dlo.LoadWith<InsulationType>(it => it.InsulationDimensions_InsulationTypeID);
			dlo.LoadWith<PipeType>(pt => pt.PipeSizes_PipeTypeID);
			dlo.LoadWith<HeatSink>(hs => hs.HeatSinkPipeProperties_HeatSinkID);
			dlo.LoadWith<CableFamily>(cf => cf.Cables_CableFamilyID);
			dlo.AssociateWith<CableFamily>(cf => cf.Cables_CableFamilyID.Where(c => c.IsAvailable));
			return dlo;
		}
		
		
		public global::System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
		
		public global::System.Data.Linq.Table<AluminumTape> AluminumTapes
		{
			get
			{
				return this.GetTable<AluminumTape>();
			}
		}
		
		public global::System.Data.Linq.Table<AnalysisType> AnalysisTypes
		{
			get
			{
				return this.GetTable<AnalysisType>();
			}
		}
		
		public global::System.Data.Linq.Table<BillOfMaterialsEntry> BillOfMaterialsEntries
		{
			get
			{
				return this.GetTable<BillOfMaterialsEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries
		{
			get
			{
				return this.GetTable<BillOfMaterialsExternalLoadEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries
		{
			get
			{
				return this.GetTable<BillOfMaterialsSpecialEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<BOMPackageGrouping> BOMPackageGroupings
		{
			get
			{
				return this.GetTable<BOMPackageGrouping>();
			}
		}
		
		public global::System.Data.Linq.Table<Breaker> Breakers
		{
			get
			{
				return this.GetTable<Breaker>();
			}
		}
		
		public global::System.Data.Linq.Table<Cable> Cables
		{
			get
			{
				return this.GetTable<Cable>();
			}
		}
		
		public global::System.Data.Linq.Table<CableCoefficient> CableCoefficients
		{
			get
			{
				return this.GetTable<CableCoefficient>();
			}
		}
		
		public global::System.Data.Linq.Table<CableFamily> CableFamilies
		{
			get
			{
				return this.GetTable<CableFamily>();
			}
		}
		
		public global::System.Data.Linq.Table<CableFamilyCertification> CableFamilyCertifications
		{
			get
			{
				return this.GetTable<CableFamilyCertification>();
			}
		}
		
		public global::System.Data.Linq.Table<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities
		{
			get
			{
				return this.GetTable<CableFamilyCertificationCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CablePart> CableParts
		{
			get
			{
				return this.GetTable<CablePart>();
			}
		}
		
		public global::System.Data.Linq.Table<CablePartTClassCompatibility> CablePartTClassCompatibilities
		{
			get
			{
				return this.GetTable<CablePartTClassCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPart> CatalogParts
		{
			get
			{
				return this.GetTable<CatalogPart>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities
		{
			get
			{
				return this.GetTable<CatalogPartCableFamilyCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities
		{
			get
			{
				return this.GetTable<CatalogPartCertificationCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings
		{
			get
			{
				return this.GetTable<CatalogPartControlMaxAmbientSwitchRating>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings
		{
			get
			{
				return this.GetTable<CatalogPartControlSwitchRating>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartControlSwitchType> CatalogPartControlSwitchTypes
		{
			get
			{
				return this.GetTable<CatalogPartControlSwitchType>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartControlType> CatalogPartControlTypes
		{
			get
			{
				return this.GetTable<CatalogPartControlType>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartImage> CatalogPartImages
		{
			get
			{
				return this.GetTable<CatalogPartImage>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartLocalControl> CatalogPartLocalControls
		{
			get
			{
				return this.GetTable<CatalogPartLocalControl>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups
		{
			get
			{
				return this.GetTable<CatalogPartLocalControlGroup>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartSensor> CatalogPartSensors
		{
			get
			{
				return this.GetTable<CatalogPartSensor>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities
		{
			get
			{
				return this.GetTable<CatalogPartSensorCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CatalogPartType> CatalogPartTypes
		{
			get
			{
				return this.GetTable<CatalogPartType>();
			}
		}
		
		public global::System.Data.Linq.Table<ChemicalExposure> ChemicalExposures
		{
			get
			{
				return this.GetTable<ChemicalExposure>();
			}
		}
		
		public global::System.Data.Linq.Table<Circuit> Circuits
		{
			get
			{
				return this.GetTable<Circuit>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitBreakerType> CircuitBreakerTypes
		{
			get
			{
				return this.GetTable<CircuitBreakerType>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitConfiguration> CircuitConfigurations
		{
			get
			{
				return this.GetTable<CircuitConfiguration>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates
		{
			get
			{
				return this.GetTable<CircuitEquipmentCoordinate>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes
		{
			get
			{
				return this.GetTable<CircuitEquipmentCoordinatesType>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitOwner> CircuitOwners
		{
			get
			{
				return this.GetTable<CircuitOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitReference> CircuitReferences
		{
			get
			{
				return this.GetTable<CircuitReference>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitReferenceDrawing> CircuitReferenceDrawings
		{
			get
			{
				return this.GetTable<CircuitReferenceDrawing>();
			}
		}
		
		public global::System.Data.Linq.Table<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes
		{
			get
			{
				return this.GetTable<CircuitReferenceDrawingType>();
			}
		}
		
		public global::System.Data.Linq.Table<CircumferentialFixingTape> CircumferentialFixingTapes
		{
			get
			{
				return this.GetTable<CircumferentialFixingTape>();
			}
		}
		
		public global::System.Data.Linq.Table<CoefficientType> CoefficientTypes
		{
			get
			{
				return this.GetTable<CoefficientType>();
			}
		}
		
		public global::System.Data.Linq.Table<Compatibility> Compatibilities
		{
			get
			{
				return this.GetTable<Compatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries
		{
			get
			{
				return this.GetTable<CompatibilityCableSelectEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries
		{
			get
			{
				return this.GetTable<CompatibilityCatalogPartEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityEntry> CompatibilityEntries
		{
			get
			{
				return this.GetTable<CompatibilityEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityEntryType> CompatibilityEntryTypes
		{
			get
			{
				return this.GetTable<CompatibilityEntryType>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries
		{
			get
			{
				return this.GetTable<CompatibilityLocalControlGroupEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityType> CompatibilityTypes
		{
			get
			{
				return this.GetTable<CompatibilityType>();
			}
		}
		
		public global::System.Data.Linq.Table<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries
		{
			get
			{
				return this.GetTable<CompatibilityVoltageSelectEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<Component> Components
		{
			get
			{
				return this.GetTable<Component>();
			}
		}
		
		public global::System.Data.Linq.Table<ComponentCatalogPart> ComponentCatalogParts
		{
			get
			{
				return this.GetTable<ComponentCatalogPart>();
			}
		}
		
		public global::System.Data.Linq.Table<ComponentControlTypeSelection> ComponentControlTypeSelections
		{
			get
			{
				return this.GetTable<ComponentControlTypeSelection>();
			}
		}
		
		public global::System.Data.Linq.Table<ComponentType> ComponentTypes
		{
			get
			{
				return this.GetTable<ComponentType>();
			}
		}
		
		public global::System.Data.Linq.Table<Connection> Connections
		{
			get
			{
				return this.GetTable<Connection>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionComponent> ConnectionComponents
		{
			get
			{
				return this.GetTable<ConnectionComponent>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionComponentTag> ConnectionComponentTags
		{
			get
			{
				return this.GetTable<ConnectionComponentTag>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionDefaultComponent> ConnectionDefaultComponents
		{
			get
			{
				return this.GetTable<ConnectionDefaultComponent>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications
		{
			get
			{
				return this.GetTable<ConnectionDefaultMIQSpecification>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionMIQSpecification> ConnectionMIQSpecifications
		{
			get
			{
				return this.GetTable<ConnectionMIQSpecification>();
			}
		}
		
		public global::System.Data.Linq.Table<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings
		{
			get
			{
				return this.GetTable<ConnectionMIQUsageMarking>();
			}
		}
		
		public global::System.Data.Linq.Table<Culture> Cultures
		{
			get
			{
				return this.GetTable<Culture>();
			}
		}
		
		public global::System.Data.Linq.Table<DefaultComponent> DefaultComponents
		{
			get
			{
				return this.GetTable<DefaultComponent>();
			}
		}
		
		public global::System.Data.Linq.Table<DefaultMIQSpecification> DefaultMIQSpecifications
		{
			get
			{
				return this.GetTable<DefaultMIQSpecification>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignCircuit> DesignCircuits
		{
			get
			{
				return this.GetTable<DesignCircuit>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignCircuitBreaker> DesignCircuitBreakers
		{
			get
			{
				return this.GetTable<DesignCircuitBreaker>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignConnection> DesignConnections
		{
			get
			{
				return this.GetTable<DesignConnection>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignControllerSelectionResult> DesignControllerSelectionResults
		{
			get
			{
				return this.GetTable<DesignControllerSelectionResult>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignError> DesignErrors
		{
			get
			{
				return this.GetTable<DesignError>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignErrorSuggestedSolution> DesignErrorSuggestedSolutions
		{
			get
			{
				return this.GetTable<DesignErrorSuggestedSolution>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries
		{
			get
			{
				return this.GetTable<DesignErrorSuggestedSolutionEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignHeaterSet> DesignHeaterSets
		{
			get
			{
				return this.GetTable<DesignHeaterSet>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignHeaterSetBreaker> DesignHeaterSetBreakers
		{
			get
			{
				return this.GetTable<DesignHeaterSetBreaker>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignMIQHeater> DesignMIQHeaters
		{
			get
			{
				return this.GetTable<DesignMIQHeater>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegment> DesignSegments
		{
			get
			{
				return this.GetTable<DesignSegment>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegmentFormatArgument> DesignSegmentFormatArguments
		{
			get
			{
				return this.GetTable<DesignSegmentFormatArgument>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegmentHeaterSet> DesignSegmentHeaterSets
		{
			get
			{
				return this.GetTable<DesignSegmentHeaterSet>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegmentHeatSink> DesignSegmentHeatSinks
		{
			get
			{
				return this.GetTable<DesignSegmentHeatSink>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints
		{
			get
			{
				return this.GetTable<DesignSegmentHeatUpCoolDownPoint>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignSegmentMIQHeater> DesignSegmentMIQHeaters
		{
			get
			{
				return this.GetTable<DesignSegmentMIQHeater>();
			}
		}
		
		public global::System.Data.Linq.Table<DesignStatus> DesignStatus
		{
			get
			{
				return this.GetTable<DesignStatus>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsAgency> ElectricalStandardsAgencies
		{
			get
			{
				return this.GetTable<ElectricalStandardsAgency>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsClass> ElectricalStandardsClasses
		{
			get
			{
				return this.GetTable<ElectricalStandardsClass>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypes
		{
			get
			{
				return this.GetTable<ElectricalStandardsClassificationType>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones
		{
			get
			{
				return this.GetTable<ElectricalStandardsDivisionOrZone>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSets
		{
			get
			{
				return this.GetTable<ElectricalStandardsDivisionOrZoneSet>();
			}
		}
		
		public global::System.Data.Linq.Table<ElectricalStandardsGroup> ElectricalStandardsGroups
		{
			get
			{
				return this.GetTable<ElectricalStandardsGroup>();
			}
		}
		
		public global::System.Data.Linq.Table<ExternalLoadCircuit> ExternalLoadCircuits
		{
			get
			{
				return this.GetTable<ExternalLoadCircuit>();
			}
		}
		
		public global::System.Data.Linq.Table<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers
		{
			get
			{
				return this.GetTable<ExternalLoadCircuitBreaker>();
			}
		}
		
		public global::System.Data.Linq.Table<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners
		{
			get
			{
				return this.GetTable<ExternalLoadCircuitOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<HeatSink> HeatSinks
		{
			get
			{
				return this.GetTable<HeatSink>();
			}
		}
		
		public global::System.Data.Linq.Table<HeatSinkCableCalculation> HeatSinkCableCalculations
		{
			get
			{
				return this.GetTable<HeatSinkCableCalculation>();
			}
		}
		
		public global::System.Data.Linq.Table<HeatSinkOwner> HeatSinkOwners
		{
			get
			{
				return this.GetTable<HeatSinkOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<HeatSinkPipeProperty> HeatSinkPipeProperties
		{
			get
			{
				return this.GetTable<HeatSinkPipeProperty>();
			}
		}
		
		public global::System.Data.Linq.Table<HeatSinkType> HeatSinkTypes
		{
			get
			{
				return this.GetTable<HeatSinkType>();
			}
		}
		
		public global::System.Data.Linq.Table<InstallationMethod> InstallationMethods
		{
			get
			{
				return this.GetTable<InstallationMethod>();
			}
		}
		
		public global::System.Data.Linq.Table<InsulationDimension> InsulationDimensions
		{
			get
			{
				return this.GetTable<InsulationDimension>();
			}
		}
		
		public global::System.Data.Linq.Table<InsulationKValue> InsulationKValues
		{
			get
			{
				return this.GetTable<InsulationKValue>();
			}
		}
		
		public global::System.Data.Linq.Table<InsulationSize> InsulationSizes
		{
			get
			{
				return this.GetTable<InsulationSize>();
			}
		}
		
		public global::System.Data.Linq.Table<InsulationType> InsulationTypes
		{
			get
			{
				return this.GetTable<InsulationType>();
			}
		}
		
		public global::System.Data.Linq.Table<InsulationTypeOwner> InsulationTypeOwners
		{
			get
			{
				return this.GetTable<InsulationTypeOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<LocalConfiguration> LocalConfigurations
		{
			get
			{
				return this.GetTable<LocalConfiguration>();
			}
		}
		
		public global::System.Data.Linq.Table<LogEntry> LogEntries
		{
			get
			{
				return this.GetTable<LogEntry>();
			}
		}
		
		public global::System.Data.Linq.Table<LogEntryType> LogEntryTypes
		{
			get
			{
				return this.GetTable<LogEntryType>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQCircuitOverride> MIQCircuitOverrides
		{
			get
			{
				return this.GetTable<MIQCircuitOverride>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQColdLeadLength> MIQColdLeadLengths
		{
			get
			{
				return this.GetTable<MIQColdLeadLength>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQColdLeadSize> MIQColdLeadSizes
		{
			get
			{
				return this.GetTable<MIQColdLeadSize>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQMethodOfProtection> MIQMethodOfProtections
		{
			get
			{
				return this.GetTable<MIQMethodOfProtection>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQQuickDisconnect> MIQQuickDisconnects
		{
			get
			{
				return this.GetTable<MIQQuickDisconnect>();
			}
		}
		
		public global::System.Data.Linq.Table<MIQUsageMarking> MIQUsageMarkings
		{
			get
			{
				return this.GetTable<MIQUsageMarking>();
			}
		}
		
		public global::System.Data.Linq.Table<Node> Nodes
		{
			get
			{
				return this.GetTable<Node>();
			}
		}
		
		public global::System.Data.Linq.Table<NodeType> NodeTypes
		{
			get
			{
				return this.GetTable<NodeType>();
			}
		}
		
		public global::System.Data.Linq.Table<Panel> Panels
		{
			get
			{
				return this.GetTable<Panel>();
			}
		}
		
		public global::System.Data.Linq.Table<PanelOwner> PanelOwners
		{
			get
			{
				return this.GetTable<PanelOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<PipeSize> PipeSizes
		{
			get
			{
				return this.GetTable<PipeSize>();
			}
		}
		
		public global::System.Data.Linq.Table<PipeType> PipeTypes
		{
			get
			{
				return this.GetTable<PipeType>();
			}
		}
		
		public global::System.Data.Linq.Table<PipeTypeOwner> PipeTypeOwners
		{
			get
			{
				return this.GetTable<PipeTypeOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<ProcessFluid> ProcessFluids
		{
			get
			{
				return this.GetTable<ProcessFluid>();
			}
		}
		
		public global::System.Data.Linq.Table<ProcessFluidOwner> ProcessFluidOwners
		{
			get
			{
				return this.GetTable<ProcessFluidOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<Project> Projects
		{
			get
			{
				return this.GetTable<Project>();
			}
		}
		
		public global::System.Data.Linq.Table<ProjectDefaultComponent> ProjectDefaultComponents
		{
			get
			{
				return this.GetTable<ProjectDefaultComponent>();
			}
		}
		
		public global::System.Data.Linq.Table<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications
		{
			get
			{
				return this.GetTable<ProjectDefaultMIQSpecification>();
			}
		}
		
		public global::System.Data.Linq.Table<ProjectOwner> ProjectOwners
		{
			get
			{
				return this.GetTable<ProjectOwner>();
			}
		}
		
		public global::System.Data.Linq.Table<ReportTemplate> ReportTemplates
		{
			get
			{
				return this.GetTable<ReportTemplate>();
			}
		}
		
		public global::System.Data.Linq.Table<Segment> Segments
		{
			get
			{
				return this.GetTable<Segment>();
			}
		}
		
		public global::System.Data.Linq.Table<SegmentHeatSink> SegmentHeatSinks
		{
			get
			{
				return this.GetTable<SegmentHeatSink>();
			}
		}
		
		public global::System.Data.Linq.Table<SegmentReference> SegmentReferences
		{
			get
			{
				return this.GetTable<SegmentReference>();
			}
		}
		
		public global::System.Data.Linq.Table<StandardInsulationDimension> StandardInsulationDimensions
		{
			get
			{
				return this.GetTable<StandardInsulationDimension>();
			}
		}
		
		public global::System.Data.Linq.Table<StandardPipeDiameter> StandardPipeDiameters
		{
			get
			{
				return this.GetTable<StandardPipeDiameter>();
			}
		}
		
		public global::System.Data.Linq.Table<STATICDATA_QCoefficient_CT> STATICDATA_QCoefficient_CTs
		{
			get
			{
				return this.GetTable<STATICDATA_QCoefficient_CT>();
			}
		}
		
		public global::System.Data.Linq.Table<STATICDATA_SeriesCableCategory_CT> STATICDATA_SeriesCableCategory_CTs
		{
			get
			{
				return this.GetTable<STATICDATA_SeriesCableCategory_CT>();
			}
		}
		
		public global::System.Data.Linq.Table<STATICDATA_VCorCoefficient_CT> STATICDATA_VCorCoefficient_CTs
		{
			get
			{
				return this.GetTable<STATICDATA_VCorCoefficient_CT>();
			}
		}
		
		public global::System.Data.Linq.Table<TClass> TClasses
		{
			get
			{
				return this.GetTable<TClass>();
			}
		}
		
		public global::System.Data.Linq.Table<TClassCompatibility> TClassCompatibilities
		{
			get
			{
				return this.GetTable<TClassCompatibility>();
			}
		}
		
		public global::System.Data.Linq.Table<TemperatureControlType> TemperatureControlTypes
		{
			get
			{
				return this.GetTable<TemperatureControlType>();
			}
		}
		
		public global::System.Data.Linq.Table<Unit> Units
		{
			get
			{
				return this.GetTable<Unit>();
			}
		}
		
		public global::System.Data.Linq.Table<UserSetting> UserSettings
		{
			get
			{
				return this.GetTable<UserSetting>();
			}
		}
		
		public global::System.Data.Linq.Table<Version> Versions
		{
			get
			{
				return this.GetTable<Version>();
			}
		}
		
		public global::System.Data.Linq.Table<WeatherBarrier> WeatherBarriers
		{
			get
			{
				return this.GetTable<WeatherBarrier>();
			}
		}
	
		public IEnumerable<ITable> Tables
		{
			get
			{
				yield return Users;
				yield return AluminumTapes;
				yield return AnalysisTypes;
				yield return BillOfMaterialsEntries;
				yield return BillOfMaterialsExternalLoadEntries;
				yield return BillOfMaterialsSpecialEntries;
				yield return BOMPackageGroupings;
				yield return Breakers;
				yield return Cables;
				yield return CableCoefficients;
				yield return CableFamilies;
				yield return CableFamilyCertifications;
				yield return CableFamilyCertificationCompatibilities;
				yield return CableParts;
				yield return CablePartTClassCompatibilities;
				yield return CatalogParts;
				yield return CatalogPartCableFamilyCompatibilities;
				yield return CatalogPartCertificationCompatibilities;
				yield return CatalogPartControlMaxAmbientSwitchRatings;
				yield return CatalogPartControlSwitchRatings;
				yield return CatalogPartControlSwitchTypes;
				yield return CatalogPartControlTypes;
				yield return CatalogPartImages;
				yield return CatalogPartLocalControls;
				yield return CatalogPartLocalControlGroups;
				yield return CatalogPartSensors;
				yield return CatalogPartSensorCompatibilities;
				yield return CatalogPartTypes;
				yield return ChemicalExposures;
				yield return Circuits;
				yield return CircuitBreakerTypes;
				yield return CircuitConfigurations;
				yield return CircuitEquipmentCoordinates;
				yield return CircuitEquipmentCoordinatesTypes;
				yield return CircuitOwners;
				yield return CircuitReferences;
				yield return CircuitReferenceDrawings;
				yield return CircuitReferenceDrawingTypes;
				yield return CircumferentialFixingTapes;
				yield return CoefficientTypes;
				yield return Compatibilities;
				yield return CompatibilityCableSelectEntries;
				yield return CompatibilityCatalogPartEntries;
				yield return CompatibilityEntries;
				yield return CompatibilityEntryTypes;
				yield return CompatibilityLocalControlGroupEntries;
				yield return CompatibilityTypes;
				yield return CompatibilityVoltageSelectEntries;
				yield return Components;
				yield return ComponentCatalogParts;
				yield return ComponentControlTypeSelections;
				yield return ComponentTypes;
				yield return Connections;
				yield return ConnectionComponents;
				yield return ConnectionComponentTags;
				yield return ConnectionDefaultComponents;
				yield return ConnectionDefaultMIQSpecifications;
				yield return ConnectionMIQSpecifications;
				yield return ConnectionMIQUsageMarkings;
				yield return Cultures;
				yield return DefaultComponents;
				yield return DefaultMIQSpecifications;
				yield return DesignCircuits;
				yield return DesignCircuitBreakers;
				yield return DesignConnections;
				yield return DesignControllerSelectionResults;
				yield return DesignErrors;
				yield return DesignErrorSuggestedSolutions;
				yield return DesignErrorSuggestedSolutionEntries;
				yield return DesignHeaterSets;
				yield return DesignHeaterSetBreakers;
				yield return DesignMIQHeaters;
				yield return DesignSegments;
				yield return DesignSegmentFormatArguments;
				yield return DesignSegmentHeaterSets;
				yield return DesignSegmentHeatSinks;
				yield return DesignSegmentHeatUpCoolDownPoints;
				yield return DesignSegmentMIQHeaters;
				yield return DesignStatus;
				yield return ElectricalStandardsAgencies;
				yield return ElectricalStandardsClasses;
				yield return ElectricalStandardsClassificationTypes;
				yield return ElectricalStandardsDivisionOrZones;
				yield return ElectricalStandardsDivisionOrZoneSets;
				yield return ElectricalStandardsGroups;
				yield return ExternalLoadCircuits;
				yield return ExternalLoadCircuitBreakers;
				yield return ExternalLoadCircuitOwners;
				yield return HeatSinks;
				yield return HeatSinkCableCalculations;
				yield return HeatSinkOwners;
				yield return HeatSinkPipeProperties;
				yield return HeatSinkTypes;
				yield return InstallationMethods;
				yield return InsulationDimensions;
				yield return InsulationKValues;
				yield return InsulationSizes;
				yield return InsulationTypes;
				yield return InsulationTypeOwners;
				yield return LocalConfigurations;
				yield return LogEntries;
				yield return LogEntryTypes;
				yield return MIQCircuitOverrides;
				yield return MIQColdLeadLengths;
				yield return MIQColdLeadSizes;
				yield return MIQMethodOfProtections;
				yield return MIQQuickDisconnects;
				yield return MIQUsageMarkings;
				yield return Nodes;
				yield return NodeTypes;
				yield return Panels;
				yield return PanelOwners;
				yield return PipeSizes;
				yield return PipeTypes;
				yield return PipeTypeOwners;
				yield return ProcessFluids;
				yield return ProcessFluidOwners;
				yield return Projects;
				yield return ProjectDefaultComponents;
				yield return ProjectDefaultMIQSpecifications;
				yield return ProjectOwners;
				yield return ReportTemplates;
				yield return Segments;
				yield return SegmentHeatSinks;
				yield return SegmentReferences;
				yield return StandardInsulationDimensions;
				yield return StandardPipeDiameters;
				yield return STATICDATA_QCoefficient_CTs;
				yield return STATICDATA_SeriesCableCategory_CTs;
				yield return STATICDATA_VCorCoefficient_CTs;
				yield return TClasses;
				yield return TClassCompatibilities;
				yield return TemperatureControlTypes;
				yield return Units;
				yield return UserSettings;
				yield return Versions;
				yield return WeatherBarriers;
			}
		}

		/// <summary>
		/// The type of this CompuTraceDataContext.
		/// </summary>
		public e_CompuTraceDataContextType CompuTraceDataContextType
		{
			get { return m_eCompuTraceDataContextType; }
			set { m_eCompuTraceDataContextType = value; }
		}

		/// <summary>
		/// Assigns a new ID to every inserted key entity whose ID has not been set yet.
		/// </summary>
		public void AssignKeyEntityIDs(ChangeSet changes)
		{
			foreach (var keyEntity in changes.Inserts.OfType<Interfaces.IKeyEntity<Guid>>())
			{
				if (keyEntity.GetEntityID(Mapping) == Guid.Empty)
					keyEntity.AssignEntityID(Mapping, Guid.NewGuid());
			}
		}

		public event EventHandler<DataContexts.SubmittedChangesEventArgs> SubmittedChanges;

		/// <summary>
		/// Convenience wrapper that calls SubmitChanges(failureMode, false).
		/// </summary>
		public override void SubmitChanges(ConflictMode failureMode)
		{
			SubmitChanges(failureMode, false);
		}

		/// <summary>
		/// Indicates whether there is any underlying pending changes for any of the three ChangeSet 'changeType' sets.
		/// </summary>
		public bool CheckForChanges()
		{
			ChangeSet changes;

			try
			{
				changes = GetChangeSet();
			}
			catch (Exception e)
			{
				TraceHelper.WriteLine("SubmitChanges(..)@GetChangeSet() failed: " + e.Message, DebugMessageCategory.Error);
				throw;
			}

			var deleteSets = changes.Deletes.Select(o => o.GetType()).Distinct().ToList();
			var insertSets = changes.Inserts.Select(o => o.GetType()).Distinct().ToList();
			var updateSets = changes.Updates.Select(o => o.GetType()).Distinct().ToList();

			bool hasDeleteChanges = deleteSets.Any();
			bool hasInsertChanges = insertSets.Any();
			bool hasUpdateChanges = updateSets.Any();
			return hasDeleteChanges || hasInsertChanges || hasUpdateChanges;
		}

		/// <summary>
		/// Calls base.SubmitChanges(..) after running the user defined heat sink triggers (project databases only, not for
		/// collaboration operations) and assigning IDs to inserted key entities that have none.
		/// Change conflicts are resolved by keeping the local changes and submitting again.
		/// Raises a SubmittedChanges event to which one can subscribe to intercept any and all 'commit to database' operations.
		/// </summary>
		public void SubmitChanges(ConflictMode failureMode, bool isCollaborationOperation)
		{
			ChangeSet changes;

			try
			{
				changes = GetChangeSet();
			}
			catch (Exception e)
			{
				TraceHelper.WriteLine("SubmitChanges(..)@GetChangeSet() failed: " + e.Message, DebugMessageCategory.Error);
				throw;
			}

			var deleteSets = changes.Deletes.Select(o => o.GetType()).Distinct().ToList();
			var insertSets = changes.Inserts.Select(o => o.GetType()).Distinct().ToList();
			var updateSets = changes.Updates.Select(o => o.GetType()).Distinct().ToList();

#if (!LIBRARY)
			if (CompuTraceDataContextType == e_CompuTraceDataContextType.ProjectDB && isCollaborationOperation == false)
			{
				ExecuteUserDefinedHeatSinkTriggers(changes);
			}
#endif
			//following is needed to insert a newly created entity that has the ID also set. Also needed to insert sets of entities when 
			//clients are performing collaboration operations.
			AssignKeyEntityIDs(GetChangeSet());

			try
			{
				base.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
			}
			catch (System.Data.Linq.ChangeConflictException cc)
			{
				TraceHelper.WriteLine(cc.Message, DebugMessageCategory.Error);
				Trace.Indent();
				foreach (var oc in ChangeConflicts)
				{
					TraceHelper.WriteLine(DebugMessageCategory.Error, "ChangeConflict: Object = '{0}', MemberConflicts: {1}",
						oc.Object.GetType().Name, string.Join(", ", oc.MemberConflicts.Select(mc => mc.Member.Name)));
					foreach (var mc in oc.MemberConflicts)
					{
						mc.Resolve(RefreshMode.KeepChanges);
					}
				}
				Trace.Unindent();
				base.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
			}
			catch (System.Data.SqlClient.SqlException sqle)
			{
				var exceptionType = EnumHelper.ToEnumOrDefault(sqle.Number, GalviniaDataExceptionType.Unknown);

				throw new GalviniaDataException(exceptionType == 0 ? sqle.Message : string.Empty, exceptionType, sqle);
			}

			//create event args and raise event
			DataContexts.SubmittedChangesEventArgs args = 
				new DataContexts.SubmittedChangesEventArgs(deleteSets, insertSets, updateSets);
			SubmittedChanges?.Invoke(this, args);
		}

		public bool HasUnsavedChanges()
		{
			ChangeSet changes = GetChangeSet();

			var deleteSets = changes.Deletes.Select(o => o.GetType()).Distinct().ToList();
			var insertSets = changes.Inserts.Select(o => o.GetType()).Distinct().ToList();
			var updateSets = changes.Updates.Select(o => o.GetType()).Distinct().ToList();

			bool hasDeleteChanges = deleteSets.Any();
			bool hasInsertChanges = insertSets.Any();
			bool hasUpdateChanges = updateSets.Any();

			return hasDeleteChanges || hasInsertChanges || hasUpdateChanges;
		}

		/// <summary>
		/// Executes the user defined heat sink triggers to 
		/// allow for changes to a source heat sink to be mirrored in its counterpart Sl/Im heat sinks
		/// </summary>
		private void ExecuteUserDefinedHeatSinkTriggers(ChangeSet changes)
		{
			#region Inserts

			var oHeatSinksToInsert = changes.Inserts.OfType<HeatSink>().Where(hs => hs.UserDefined);
			foreach (var insHS in oHeatSinksToInsert)
			{
				LoadHeatSinkAssociations(insHS);

				//When a source heat sink is inserted into the db, 
				//we must insert a counterpart heat sink that is of the other unit type
				//example:  if an SI heatsink is inserted, we must also insert its IM counterpart heatsink
				InsertMirrorHeatSink(insHS);
			}

			foreach (var insHSPP in changes.Inserts.OfType<HeatSinkPipeProperty>()
				.Where(hspp =>
					   !oHeatSinksToInsert.Select(hs => hs.HeatSinkID).Contains(hspp.HeatSinkID)))
			{
				InsertMirrorHeatSinkPipeProperty(insHSPP);
			}

			#endregion //Inserts

			#region Updates

			//Update HeatSink properties

			foreach (var updHS in changes.Updates.OfType<HeatSink>().Where(hs => hs.UserDefined))
			{
				LoadHeatSinkAssociations(updHS);
				UpdateMirrorHeatSink(updHS);
			}

			//Update Pipe Properties

			foreach (var updHSPP in changes.Updates.OfType<HeatSinkPipeProperty>().Where(hspp => hspp.HeatSink.UserDefined))
			{
				UpdateMirrorHeatSinkPipeProperty(updHSPP);
			}

			#endregion //Updates

			#region Deletes

			// Delete any owned sister entities that will be left as orphans because of the source's deletion
			var oHeatSinksToDelete = changes.Deletes.OfType<HeatSink>().Where(hs => hs.UserDefined);
			foreach (var delHS in oHeatSinksToDelete)
			{
				LoadHeatSinkAssociations(delHS);

				DeleteMirrorHeatSink(delHS);
			}
			
			var pairs = changes.Deletes
								.OfType<HeatSinkPipeProperty>()
								.Select(hspp => new { hspp, originalHSPP = HeatSinkPipeProperties.GetOriginalEntityState(hspp) })
								.Where(a =>
									!oHeatSinksToDelete.Select(hs => hs.HeatSinkID).Contains(a.originalHSPP.HeatSinkID))
								.Select(a => a.hspp);

			foreach (var delHSPP in pairs)
			{
				DeleteMirrorHeatSinkPipeProperty(delHSPP);
			}

			#endregion //Deletes
		}

		private void LoadHeatSinkAssociations(HeatSink hs)
		{
			if (hs.Unit == null)
				hs.Unit = Units.GetOrDefault(hs.UnitID);

			if (hs.HeatSinkCableCalculation == null)
				hs.HeatSinkCableCalculation = HeatSinkCableCalculations.GetOrDefault(hs.HeatSinkCableCalculationID);

			if (hs.HeatSinkType == null)
				hs.HeatSinkType = HeatSinkTypes.GetOrDefault(hs.HeatSinkTypeID);
		}

		#region ExecuteUserDefinedHeatSinkTriggers Help Methods

		//Inserts

		/// <summary>
		/// Inserts a 'counterpart' unit heat sink mirroring many of the given heat sink's properties
		/// </summary>
		/// <remarks>
		/// Counter part insertion occurs when a user defines an SI or IM heat sink.
		/// Logic here inserts the opposite unit heat sink into the db as a mirrored entity.
		/// </remarks>
		private void InsertMirrorHeatSink(HeatSink sourceHeatSink )
		{
			//if this is a user defined heatsink, we must keep the SI and IM heat sinks in mirror
			if (sourceHeatSink.UserDefined)
			{
				var sourceUnit = sourceHeatSink.Unit;

				var mirroredUnit = Units.GetUnit(sourceUnit.PipeMetric, sourceUnit.InsulationMetric, sourceUnit.TemperatureMetric, !sourceUnit.GeneralMetric);

				#region Insert Sister HeatSink

				//insert another heat sink of the other metric
				var sisterHeatSink = new HeatSink
					{
						HeatSinkID = Guid.NewGuid(),
						Unit = mirroredUnit ,
					};

				sourceHeatSink.CopyHeatSinkProperties(sisterHeatSink);
				#endregion //Insert Sister HeatSink

				#region Insert Sister HeatSinkPipe Properties

				foreach (var hspp in sourceHeatSink.HeatSinkPipeProperties_HeatSinkID)
				{
					sisterHeatSink.AddNewSisterHeatSinkPipeProperty(hspp);
				}

				#endregion //Insert Sister HeatSinkPipe Properties

				//assign owner 
				IOwnedEntityExtensions.CopyOwner(sourceHeatSink, sisterHeatSink);
			}
		}

		//Updates

		/// <summary>
		/// Updates sister heatsink properities equaling the supplied heatsinks for updates
		/// </summary>
		/// <remarks>See Remarks in UpdateMirrorHeatSinkPipeProperty</remarks>
		private void UpdateMirrorHeatSink(HeatSink sourceHeatSink)
		{
			if (sourceHeatSink.UserDefined)
			{
				foreach (var sister in sourceHeatSink.GetSisterHeatSinks(this).ToList())
				{
					sourceHeatSink.CopyHeatSinkProperties(sister);
					IOwnedEntityExtensions.CopyOwner(sourceHeatSink, sister);
				}
			}
		}

		//Delete

		/// <summary>
		/// Deletes 'sister' heat sinks along with their pipe properties of the same heatsinkID
		/// when a user deletes a HeatSink.
		/// </summary>
		/// <param name="sourceHeatSink">The heat sink that is to be deleted</param>
		private void DeleteMirrorHeatSink(HeatSink sourceHeatSink)
		{
			if (sourceHeatSink.UserDefined)
			{
				foreach (var sisterHeatSink in sourceHeatSink.GetSisterHeatSinks(this).ToList())
				{
					//find all the sister HSPPs and delete them too.
					var sisterHSPPs = HeatSinkPipeProperties.Where(hspp => hspp.HeatSinkID == sisterHeatSink.HeatSinkID);
					HeatSinkPipeProperties.DeleteAllAttachedOnSubmit(sisterHSPPs);

					var sourceOwner = HeatSinkOwners.SingleOrDefault(hso => hso.HeatSinkID == sisterHeatSink.HeatSinkID);
					if (sourceOwner != null)
						HeatSinkOwners.DeleteAttachedOnSubmit(sourceOwner);

					HeatSinks.DeleteAttachedOnSubmit(sisterHeatSink);
				}
			}
		}


		//Inserts


		/// <summary>
		/// Inserts a mirror of the HeatSinkPipeProperty for the insert set operation 
		/// </summary>
		/// <remarks>See Remarks in UpdateMirrorHeatSinkPipeProperty</remarks>
		private void InsertMirrorHeatSinkPipeProperty(HeatSinkPipeProperty sourceHSPP)
		{
			var sisterHeatSinks = sourceHSPP.HeatSink.GetSisterHeatSinks(this).ToList();

			if (sourceHSPP.HeatSink.UserDefined)
			{
				foreach (var sisterHeatSink in sisterHeatSinks)
				{
					sisterHeatSink.AddNewSisterHeatSinkPipeProperty(sourceHSPP);
				}
			}
		}
		#endregion //ExecuteUserDefinedHeatSinkTriggers Help Methods
		
		#region Update/Delete triggers for HeatSinkPipeProperty

		/// <summary>
		/// Performs an update to the the mirrored heat sink pipe property selected based on
		/// the HeatSinkID and the PipeTypeID of the original HSPP.
		/// </summary>
		/// <remarks>In this context, there is only one allowed change that is/can take place:
		/// The 'oldHeatSink' value that represents the HeatSinkID VALUE is NOT allowed to change when values of the HSPP are edited
		/// , and therefor is not considered in any way. Only the AboveGradeHeight and BelowGradeDepth are considered changable.
		/// Therefor the PipeTypeID(Which is the OLD value of the pipe type) is used to find the mirror HSPP 
		/// that needs to be updated to contain equivalent values of the Above and Below heights.
		/// </remarks>
		private void UpdateMirrorHeatSinkPipeProperty(HeatSinkPipeProperty hspp)
		{
			Guid oldHeatSink = HeatSinkPipeProperties.GetOriginalEntityState(hspp).HeatSinkID;

			var sourceHeatSink = HeatSinks.Get(oldHeatSink);
			var sisterHSPPs = hspp.GetSisterHSPPs(this).ToList();

			if (sourceHeatSink.UserDefined)
			{
				foreach (var sister in sisterHSPPs)
				{
					hspp.CopyAndConvertHeatSinkPipeProperties(sister);
				}
			}
		}

		/// <summary>
		/// Performs deletes that need to take place when the user deletes a
		/// heat sink pipe property.  
		/// </summary>
		private void DeleteMirrorHeatSinkPipeProperty(HeatSinkPipeProperty hspp)
		{
			Guid oldHeatSink = HeatSinkPipeProperties.GetOriginalEntityState(hspp).HeatSinkID;

			var sourceHeatSink = HeatSinks.Get(oldHeatSink);
			var sisterHSPPs = hspp.GetSisterHSPPs(this).ToList();

			if (sourceHeatSink.UserDefined)
			{
				HeatSinkPipeProperties.DeleteAllAttachedOnSubmit(sisterHSPPs);
			}

		}
		#endregion //Update/Delete triggers for HeatSinkPipeProperty
	}
}
#pragma warning restore 1591
