/*
 * Serves every reference table and project collection the BizLib code asks for from lists in
 * memory, keyed by row type. Table<T> creates a list on first use and returns the same list
 * afterwards, and each interface member is a view over one of those lists, so rows a test adds
 * appear in every later query. Project members read from the Project property, which must be set
 * first. Saving, deleting, change tracking and events do nothing here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Tests.BizLib
{
    /// <summary>
    /// In-memory reference and project store for the BizLib tests: every table is a list the test
    /// fills with the rows it needs.
    /// </summary>
    internal class FakeDataStore : IReferenceDataStore, IProjectDataStore
    {
        /// <summary>
        /// One list per row type; Table&lt;T&gt; is the only place that adds to it, so each entry's
        /// list element type matches its key.
        /// </summary>
        private readonly Dictionary<Type, IList> m_Tables = new Dictionary<Type, IList>();

        /// <summary>
        /// The first call for a type creates and stores an empty List&lt;T&gt;, and later calls
        /// return that same list; for example, Table&lt;Unit&gt;() called twice gives one list.
        /// </summary>
        public List<T> Table<T>()
        {
            if (!m_Tables.TryGetValue(typeof(T), out var table))
            {
                m_Tables[typeof(T)] = table = new List<T>();
            }
            // The cast holds because the only list stored under typeof(T) is the List<T> made just
            // above.
            return (List<T>)table;
        }

        public Project Project { get; set; }

        #region IReferenceDataStore
        /// <summary>
        /// Loading and reloading do nothing, since the tests put every needed row into the tables
        /// directly.
        /// </summary>
        public void LoadReferenceByProjectData(Unit unit, ElectricalStandardsAgency agency) { }
        public void ReloadUDEs(Type objectType = null) { }
        /// <summary>
        /// Single throws when no unit, or more than one, has the given ID.
        /// </summary>
        public Unit GetUnitByID(int unitId) => Units.Single(u => u.UnitID == unitId);
        /// <summary>
        /// AsQueryable wraps the live list on each read, so rows added after the store was built
        /// are included in queries.
        /// </summary>
        public IQueryable<ComponentControlTypeSelection> ComponentControlTypeSelections => Table<ComponentControlTypeSelection>().AsQueryable();
        public IQueryable<CableFamily> CableFamilies => Table<CableFamily>().AsQueryable();
        public IQueryable<CatalogPart> CatalogParts => Table<CatalogPart>().AsQueryable();
        public IQueryable<ElectricalStandardsAgency> ElectricalStandardsAgencies => Table<ElectricalStandardsAgency>().AsQueryable();
        public IQueryable<ElectricalStandardsClass> ElectricalStandardsClasses => Table<ElectricalStandardsClass>().AsQueryable();
        public IQueryable<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones => Table<ElectricalStandardsDivisionOrZone>().AsQueryable();
        public IQueryable<ElectricalStandardsGroup> ElectricalStandardsGroups => Table<ElectricalStandardsGroup>().AsQueryable();
        public IQueryable<TClass> TClasses => Table<TClass>().AsQueryable();
        public IQueryable<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes => Table<CircuitEquipmentCoordinatesType>().AsQueryable();
        /// <summary>
        /// Members typed as IList return the table itself, so rows added through them land in the
        /// table that later reads use.
        /// </summary>
        public IList<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes => Table<CircuitReferenceDrawingType>();
        public IQueryable<TemperatureControlType> TemperatureControlTypes => Table<TemperatureControlType>().AsQueryable();
        public IQueryable<MIQMethodOfProtection> MIQMethodOfProtections => Table<MIQMethodOfProtection>().AsQueryable();
        public IQueryable<MIQQuickDisconnect> MIQQuickDisconnects => Table<MIQQuickDisconnect>().AsQueryable();
        public IList<HeatSink> HeatSinks => Table<HeatSink>();
        public IList<InsulationType> InsulationTypes => Table<InsulationType>();
        public IList<InsulationDimension> InsulationDimensions => Table<InsulationDimension>();
        public IList<PipeType> PipeTypes => Table<PipeType>();
        public IList<PipeSize> PipeSizes => Table<PipeSize>();
        public IList<ProcessFluid> ProcessFluids => Table<ProcessFluid>();
        public IQueryable<MIQColdLeadLength> MIQColdLeadLengths => Table<MIQColdLeadLength>().AsQueryable();
        public IQueryable<WeatherBarrier> WeatherBarriers => Table<WeatherBarrier>().AsQueryable();
        public IQueryable<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes => Table<UserSettingDefaultPaperType>().AsQueryable();
        public IQueryable<AluminumTape> AluminumTapes => Table<AluminumTape>().AsQueryable();
        public IQueryable<AnalysisType> AnalysisTypes => Table<AnalysisType>().AsQueryable();
        public IQueryable<NodeType> NodeTypes => Table<NodeType>().AsQueryable();
        public IQueryable<InsulationSize> InsulationSizes => Table<InsulationSize>().AsQueryable();
        public IQueryable<InstallationMethod> InstallationMethods => Table<InstallationMethod>().AsQueryable();
        public IQueryable<HeatSinkType> HeatSinkTypes => Table<HeatSinkType>().AsQueryable();
        public IQueryable<HeatSinkCableCalculation> HeatSinkCableCalculations => Table<HeatSinkCableCalculation>().AsQueryable();
        public IQueryable<MIQUsageMarking> MIQUsageMarkings => Table<MIQUsageMarking>().AsQueryable();
        public IQueryable<ChemicalExposure> ChemicalExposures => Table<ChemicalExposure>().AsQueryable();
        public IQueryable<CircumferentialFixingTape> CircumferentialFixingTapes => Table<CircumferentialFixingTape>().AsQueryable();
        public IQueryable<CircuitBreakerType> CircuitBreakerTypes => Table<CircuitBreakerType>().AsQueryable();
        public IQueryable<CircuitConfiguration> CircuitConfigurations => Table<CircuitConfiguration>().AsQueryable();
        public IQueryable<ComponentType> ComponentTypes => Table<ComponentType>().AsQueryable();
        public IQueryable<ComponentField> ComponentFieldTypes => Table<ComponentField>().AsQueryable();
        public IQueryable<DefaultTagField> DefaultTagFields => Table<DefaultTagField>().AsQueryable();
        public IQueryable<TagLayer> TagLayers => Table<TagLayer>().AsQueryable();
        public IQueryable<TagTemplateLabel> TagTemplateLabels => Table<TagTemplateLabel>().AsQueryable();
        public IQueryable<CatalogPartLocalControl> CatalogPartLocalControls => Table<CatalogPartLocalControl>().AsQueryable();
        public IQueryable<CatalogPartSensor> CatalogPartSensors => Table<CatalogPartSensor>().AsQueryable();
        public IQueryable<ComponentCatalogPart> ComponentCatalogParts => Table<ComponentCatalogPart>().AsQueryable();
        public IQueryable<StandardPipeDiameter> StandardPipeDiameters => Table<StandardPipeDiameter>().AsQueryable();
        public IList<ReportTemplate> ReportTemplates => Table<ReportTemplate>();
        public IQueryable<StandardInsulationDimension> StandardInsulationDimensions => Table<StandardInsulationDimension>().AsQueryable();
        public IQueryable<MIQColdLeadSize> MIQColdLeadSizes => Table<MIQColdLeadSize>().AsQueryable();
        public IList<Culture> Cultures => Table<Culture>();
        public IList<BillOfMaterialsEntry> BillOfMaterialsEntries => Table<BillOfMaterialsEntry>();
        public IQueryable<BOMPackageGrouping> BOMPackageGroupings => Table<BOMPackageGrouping>().AsQueryable();
        public IQueryable<SelectableCatalogPart> DefaultSelectableCatalogParts => Table<SelectableCatalogPart>().AsQueryable();
        public IQueryable<Unit> Units => Table<Unit>().AsQueryable();
        public IList<User> Users => Table<User>();
        public IList<UserSetting> UserSettings => Table<UserSetting>();
        public IList<Project> Projects => Table<Project>();
        public IQueryable<ProjectListItem> ProjectList => Table<ProjectListItem>().AsQueryable();
        public IList<DesignStatus> DesignStatuses => Table<DesignStatus>();
        public IQueryable<DesignError> DesignErrors => Table<DesignError>().AsQueryable();
        public IQueryable<DesignControllerSelectionResult> DesignControllerSelectionResults => Table<DesignControllerSelectionResult>().AsQueryable();
        public IQueryable<Compatibility> Compatibilities => Table<Compatibility>().AsQueryable();
        public IQueryable<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities => Table<CatalogPartCertificationCompatibility>().AsQueryable();
        public IQueryable<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities => Table<CatalogPartSensorCompatibility>().AsQueryable();
        public IQueryable<STATICDATA_QCoefficient_CT> STATICDATA_QCoefficient_CTs => Table<STATICDATA_QCoefficient_CT>().AsQueryable();
        public IQueryable<STATICDATA_VCorCoefficient_CT> STATICDATA_VCorCoefficient_CTs => Table<STATICDATA_VCorCoefficient_CT>().AsQueryable();
        #endregion

        #region IProjectDataStore
        /// <summary>
        /// Project must be set before this is read; both circuit collections are the project's own,
        /// so circuits the project holds are the store's circuits.
        /// </summary>
        public ObservableCollection<Circuit> Circuits => Project.Circuits;
        public ObservableCollection<ExternalLoadCircuit> ExternalLoadCircuits => Project.ExternalLoadCircuits;
        /// <summary>
        /// Panels belong to the store and start empty, unlike the circuit collections.
        /// </summary>
        public ObservableCollection<Panel> Panels { get; } = new ObservableCollection<Panel>();
        public UserSetting UserSetting => null;
        /// <summary>
        /// Union joins the project's selectable parts with the default ones and drops any
        /// duplicates by default equality.
        /// </summary>
        public IQueryable<SelectableCatalogPart> AllSelectableCatalogParts => Project.ProjectConfiguration.SelectableCatalogParts.Union(DefaultSelectableCatalogParts).AsQueryable();
        /// <summary>
        /// Persistence methods return at once, so nothing is written and objects stay only in
        /// memory.
        /// </summary>
        public void Create(Project project) { }
        public void Save(Project project, User currentUser) { }
        public void Delete(Project project) { }
        public void DeleteProjectByID(Guid projectID) { }
        /// <summary>
        /// No change set is ever produced.
        /// </summary>
        public ProjectChangeSet GetChangeSet() => null;
        /// <summary>
        /// Empty add and remove accessors drop every handler, so these events are never raised.
        /// </summary>
        public event EventHandler<SaveExitOrCancelCommandEventArgs> WhenExitingWithChanges { add { } remove { } }
        public void RefreshCircuits(User currentUser) { }
        #endregion

        #region IDataStore
        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges { add { } remove { } }
        /// <summary>
        /// Unlike Table&lt;T&gt;, an unknown type gets a new empty ArrayList that is not stored, so
        /// a later call does not return it.
        /// </summary>
        public IList GetTable(Type type) => m_Tables.TryGetValue(type, out var table) ? table : new ArrayList();
        /// <summary>
        /// Goes through Table&lt;T&gt;, so this generic form creates and keeps a table on first
        /// use.
        /// </summary>
        public IList<TEntity> GetTable<TEntity>() where TEntity : class => Table<TEntity>();
        /// <summary>
        /// Always false, because nothing here tracks changes.
        /// </summary>
        public bool HasUnsavedChanges() => false;
        public void SubmitChanges() { }
        public e_CompuTraceDataContextType CompuTraceDataContextType => default(e_CompuTraceDataContextType);
        public void Dispose() { }
        #endregion
    }
}
