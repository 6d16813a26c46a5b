using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.ImportExportObjects.Models;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;
using User = Galvinia.Common.DomainObjects.DataObjects.User;
using Panel = Galvinia.Common.DomainObjects.DataObjects.Panel;
using Circuit = Galvinia.Common.DomainObjects.DataObjects.Circuit;
using ExternalLoadCircuit = Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit;
using MIQColdLeadSize = Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize;
using BillOfMaterialsEntry = Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// The project store side of the data store (the loaded project, its save, create and delete
    /// through ProjectRepository), the reference lists not kept elsewhere, and the import
    /// conflict handling.
    /// </summary>
    public partial class CompuTraceDataStore
    {
        private IList<UserSetting> _userSettings;

        #region IProjectDataStore

        public Project Project => _projectDataStore?.Project;

        public ObservableCollection<Circuit> Circuits => Project?.Circuits;

        public ObservableCollection<ExternalLoadCircuit> ExternalLoadCircuits => Project?.ExternalLoadCircuits;

        public ObservableCollection<Panel> Panels => Project?.Panels;

        public UserSetting UserSetting => _UserSetting;

        /// <summary>
        /// Inserts the new project with its owners; the project is then loaded into this store.
        /// </summary>
        public void Create(Project project)
        {
            ProjectRepository.Create(project, new List<Interfaces.IUserDefinableEntity>(), project.ProjectOwner?.User, _connectionString, () => project.MarkOld(true));
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, project));
        }

        /// <summary>
        /// Saves what changed since the last save. Deletions are worked out only for the project
        /// this store holds; any other project is saved without them and then loaded here.
        /// </summary>
        public void Save(Project project, User currentUser)
        {
            bool isLoadedProject = Project != null && Project.ProjectID == project.ProjectID;
            ProjectRepository.Save(project, currentUser, _connectionString, isLoadedProject ? _projectDataStore : null);
            if (!isLoadedProject)
            {
                LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, project));
            }
        }

        public void Delete(Project project)
        {
            DeleteProjectByID(project.ProjectID);
        }

        public void DeleteProjectByID(Guid projectID)
        {
            ProjectRepository.DeleteById(projectID, _connectionString);
        }

        /// <summary>
        /// What a save would write: the project row, its defaults, and the circuits, loads and
        /// panels that are new, changed or gone since the last save.
        /// </summary>
        public ProjectChangeSet GetChangeSet()
        {
            var previous = _projectDataStore?.GetObjectsFromPreviousSave() ?? new List<IDataObjectsPropertyEvents>();
            Func<IDataObjectsPropertyEvents, bool> changed = o => o.IsNew || o.IsDirty;
            var circuits = Circuits ?? new ObservableCollection<Circuit>();
            var loads = ExternalLoadCircuits ?? new ObservableCollection<ExternalLoadCircuit>();
            var panels = Panels ?? new ObservableCollection<Panel>();

            return new ProjectChangeSet(
                Project != null && (Project.IsNew || Project.IsSelfDirty),
                Project?.ProjectDefaultComponent != null && changed(Project.ProjectDefaultComponent),
                new HashSet<Circuit>(circuits.Where(c => changed(c))),
                new HashSet<Guid>(previous.OfType<Circuit>().Select(c => c.CircuitID).Except(circuits.Select(c => c.CircuitID))),
                new HashSet<ExternalLoadCircuit>(loads.Where(l => changed(l))),
                new HashSet<Guid>(previous.OfType<ExternalLoadCircuit>().Select(l => l.ExternalLoadCircuitID).Except(loads.Select(l => l.ExternalLoadCircuitID))),
                new HashSet<Panel>(panels.Where(p => changed(p))),
                new HashSet<Guid>(previous.OfType<Panel>().Select(p => p.PanelID).Except(panels.Select(p => p.PanelID))));
        }

        #endregion

        #region IDataStore

        /// <summary>
        /// The objects of the type: this store's reference list of it when there is one, otherwise
        /// those of the loaded project. The list is a copy.
        /// </summary>
        public IList GetTable(Type type)
        {
            var tableType = typeof(IEnumerable<>).MakeGenericType(type);
            var table = GetType().GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 0 && tableType.IsAssignableFrom(p.PropertyType));
            IEnumerable items = table != null
                ? (IEnumerable)table.GetValue(this)
                : Project?.FlattenObjectGraph().Values.Where(type.IsInstanceOfType);

            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            foreach (var item in items ?? Enumerable.Empty<object>())
            {
                list.Add(item);
            }
            return list;
        }

        public IList<TEntity> GetTable<TEntity>() where TEntity : class
        {
            return (IList<TEntity>)GetTable(typeof(TEntity));
        }

        public bool HasUnsavedChanges()
        {
            return Project != null && (Project.IsNew || Project.IsDirty);
        }

        /// <summary>
        /// Saves the loaded project's changes for its owner, then tells the listeners.
        /// </summary>
        public void SubmitChanges()
        {
            if (HasUnsavedChanges())
            {
                Save(Project, Project.ProjectOwner?.User);
            }
            SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(new List<Type>(), new List<Type>(), new List<Type>()));
        }

        public void Dispose()
        {
            if (!disposedValue)
            {
                _entities?.Dispose();
                disposedValue = true;
            }
        }

        #endregion

        #region IImportExportProcessor

        /// <summary>
        /// Asked how to settle a name clash on import; without one the imported object is renamed.
        /// </summary>
        public QueryUserForConflict ImportConflictHandler { get; set; }

        public void ImportData(IProjectContainer pc)
        {
            ImportAndSaveData(pc, ImportConflictHandler, this, this, this, null);
        }

        public IProjectContainer ExportToProjectContainer()
        {
            return ExportToProjectContainer((Project)null);
        }

        /// <summary>
        /// With no callback the result is Rename and the name is left unchanged.
        /// </summary>
        private static e_ConflictResolutionType HandleUserInteractionForImport(QueryUserForConflict pUserInteractionCallback, Type oType,
            string sCurrentDbObjectName, IEnumerable<string> arrExistingNames, ref string sNameToUseForImport)
        {
            e_ConflictResolutionType eResolve = e_ConflictResolutionType.Rename;

            if (pUserInteractionCallback != null)
            {
                eResolve = pUserInteractionCallback(e_ConflictType.DuplicateNameOnImport, oType, sCurrentDbObjectName, arrExistingNames.ToList(), ref sNameToUseForImport);
            }

            return eResolve;
        }

        #endregion

        #region IReferenceDataStore, IUserDataStore

        /// <summary>
        /// Unit and agency of the loaded project; they filter the UDE and compatibility lists.
        /// </summary>
        private Unit CurrentUnit => _projectDataStore?.Unit;

        private ElectricalStandardsAgency CurrentAgency => _projectDataStore?.Agency;

        public void ReloadUDEs(Type objectType = null)
        {
            _referenceDataStore.ReloadUDEs(objectType);
        }

        public IQueryable<ComponentControlTypeSelection> ComponentControlTypeSelections => _referenceDataStore.ComponentControlTypeSelectionDictionary.Values.AsQueryable();

        public IList<ReportTemplate> ReportTemplates => _referenceDataStore.ReportTemplateDictionaryByTemplateID.Values.ToList();

        public IQueryable<StandardInsulationDimension> StandardInsulationDimensions => _referenceDataStore.StandardInsulationDimensionDictionary.Values.AsQueryable();

        public IQueryable<MIQColdLeadSize> MIQColdLeadSizes => _referenceDataStore.MIQColdLeadSizeDictionary.Values.AsQueryable();

        public IList<Culture> Cultures => _referenceDataStore.CultureDictionary.Values.ToList();

        /// <summary>
        /// The BoM entries of the loaded project's segments.
        /// </summary>
        public IList<BillOfMaterialsEntry> BillOfMaterialsEntries => (Circuits ?? new ObservableCollection<Circuit>()).SelectMany(c => c.Segments).SelectMany(s => s.BillOfMaterialsEntries).ToList();

        public IQueryable<BOMPackageGrouping> BOMPackageGroupings => _referenceDataStore.BOMPackageGroupingList.AsQueryable();

        public IList<User> Users => _referenceDataStore.UserDictionary.Values.ToList();

        /// <summary>
        /// Kept once read, so a setting added to it stays for this store's lifetime.
        /// </summary>
        public IList<UserSetting> UserSettings => _userSettings ?? (_userSettings = _referenceDataStore.UserSettingsDictionary.Values.ToList());

        public IList<Project> Projects => _referenceDataStore.Projects.ToList();

        public IQueryable<DesignError> DesignErrors => _referenceDataStore.DesignErrorDictionary.Values.AsQueryable();

        public IQueryable<DesignControllerSelectionResult> DesignControllerSelectionResults => _referenceDataStore.DesignControllerSelectionResultDictionary.Values.AsQueryable();

        public IQueryable<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities => _referenceDataStore.CatalogPartSensorCompatibilityDictionary.Values.AsQueryable();

        public IQueryable<STATICDATA_QCoefficient_CT> STATICDATA_QCoefficient_CTs => _referenceDataStore.STATICDATA_QCoefficientsList.AsQueryable();

        public IQueryable<STATICDATA_VCorCoefficient_CT> STATICDATA_VCorCoefficient_CTs => _referenceDataStore.STATICDATA_VCorCoefficientsList.AsQueryable();

        #endregion
    }
}
