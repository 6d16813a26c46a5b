/*
 * Declares the entity collections the context exposes, so code written against this contract can
 * be handed either the EF context or another implementation. ComputraceEntities implements it
 * through its own virtual properties. Each set must therefore appear in both places with the same
 * name and element type.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Data.Entity;

    /// <summary>
    /// Holds only the sets: SaveChanges, Dispose and Database belong to DbContext and cannot be
    /// reached through this type. A caller holding only the interface can query and stage additions
    /// or removals but cannot commit them without the concrete context.
    /// </summary>
    public interface IComputraceEntities
    {
        /// <summary>
        /// Each member is a get/set DbSet. An implementation other than ComputraceEntities must
        /// supply working sets itself, because EF fills these properties automatically only on
        /// DbContext subclasses. In EF6 DbSet has a protected constructor, so a test double can
        /// derive from it.
        /// </summary>
        DbSet<AluminumTape> AluminumTapes { get; set; }
        DbSet<AnalysisType> AnalysisTypes { get; set; }
        DbSet<AvailableComponent> AvailableComponents { get; set; }
        DbSet<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }
        DbSet<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        DbSet<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        DbSet<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
        DbSet<BOMPackageGrouping> BOMPackageGroupings { get; set; }
        DbSet<Breaker> Breakers { get; set; }
        DbSet<BreakerPhaseType> BreakerPhaseTypes { get; set; }
        DbSet<Cable> Cables { get; set; }
        DbSet<CableCoefficient> CableCoefficients { get; set; }
        DbSet<CableFamily> CableFamilies { get; set; }
        DbSet<CableFamilyCertification> CableFamilyCertifications { get; set; }
        DbSet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        DbSet<CablePart> CableParts { get; set; }
        DbSet<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
        DbSet<CatalogPart> CatalogParts { get; set; }
        DbSet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        DbSet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        DbSet<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }
        DbSet<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
        DbSet<CatalogPartControlSwitchType> CatalogPartControlSwitchTypes { get; set; }
        DbSet<CatalogPartControlType> CatalogPartControlTypes { get; set; }
        DbSet<CatalogPartImage> CatalogPartImages { get; set; }
        DbSet<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }
        DbSet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
        DbSet<CatalogPartSensor> CatalogPartSensors { get; set; }
        DbSet<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
        DbSet<CatalogPartType> CatalogPartTypes { get; set; }
        DbSet<ChemicalExposure> ChemicalExposures { get; set; }
        /// <summary>
        /// Queries on one set do not load rows from related sets; related Circuit data such as its
        /// project or connections is fetched only when the query asks for it.
        /// </summary>
        DbSet<Circuit> Circuits { get; set; }
        DbSet<CircuitBreakerType> CircuitBreakerTypes { get; set; }
        DbSet<CircuitConfiguration> CircuitConfigurations { get; set; }
        DbSet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        DbSet<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes { get; set; }
        DbSet<CircuitOwner> CircuitOwners { get; set; }
        DbSet<CircuitReference> CircuitReferences { get; set; }
        DbSet<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
        DbSet<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes { get; set; }
        DbSet<CircumferentialFixingTape> CircumferentialFixingTapes { get; set; }
        DbSet<CoefficientType> CoefficientTypes { get; set; }
        DbSet<Compatibility> Compatibilities { get; set; }
        DbSet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        DbSet<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; }
        DbSet<CompatibilityEntry> CompatibilityEntries { get; set; }
        DbSet<CompatibilityEntryType> CompatibilityEntryTypes { get; set; }
        DbSet<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; }
        DbSet<CompatibilityType> CompatibilityTypes { get; set; }
        DbSet<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }
        DbSet<Component> Components { get; set; }
        DbSet<ComponentCatalogPart> ComponentCatalogParts { get; set; }
        DbSet<ComponentControlTypeSelection> ComponentControlTypeSelections { get; set; }
        DbSet<ComponentField> ComponentFields { get; set; }
        DbSet<ComponentType> ComponentTypes { get; set; }
        DbSet<Connection> Connections { get; set; }
        DbSet<ConnectionComponent> ConnectionComponents { get; set; }
        DbSet<ConnectionComponentTag> ConnectionComponentTags { get; set; }
        DbSet<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        DbSet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
        DbSet<Culture> Cultures { get; set; }
        DbSet<DefaultComponent> DefaultComponents { get; set; }
        DbSet<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
        DbSet<DefaultTagField> DefaultTagFields { get; set; }
        DbSet<DesignCircuit> DesignCircuits { get; set; }
        DbSet<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        DbSet<DesignConnection> DesignConnections { get; set; }
        DbSet<DesignControllerSelectionResult> DesignControllerSelectionResults { get; set; }
        DbSet<DesignError> DesignErrors { get; set; }
        DbSet<DesignErrorSuggestedSolution> DesignErrorSuggestedSolutions { get; set; }
        DbSet<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
        DbSet<DesignHeaterSet> DesignHeaterSets { get; set; }
        DbSet<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        DbSet<DesignMIQHeater> DesignMIQHeaters { get; set; }
        DbSet<DesignSegment> DesignSegments { get; set; }
        DbSet<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
        DbSet<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        DbSet<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }
        DbSet<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        DbSet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
        /// <summary>
        /// The member is named DesignStatus while its element type is DesignStatu. The concrete
        /// context uses the same pair, which implicit implementation needs in order to bind.
        /// </summary>
        DbSet<DesignStatu> DesignStatus { get; set; }
        DbSet<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
        DbSet<ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }
        DbSet<ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypes { get; set; }
        DbSet<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        DbSet<ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSets { get; set; }
        DbSet<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        DbSet<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        DbSet<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        DbSet<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
        DbSet<HeatSink> HeatSinks { get; set; }
        DbSet<HeatSinkCableCalculation> HeatSinkCableCalculations { get; set; }
        DbSet<HeatSinkOwner> HeatSinkOwners { get; set; }
        DbSet<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
        DbSet<HeatSinkType> HeatSinkTypes { get; set; }
        DbSet<InstallationMethod> InstallationMethods { get; set; }
        DbSet<InsulationDimension> InsulationDimensions { get; set; }
        DbSet<InsulationKValue> InsulationKValues { get; set; }
        DbSet<InsulationSize> InsulationSizes { get; set; }
        DbSet<InsulationType> InsulationTypes { get; set; }
        DbSet<InsulationTypeOwner> InsulationTypeOwners { get; set; }
        DbSet<LocalConfiguration> LocalConfigurations { get; set; }
        DbSet<LogEntry> LogEntries { get; set; }
        DbSet<LogEntryType> LogEntryTypes { get; set; }
        DbSet<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        DbSet<MIQColdLeadLength> MIQColdLeadLengths { get; set; }
        DbSet<MIQColdLeadSize> MIQColdLeadSizes { get; set; }
        DbSet<MIQMethodOfProtection> MIQMethodOfProtections { get; set; }
        DbSet<MIQQuickDisconnect> MIQQuickDisconnects { get; set; }
        DbSet<MIQUsageMarking> MIQUsageMarkings { get; set; }
        DbSet<Node> Nodes { get; set; }
        DbSet<NodeType> NodeTypes { get; set; }
        DbSet<Panel> Panels { get; set; }
        DbSet<PanelControllerType> PanelControllerTypes { get; set; }
        DbSet<PanelOwner> PanelOwners { get; set; }
        DbSet<PipeSize> PipeSizes { get; set; }
        DbSet<PipeType> PipeTypes { get; set; }
        DbSet<PipeTypeOwner> PipeTypeOwners { get; set; }
        DbSet<ProcessFluid> ProcessFluids { get; set; }
        DbSet<ProcessFluidOwner> ProcessFluidOwners { get; set; }
        /// <summary>
        /// Removing a Project staged through this set fails when it is saved while its circuits,
        /// panels or other required dependents still exist, because those links do not cascade.
        /// </summary>
        DbSet<Project> Projects { get; set; }
        DbSet<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }
        DbSet<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
        DbSet<ProjectOwner> ProjectOwners { get; set; }
        DbSet<ReportTemplate> ReportTemplates { get; set; }
        DbSet<Segment> Segments { get; set; }
        DbSet<SegmentHeatSink> SegmentHeatSinks { get; set; }
        DbSet<SegmentReference> SegmentReferences { get; set; }
        DbSet<SelectableCatalogPart> SelectableCatalogParts { get; set; }
        DbSet<StandardInsulationDimension> StandardInsulationDimensions { get; set; }
        DbSet<StandardPipeDiameter> StandardPipeDiameters { get; set; }
        DbSet<STATICDATA_QCoefficients> STATICDATA_QCoefficients { get; set; }
        DbSet<STATICDATA_SeriesCableCategory> STATICDATA_SeriesCableCategory { get; set; }
        DbSet<STATICDATA_VCorCoefficients> STATICDATA_VCorCoefficients { get; set; }
        DbSet<TClass> TClasses { get; set; }
        DbSet<TClassCompatibility> TClassCompatibilities { get; set; }
        DbSet<TemperatureControlType> TemperatureControlTypes { get; set; }
        DbSet<Unit> Units { get; set; }
        DbSet<User> Users { get; set; }
        DbSet<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes { get; set; }
        DbSet<UserSetting> UserSettings { get; set; }
        /// <summary>
        /// Version here resolves to this namespace's entity type ahead of System.Version, because
        /// the namespace's own types are checked before the using directive inside it.
        /// </summary>
        DbSet<Version> Versions { get; set; }
        DbSet<WeatherBarrier> WeatherBarriers { get; set; }
        DbSet<MIQColdLeadGauge> MIQColdLeadGauges { get; set; }
        DbSet<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
        DbSet<MIQDesignType> MIQDesignTypes { get; set; }
        DbSet<MIQFittingSize> MIQFittingSizes { get; set; }
        DbSet<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
        DbSet<MIQUnitType> MIQUnitTypes { get; set; }
        DbSet<StandardsAgency> StandardsAgencies { get; set; }
        DbSet<StandardsAgencyType> StandardsAgencyTypes { get; set; }
        DbSet<StandardsClass> StandardsClasses { get; set; }
        DbSet<StandardsClassType> StandardsClassTypes { get; set; }
        DbSet<StandardsDivision> StandardsDivisions { get; set; }
        DbSet<StandardsDivisionType> StandardsDivisionTypes { get; set; }
        DbSet<StandardsGroupClassZone> StandardsGroupClassZones { get; set; }
        DbSet<StandardsGroupType> StandardsGroupTypes { get; set; }
        DbSet<StandardsZone> StandardsZones { get; set; }
        DbSet<StandardsZoneClass> StandardsZoneClasses { get; set; }
        DbSet<StandardsZoneType> StandardsZoneTypes { get; set; }
        DbSet<ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
        DbSet<TagLayer> TagLayers { get; set; }
        DbSet<TagTemplateLabel> TagTemplateLabels { get; set; }
        /// <summary>
        /// The class declares that it implements this interface. Adding a set here without a
        /// matching property on ComputraceEntities therefore stops the build, while adding one to
        /// the class alone does not.
        /// </summary>
        DbSet<ProjectCircuitStatus> ProjectCircuitStatuses { get; set; }
    }
}
