/*
 * Defines the Entity Framework 6 context for a database-first model. It binds to the configuration
 * entry named ComputraceEntities, refuses to build a Code First model, and exposes one DbSet per
 * entity type for queries and change tracking. Callers either use the configured connection as is
 * or pass their own connection string. Passing a string also turns off database initialization for
 * this context type. Entities returned through these sets have virtual navigation properties, so
 * related rows can load on first access while the context that loaded them is still alive.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// A context tracks every entity it loads until it is disposed, so a long-lived instance keeps
    /// growing and can hand back stale data; create one per unit of work and dispose it.
    /// </summary>
    public class ComputraceEntities : DbContext
    {
        /// <summary>
        /// Resolves the connection from the configuration entry named ComputraceEntities. With the
        /// name= form, a missing entry makes EF fail on first use rather than fall back to a
        /// database of that name. Unlike the other constructor, this one leaves the initializer
        /// untouched, so whatever initializer is registered for this type at that moment runs on
        /// first use.
        /// </summary>
        public ComputraceEntities()
            : base("name=ComputraceEntities")
        {
        }
    
        /// <summary>
        /// Lets the caller choose the database at run time. Reading Database.Connection resolves
        /// the named entry first and then its string is overwritten, so the ComputraceEntities
        /// entry must still exist in configuration even when a string is passed.
        /// </summary>
        public ComputraceEntities(string connectionString)
            : base("name=ComputraceEntities")
        {
            // SetInitializer is static per context type, not per instance. Passing null disables
            // database creation and model checks for every ComputraceEntities created afterwards
            // in the process, including ones built with the parameterless constructor.
            Database.SetInitializer<ComputraceEntities>(null);
            // Overwrites the string on the connection object that Database.Connection returns, so
            // the value must be in the form that connection type accepts. The change takes effect
            // because the context has not yet opened the connection or run a query.
            base.Database.Connection.ConnectionString = connectionString;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it has to build a model by Code First conventions. Throwing
            // UnintentionalCodeFirstException stops the context from silently inventing a model
            // and schema when the named connection does not supply one, so the problem surfaces on
            // first use of the context.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext finds these public settable DbSet properties by reflection during construction
        /// and assigns each one, so no code here fills them. They are virtual so a test double can
        /// override them.
        /// </summary>
        public virtual DbSet<AluminumTape> AluminumTapes { get; set; }
        public virtual DbSet<AnalysisType> AnalysisTypes { get; set; }
        public virtual DbSet<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        public virtual DbSet<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        public virtual DbSet<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
        public virtual DbSet<Cable> Cables { get; set; }
        public virtual DbSet<CableCoefficient> CableCoefficients { get; set; }
        public virtual DbSet<CableFamily> CableFamilies { get; set; }
        public virtual DbSet<CableFamilyCertification> CableFamilyCertifications { get; set; }
        public virtual DbSet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public virtual DbSet<CablePart> CableParts { get; set; }
        public virtual DbSet<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
        public virtual DbSet<CatalogPart> CatalogParts { get; set; }
        public virtual DbSet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        public virtual DbSet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        public virtual DbSet<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }
        public virtual DbSet<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
        public virtual DbSet<CatalogPartControlSwitchType> CatalogPartControlSwitchTypes { get; set; }
        public virtual DbSet<CatalogPartControlType> CatalogPartControlTypes { get; set; }
        public virtual DbSet<CatalogPartImage> CatalogPartImages { get; set; }
        public virtual DbSet<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }
        public virtual DbSet<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
        public virtual DbSet<CatalogPartSensor> CatalogPartSensors { get; set; }
        public virtual DbSet<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
        public virtual DbSet<CatalogPartType> CatalogPartTypes { get; set; }
        public virtual DbSet<CircuitBreakerType> CircuitBreakerTypes { get; set; }
        public virtual DbSet<CircuitConfiguration> CircuitConfigurations { get; set; }
        public virtual DbSet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        public virtual DbSet<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes { get; set; }
        public virtual DbSet<CircuitOwner> CircuitOwners { get; set; }
        public virtual DbSet<CircuitReference> CircuitReferences { get; set; }
        public virtual DbSet<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes { get; set; }
        public virtual DbSet<CircumferentialFixingTape> CircumferentialFixingTapes { get; set; }
        public virtual DbSet<CoefficientType> CoefficientTypes { get; set; }
        public virtual DbSet<Compatibility> Compatibilities { get; set; }
        public virtual DbSet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        public virtual DbSet<CompatibilityEntry> CompatibilityEntries { get; set; }
        public virtual DbSet<CompatibilityEntryType> CompatibilityEntryTypes { get; set; }
        public virtual DbSet<CompatibilityType> CompatibilityTypes { get; set; }
        public virtual DbSet<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }
        public virtual DbSet<Component> Components { get; set; }
        public virtual DbSet<ComponentCatalogPart> ComponentCatalogParts { get; set; }
        public virtual DbSet<ComponentControlTypeSelection> ComponentControlTypeSelections { get; set; }
        public virtual DbSet<ComponentType> ComponentTypes { get; set; }
        public virtual DbSet<ConnectionComponentTag> ConnectionComponentTags { get; set; }
        public virtual DbSet<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        public virtual DbSet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
        public virtual DbSet<Culture> Cultures { get; set; }
        public virtual DbSet<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
        public virtual DbSet<DesignConnection> DesignConnections { get; set; }
        public virtual DbSet<DesignControllerSelectionResult> DesignControllerSelectionResults { get; set; }
        public virtual DbSet<DesignError> DesignErrors { get; set; }
        public virtual DbSet<DesignErrorSuggestedSolution> DesignErrorSuggestedSolutions { get; set; }
        public virtual DbSet<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
        public virtual DbSet<DesignHeaterSet> DesignHeaterSets { get; set; }
        public virtual DbSet<DesignMIQHeater> DesignMIQHeaters { get; set; }
        public virtual DbSet<DesignSegment> DesignSegments { get; set; }
        public virtual DbSet<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
        public virtual DbSet<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        public virtual DbSet<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }
        public virtual DbSet<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        public virtual DbSet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
        /// <summary>
        /// The set is named DesignStatus while its element type is DesignStatu, and DesignCircuit
        /// names the navigation DesignStatu, so a search for usages needs both spellings.
        /// </summary>
        public virtual DbSet<DesignStatu> DesignStatus { get; set; }
        public virtual DbSet<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
        public virtual DbSet<ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }
        public virtual DbSet<ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypes { get; set; }
        public virtual DbSet<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        public virtual DbSet<ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSets { get; set; }
        public virtual DbSet<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        public virtual DbSet<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
        public virtual DbSet<HeatSink> HeatSinks { get; set; }
        public virtual DbSet<HeatSinkCableCalculation> HeatSinkCableCalculations { get; set; }
        public virtual DbSet<HeatSinkOwner> HeatSinkOwners { get; set; }
        public virtual DbSet<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
        public virtual DbSet<HeatSinkType> HeatSinkTypes { get; set; }
        public virtual DbSet<InstallationMethod> InstallationMethods { get; set; }
        public virtual DbSet<InsulationDimension> InsulationDimensions { get; set; }
        public virtual DbSet<InsulationKValue> InsulationKValues { get; set; }
        public virtual DbSet<InsulationSize> InsulationSizes { get; set; }
        public virtual DbSet<InsulationType> InsulationTypes { get; set; }
        public virtual DbSet<InsulationTypeOwner> InsulationTypeOwners { get; set; }
        public virtual DbSet<LocalConfiguration> LocalConfigurations { get; set; }
        public virtual DbSet<LogEntry> LogEntries { get; set; }
        public virtual DbSet<LogEntryType> LogEntryTypes { get; set; }
        public virtual DbSet<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        public virtual DbSet<MIQColdLeadLength> MIQColdLeadLengths { get; set; }
        public virtual DbSet<MIQColdLeadSize> MIQColdLeadSizes { get; set; }
        public virtual DbSet<MIQMethodOfProtection> MIQMethodOfProtections { get; set; }
        public virtual DbSet<MIQQuickDisconnect> MIQQuickDisconnects { get; set; }
        public virtual DbSet<MIQUsageMarking> MIQUsageMarkings { get; set; }
        public virtual DbSet<Node> Nodes { get; set; }
        public virtual DbSet<NodeType> NodeTypes { get; set; }
        public virtual DbSet<PipeSize> PipeSizes { get; set; }
        public virtual DbSet<PipeType> PipeTypes { get; set; }
        public virtual DbSet<PipeTypeOwner> PipeTypeOwners { get; set; }
        public virtual DbSet<ProcessFluid> ProcessFluids { get; set; }
        public virtual DbSet<ProcessFluidOwner> ProcessFluidOwners { get; set; }
        public virtual DbSet<Project> Projects { get; set; }
        public virtual DbSet<ProjectOwner> ProjectOwners { get; set; }
        public virtual DbSet<ReportTemplate> ReportTemplates { get; set; }
        public virtual DbSet<SegmentHeatSink> SegmentHeatSinks { get; set; }
        public virtual DbSet<SegmentReference> SegmentReferences { get; set; }
        public virtual DbSet<StandardInsulationDimension> StandardInsulationDimensions { get; set; }
        public virtual DbSet<StandardPipeDiameter> StandardPipeDiameters { get; set; }
        /// <summary>
        /// These three sets share their names with their entity types, so inside this class the
        /// bare identifier can mean the property or the type. C# picks one by context; writing
        /// this. before the property name removes the doubt when editing.
        /// </summary>
        public virtual DbSet<STATICDATA_QCoefficients> STATICDATA_QCoefficients { get; set; }
        public virtual DbSet<STATICDATA_SeriesCableCategory> STATICDATA_SeriesCableCategory { get; set; }
        public virtual DbSet<STATICDATA_VCorCoefficients> STATICDATA_VCorCoefficients { get; set; }
        public virtual DbSet<TClass> TClasses { get; set; }
        public virtual DbSet<TClassCompatibility> TClassCompatibilities { get; set; }
        public virtual DbSet<TemperatureControlType> TemperatureControlTypes { get; set; }
        public virtual DbSet<Unit> Units { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserSetting> UserSettings { get; set; }
        public virtual DbSet<Version> Versions { get; set; }
        public virtual DbSet<WeatherBarrier> WeatherBarriers { get; set; }
        /// <summary>
        /// The sets from here down are outside the alphabetical order above; declaration order has
        /// no effect on mapping or on the order of query results.
        /// </summary>
        public virtual DbSet<BOMPackageGrouping> BOMPackageGroupings { get; set; }
        public virtual DbSet<Segment> Segments { get; set; }
        public virtual DbSet<Connection> Connections { get; set; }
        public virtual DbSet<Circuit> Circuits { get; set; }
        public virtual DbSet<ChemicalExposure> ChemicalExposures { get; set; }
        public virtual DbSet<ComponentField> ComponentFields { get; set; }
        public virtual DbSet<BillOfMaterialsCustomEntry> BillOfMaterialsCustomEntries { get; set; }
        public virtual DbSet<DesignCircuit> DesignCircuits { get; set; }
        public virtual DbSet<DefaultTagField> DefaultTagFields { get; set; }
        public virtual DbSet<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
        public virtual DbSet<SelectableCatalogPart> SelectableCatalogParts { get; set; }
        public virtual DbSet<AvailableComponent> AvailableComponents { get; set; }
        public virtual DbSet<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
        public virtual DbSet<ConnectionComponent> ConnectionComponents { get; set; }
        public virtual DbSet<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
        public virtual DbSet<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes { get; set; }
        public virtual DbSet<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }
        /// <summary>
        /// Breakers attach to design circuits and design heater sets through DesignCircuitBreakers
        /// and DesignHeaterSetBreakers, where each link row carries its own Guid key plus both
        /// foreign keys.
        /// </summary>
        public virtual DbSet<Breaker> Breakers { get; set; }
        public virtual DbSet<BreakerPhaseType> BreakerPhaseTypes { get; set; }
        public virtual DbSet<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        public virtual DbSet<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        public virtual DbSet<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        public virtual DbSet<Panel> Panels { get; set; }
        public virtual DbSet<PanelControllerType> PanelControllerTypes { get; set; }
        public virtual DbSet<PanelOwner> PanelOwners { get; set; }
        public virtual DbSet<DefaultComponent> DefaultComponents { get; set; }
        public virtual DbSet<StandardsDivision> StandardsDivisions { get; set; }
        public virtual DbSet<StandardsAgencyType> StandardsAgencyTypes { get; set; }
        public virtual DbSet<StandardsClassType> StandardsClassTypes { get; set; }
        public virtual DbSet<StandardsDivisionType> StandardsDivisionTypes { get; set; }
        public virtual DbSet<StandardsGroupType> StandardsGroupTypes { get; set; }
        public virtual DbSet<StandardsZoneType> StandardsZoneTypes { get; set; }
        public virtual DbSet<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
        public virtual DbSet<StandardsGroupClassZone> StandardsGroupClassZones { get; set; }
        public virtual DbSet<MIQColdLeadGauge> MIQColdLeadGauges { get; set; }
        public virtual DbSet<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
        public virtual DbSet<MIQDesignType> MIQDesignTypes { get; set; }
        public virtual DbSet<MIQFittingSize> MIQFittingSizes { get; set; }
        public virtual DbSet<MIQUnitType> MIQUnitTypes { get; set; }
    }
}
