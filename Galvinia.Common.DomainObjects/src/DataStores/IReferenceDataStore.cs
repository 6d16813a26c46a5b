/*
 * Extends IDataStore with read access to reference data: electrical standards, cable families,
 * catalog parts, heat sinks, insulation, pipes, process fluids, units, users, projects, design
 * results and static coefficient tables. Most collections are IQueryable, so callers can compose
 * filters on them before anything is enumerated. A few are IList instead, which are held in memory
 * and can be changed through the interface. A maintainer switching a member between the two kinds
 * changes how every caller's LINQ query runs.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Also an IDataStore, so SubmitChanges, HasUnsavedChanges and Dispose apply to the reference
    /// store too.
    /// </summary>
    public interface IReferenceDataStore : IDataStore
    {
        /// <summary>
        /// CompuTrace Versions 5.5 & below had some default entities (Heat Sinks, Insulation Types) loaded once per project's unit.
        /// </summary>
        void LoadReferenceByProjectData(Unit unit, ElectricalStandardsAgency agency);

        IQueryable<ComponentControlTypeSelection> ComponentControlTypeSelections { get; }

        IQueryable<CableFamily> CableFamilies { get; }
        IQueryable<CatalogPart> CatalogParts { get; }
        IQueryable<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; }
        IQueryable<ElectricalStandardsClass> ElectricalStandardsClasses { get; }
        IQueryable<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; }
        IQueryable<ElectricalStandardsGroup> ElectricalStandardsGroups { get; }
        IQueryable<TClass> TClasses { get; }
        IQueryable<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes { get; }
        /// <summary>
        /// Unlike its queryable neighbours this is an IList, so callers work on an in-memory
        /// collection and can add or remove entries directly.
        /// </summary>
        IList<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes { get; }
        IQueryable<TemperatureControlType> TemperatureControlTypes { get; }
        IQueryable<MIQMethodOfProtection> MIQMethodOfProtections { get; }
        IQueryable<MIQQuickDisconnect> MIQQuickDisconnects { get; }

        /// <summary>
        /// objectType is optional and defaults to null; C# bakes that default into each call site
        /// at compile time, so changing it here needs callers recompiled.
        /// </summary>
        void ReloadUDEs(System.Type objectType = null);
        /// <summary>
        /// These user-definable lists are IList rather than IQueryable, so LINQ over them resolves
        /// to in-memory LINQ to Objects.
        /// </summary>
        IList<HeatSink> HeatSinks { get; }
        IList<InsulationType> InsulationTypes { get; }
        IList<InsulationDimension> InsulationDimensions { get; }
        IList<PipeType> PipeTypes { get; }
        IList<PipeSize> PipeSizes { get; }
        IList<ProcessFluid> ProcessFluids { get; }
        IQueryable<MIQColdLeadLength> MIQColdLeadLengths { get; }
        IQueryable<WeatherBarrier> WeatherBarriers { get; }
        IQueryable<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes { get; }
        IQueryable<AluminumTape> AluminumTapes { get; }
        IQueryable<AnalysisType> AnalysisTypes { get; }
        IQueryable<NodeType> NodeTypes { get; }
        IQueryable<InsulationSize> InsulationSizes { get; }
        IQueryable<InstallationMethod> InstallationMethods { get; }
        IQueryable<HeatSinkType> HeatSinkTypes { get; }
        IQueryable<HeatSinkCableCalculation> HeatSinkCableCalculations { get; }
        IQueryable<MIQUsageMarking> MIQUsageMarkings { get; }
        IQueryable<ChemicalExposure> ChemicalExposures { get; }
        IQueryable<CircumferentialFixingTape> CircumferentialFixingTapes { get; }
        IQueryable<CircuitBreakerType> CircuitBreakerTypes { get; }
        IQueryable<CircuitConfiguration> CircuitConfigurations { get; }
        IQueryable<ComponentType> ComponentTypes { get; }
        IQueryable<ComponentField> ComponentFieldTypes { get; }
        IQueryable<DefaultTagField> DefaultTagFields { get; }
        IQueryable<TagLayer> TagLayers { get; }
        IQueryable<TagTemplateLabel> TagTemplateLabels { get; }
        IQueryable<CatalogPartLocalControl> CatalogPartLocalControls { get; }
        IQueryable<CatalogPartSensor> CatalogPartSensors { get; }
        IQueryable<ComponentCatalogPart> ComponentCatalogParts { get; }
        IQueryable<StandardPipeDiameter> StandardPipeDiameters { get; }
        IList<ReportTemplate> ReportTemplates { get; }
        IQueryable<StandardInsulationDimension> StandardInsulationDimensions { get; }
        IQueryable<MIQColdLeadSize> MIQColdLeadSizes { get; }
        IList<Culture> Cultures { get; }
        IList<BillOfMaterialsEntry> BillOfMaterialsEntries { get; }
        IQueryable<BOMPackageGrouping> BOMPackageGroupings { get; }
        IQueryable<SelectableCatalogPart> DefaultSelectableCatalogParts { get; }
        IQueryable<Unit> Units { get; }
        /// <summary>
        /// Looks a unit up by an int id, unlike the Guid keys used by user-definable entities.
        /// </summary>
        Unit GetUnitByID(int unitId);
        IList<User> Users { get; }
        IList<UserSetting> UserSettings { get; }
        IList<Project> Projects { get; }
        /// <summary>
        /// Also declared with the same type on IProjectListDataStore, while Projects above is an
        /// in-memory IList of full Project entities rather than list items.
        /// </summary>
        IQueryable<ProjectListItem> ProjectList { get; }
        IList<DesignStatus> DesignStatuses { get; }
        IQueryable<DesignError> DesignErrors { get; }
        IQueryable<DesignControllerSelectionResult> DesignControllerSelectionResults { get; }
        IQueryable<Compatibility> Compatibilities { get; }
        IQueryable<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; }
        IQueryable<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; }
        IQueryable<STATICDATA_QCoefficient_CT> STATICDATA_QCoefficient_CTs { get; }
        IQueryable<STATICDATA_VCorCoefficient_CT> STATICDATA_VCorCoefficient_CTs { get; }
    }
}
