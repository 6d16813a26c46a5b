/*
 * Provides the constructors and public properties of a project data store backed by a connection
 * string and a reference data store. Every public constructor first runs the private one, which
 * sets up the reference store and the project queries. The project is then either left null with
 * the agency and unit given directly, loaded by ID, or taken from a supplied object graph. The
 * list properties filter the reference store's dictionaries by the current project's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFProjectSelector;
using Dapper;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
    {

        #region Private Members

        /// <summary>
        /// Field initializers run before any constructor body, so this list already exists when the
        /// private constructor calls InitProjectQueries.
        /// </summary>
        private readonly List<DataQuery> _projectQueries = new List<DataQuery>();

        #endregion

        #region Constructors

        private CompuTraceProjectDataStore(string connectionString, ICompuTraceReferenceDataStoreProvider referenceDataStoreProvider)
        {
            _connectionString = connectionString;
            // The reference store is fetched from the provider using the stored connection string,
            // so that string must be assigned first.
            _referenceDataStore = referenceDataStoreProvider.GetReferenceDataStore(_connectionString);
            InitProjectQueries();
        }

        public CompuTraceProjectDataStore(string connectionString, ICompuTraceReferenceDataStoreProvider referenceDataStoreProvider, ElectricalStandardsAgency agency, Unit unit)
            : this(connectionString, referenceDataStoreProvider)
        {
            _project = null;
            Agency = agency;
            Unit = unit;
        }

        public CompuTraceProjectDataStore(string connectionString, ICompuTraceReferenceDataStoreProvider referenceDataStoreProvider, Guid projectID)
            : this(connectionString, referenceDataStoreProvider)
        {
            // Agency and Unit are read from the loaded project afterwards; if Project is still
            // null, both become null.
            LoadProject(projectID);
            Agency = Project?.ElectricalStandardsAgency;
            Unit = Project?.Unit;
            LoadProjectLookups();
        }

        public CompuTraceProjectDataStore(string connectionString, ICompuTraceReferenceDataStoreProvider referenceDataStoreProvider, Project project)
            : this(connectionString, referenceDataStoreProvider)
        {
            _project = project;
            // project is dereferenced directly here, so it must not be null; the later Project?.
            // checks do not cover this call.
            UpdateProjectGraph(_project.FlattenObjectGraph(null, null).Values.ToList<IDataObjectsPropertyEvents>());
            Agency = Project?.ElectricalStandardsAgency;
            Unit = Project?.Unit;
            LoadProjectLookups();
        }

        #endregion

        #region Public Properties

        public Project Project => _project;

        public ElectricalStandardsAgency Agency { get; private set; }

        public Unit Unit { get; private set; }

        public IList<ProcessFluid> ProjectProcessFluids
        {
            // Each read builds a new list from the dictionary's current values, so items added to
            // the reference store later appear on the next read.
            get => _referenceDataStore.UdeProcessFluidDictionary.Values.Where(o => o.ProjectID == Project?.ProjectID).ToList();
        }

        public IList<HeatSink> ProjectHeatSinks
        {
            get => _referenceDataStore.UdeHeatSinkDictionary.Values.Where(o => o.ProjectID == Project?.ProjectID).ToList();
        }

        public IList<PipeType> ProjectPipeTypes
        {
            get => _referenceDataStore.UdePipeTypeDictionary.Values.Where(o => o.ProjectID == Project?.ProjectID).ToList();
        }

        public IList<InsulationType> ProjectInsulationTypes
        {
            get => _referenceDataStore.UdeInsulationTypeDictionary.Values.Where(o => o.ProjectID == Project?.ProjectID).ToList();
        }

        #endregion

        #region Private Methods

        private void LoadProjectLookups()
        {
        }

        #endregion
    }
}
