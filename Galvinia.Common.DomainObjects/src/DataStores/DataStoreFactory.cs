/*
 * Builds the program's data stores against a default or given SQL connection string, and relays
 * user-defined entity changes between them. Single-entity stores for pipe types, insulation types,
 * process fluids and heat sinks receive the factory's UDEChanging method, which raises
 * RaiseUDEChangeEvent; each CompuTraceDataStore from GetNewCompuTraceDataStore subscribes two
 * handlers to that event and stays subscribed until passed to CloseDataStore. Project lists come
 * from the database locator, either as ProjectSelector stores or as RemoteProjectList with fixed
 * entries in front. Two static fields are shared by all factory instances: a database checker
 * built on first use and the most recently created CompuTraceDataStore. DataStoreSyncRecord sorts
 * keyed models into new, updated, unchanged and deleted sets.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.EFProjectSelector.DatabaseLocator;
using Galvinia.Common.EFProjectSelector.DataModel;
using ExternalMessages = Galvinia.Common.Resources.ExternalMessages;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class DataStoreFactory
    {
        /// <summary>
        /// Created on the first read of DatabaseChecker and reused after that by every factory
        /// instance.
        /// </summary>
        private static IDatabaseChecker _DatabaseChecker = null;
        /// <summary>
        /// Static, so it holds the CompuTraceDataStore most recently created by any factory
        /// instance; null until the first GetNewCompuTraceDataStore call, and CloseDataStore does
        /// not clear it.
        /// </summary>
        private static IReferenceDataStore _DefaultReferenceDataStore = null;

        #region Properties
        /// <summary>
        /// Passed into each CompuTraceDataStore and single-entity store built here; changing it
        /// after construction affects only stores built later.
        /// </summary>
        public e_CompuTraceDataContextType CompuTraceDataContextType { get; set; }
        public static IDatabaseChecker DatabaseChecker
        {
            get
            {
                if (_DatabaseChecker == null)
                {
                    _DatabaseChecker = new SQLConnectionChecker();
                }

                return _DatabaseChecker;
            }

        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns true only when a connection actually opens and closes, so the call can block for
        /// the connection timeout.
        /// </summary>
        public static bool IsSqlConnectionStringValid(string connectionString)
        {
            // Null or empty gives false without creating a SqlConnection.
            if (string.IsNullOrEmpty(connectionString)) return false;

            try
            {
                // The outer catch covers the SqlConnection constructor, which throws on a
                // malformed string; the inner one covers Open failures such as an unreachable
                // server, and both give false.
                using (var conn = new SqlConnection(connectionString))
                {
                    try
                    {
                        conn.Open();
                        conn.Close();
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        public DataStoreFactory(string defaultConnectionString, e_CompuTraceDataContextType contextType = e_CompuTraceDataContextType.Client)
        {
            // Collapses doubled backslashes, e.g. "server\\\\instance" becomes "server\\instance".
            // A null argument throws here. The context type argument is stored for every store built.
            DefaultConnectionString = defaultConnectionString.Replace(@"\\", @"\");
            CompuTraceDataContextType = contextType;
        }
        /// <summary>
        /// Used whenever a getter below receives a null connection string; holds the value after
        /// the backslash collapse in the constructor.
        /// </summary>
        public string DefaultConnectionString { get; }

        /// <summary>
        /// Get a IProjectListDataStore for any ProjectSelector connection,
        /// </summary>
        public IProjectListDataStore GetProjectListDataStore(string connectionString)
        {
            // Unlike the other getters, this one does not fall back to DefaultConnectionString.
            return new ProjectSelectorProjectListDataStore(new ProjectSelectorEntities(connectionString));
        }

        /// <summary>
        /// Builds a new store and queries the locator on every read.
        /// </summary>
        public IProjectListDataStore LocalProjectListDataStore
        {
            get
            {
                var localProjectListDataStore = new ProjectSelectorProjectListDataStore();

                var projectSelectorConnectionStrings = DatabaseLocator.LocateLocalDatabases();

                foreach (var projectSelectorConnectionString in projectSelectorConnectionStrings)
                {
                    // The try is per database, so one failing database is logged and skipped while
                    // the others are still added.
                    try
                    {
                        var projectSelectorEntities = new ProjectSelectorEntities(projectSelectorConnectionString);

                        localProjectListDataStore.Add(projectSelectorEntities);
                    }
                    catch (Exception ex)
                    {
                        Logging.GetLogger(e_LoggingCategory.Database).Error($"Loading projects for '{projectSelectorConnectionString}' failed: {ex.Message}");
                    }
                }

                return localProjectListDataStore;
            }
        }

        public IProjectListDataStore GetRemoteProjectListDataStore(string databaseName = null)
        {
            var remoteProjectSelectorDataStore = new ProjectSelectorProjectListDataStore();

            // One try wraps the locator call and the whole loop, so the first failing database
            // stops the loop: the store is returned with only the databases added before it, or
            // empty if the locator itself failed.
            try
            {
                var projectSelectorConnectionStrings = DatabaseLocator.LocateRemoteDatabases(databaseName);

                foreach (var projectSelectorConnectionString in projectSelectorConnectionStrings)
                {
                    var projectSelectorEntities = new ProjectSelectorEntities(projectSelectorConnectionString);

                    remoteProjectSelectorDataStore.Add(projectSelectorEntities);
                }
            }
            catch (Exception ex)
            {
                Logging.GetLogger(e_LoggingCategory.Database).Error($"GetRemoteProjectListDataStore: {ex.Message}");
            }

            return remoteProjectSelectorDataStore;
        }

        /// <summary>
        /// Get all of the databases listed in the remote project selector and add to the list
        /// ProjectDataBase from which you get the ConnectionString
        /// </summary>
        public IList<IProjectDatabase> RemoteProjectList
        {
            get
            {
                var remoteProjectList = DatabaseLocator.GetRemoteMetadataDatabaseList().ToList();

                // Index 0 is always a placeholder entry with an empty Guid and empty connection
                // string, titled with the connect-to-server message.
                remoteProjectList.Insert(0, new ProjectDatabase(Guid.Empty, ExternalMessages.UI_ConnectToServer, string.Empty,
                                                                e_ProjectDatabaseType.ServerDatabase));

                // The key must match the configuration entry exactly as spelled. With it, the
                // default entry goes to index 1 under a fixed Guid; for example, two located
                // databases give a list of four entries, or three without the key.
                if (ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"] != null)
                {
                    remoteProjectList.Insert(1, new ProjectDatabase(new Guid("00000001-0001-0001-0001-000000000001"), 
                        ExternalMessages.UI_Default_Connection,
                        ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"].ConnectionString, 
                        e_ProjectDatabaseType.ServerDatabase));
                }

                return remoteProjectList;
            }
        }

        public CompuTraceDataStore GetNewCompuTraceDataStore(string connectionString = null, Guid? projectId = null)
        {
            // Null or empty falls back to the default here, while the other getters fall back only
            // on null and pass an empty string through.
            var computraceDataStore = new CompuTraceDataStore(string.IsNullOrEmpty(connectionString) ? DefaultConnectionString : connectionString, CompuTraceDataContextType, projectId);

            // Overwrites the static default for all factory instances.
            _DefaultReferenceDataStore = computraceDataStore;

            // Each call adds both handlers, so every UDE change raised through UDEChanging reaches
            // each open store, and the event keeps a reference to the store until CloseDataStore
            // removes the handlers.
            RaiseUDEChangeEvent += computraceDataStore.UDEChangeProject;
            RaiseUDEChangeEvent += computraceDataStore.UDEChangeReference;
            return computraceDataStore;
        }

        /// <summary>
        /// Neither subscribes to RaiseUDEChangeEvent nor replaces DefaultReferenceDataStore, so
        /// this store gets no UDE change notifications.
        /// </summary>
        public CompuTraceDataStore GetSaveAsComputraceDataStore(Guid? projectId)
        {
            Guid? prId = projectId;
            return new CompuTraceDataStore(DefaultConnectionString, CompuTraceDataContextType, prId);
        }

        public IApplicationDataStore GetNewApplicationDataStore(string connectionString = null, bool preloadData = true)
        {
            connectionString = connectionString ?? DefaultConnectionString;
            try
            {
                return new ApplicationDataStore(new ComputraceEntities(connectionString), CompuTraceDataContextType, preloadData);
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the caller sees the exception unchanged.
                throw;
            }
        }

        public IPipeTypeDataStore GetNewPipeTypeDataStore(Guid? pipeTypeID, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;
            // Passes this factory's UDEChanging, giving the store a way to raise
            // RaiseUDEChangeEvent to the subscribed CompuTraceDataStores.
            return new PipeTypeDataStore(new ComputraceEntities(connectionString), CompuTraceDataContextType, pipeTypeID, UDEChanging);
        }

        /// <summary>
        /// The units whose values of the given categories are in the project's units: the other
        /// projects' entries an import may copy into it, so the copy is listed and used there.
        /// </summary>
        private static int[] ImportUnitIDs(IProjectDataStore projectDataStore, e_ApplicableUnitCategories categories)
        {
            // Each equivalent unit value is cast to its int ID.
            return projectDataStore.Project.Unit.GetEquivalentUnits(categories).Select(u => (int)u).ToArray();
        }

        public IPipeTypeListDataStore GetNewPipeTypeListDataStore(Guid projectID, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            // The database-backed list is built first and then compared with the pipe types
            // already available to the project through the reference store.
            var pipeTypeListDataStore = new PipeTypeListDataStore(new ComputraceEntities(connectionString), projectID, ImportUnitIDs(projectDataStore, e_ApplicableUnitCategories.PipeType));

            pipeTypeListDataStore.CompareWithList(projectDataStore.Project.GetAvailablePipeTypes(referenceDataStore).ToList());

            return pipeTypeListDataStore;
        }
        public IPipeTypeListDataStore GetNewPipeTypeListDataStore(IEnumerable<PipeTypeListItem> items, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore)
        {
            // Works from the given items with no database; ToList copies the sequence into a new
            // list before comparing it with the project's available pipe types.
            return new SyncPipeTypeListDataStore(items.ToList(),
                                                 projectDataStore.Project.GetAvailablePipeTypes(referenceDataStore).ToList());
        }
        public IHeatSinkListDataStore GetNewHeatSinkListDataStore(Guid projectID, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;


            // Same construct-then-compare pattern as pipe types, using the heat sink unit category
            // and the heat sinks available to the project.
            var heatSinkListDataStore = new HeatSinkListDataStore(new ComputraceEntities(connectionString), projectID, ImportUnitIDs(projectDataStore, e_ApplicableUnitCategories.HeatSink));

            heatSinkListDataStore.CompareWithList(projectDataStore.Project.GetAvailableHeatSinks(referenceDataStore).ToList());


            return heatSinkListDataStore;
        }
        public IHeatSinkListDataStore GetNewHeatSinkListDataStore(IEnumerable<HeatSinkListItem> items, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore)
        {
            return new SyncHeatSinkListDataStore(items.ToList(),
                                                 projectDataStore.Project.GetAvailableHeatSinks(referenceDataStore).ToList());
        }

        public IInsulationTypeListDataStore GetNewInsulationTypeListDataStore(Guid projectID, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            // Same pattern, for insulation types and their unit category.
            var insulationTypeListDataStore = new InsulationTypeListDataStore(new ComputraceEntities(connectionString), projectID, ImportUnitIDs(projectDataStore, e_ApplicableUnitCategories.InsulationType));

            insulationTypeListDataStore.CompareWithList(projectDataStore.Project.GetAvailableInsulationTypes(referenceDataStore).ToList());

            return insulationTypeListDataStore;
        }
        public IInsulationTypeListDataStore GetNewInsulationTypeListDataStore(IEnumerable<InsulationTypeListItem> items, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore)
        {
            return new SyncInsulationTypeListDataStore(items.ToList(),
                                                       projectDataStore.Project.GetAvailableInsulationTypes(referenceDataStore).ToList());
        }

        public IProcessFluidListDataStore GetNewProcessFluidListDataStore(Guid projectID, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            // Same pattern, for process fluids and their unit category.
            var processFluidListDataStore = new ProcessFluidListDataStore(new ComputraceEntities(connectionString), projectID, ImportUnitIDs(projectDataStore, e_ApplicableUnitCategories.ProcessFluid));

            processFluidListDataStore.CompareWithList(projectDataStore.Project.GetAvailableProcessFluids(referenceDataStore).ToList());

            return processFluidListDataStore;
        }
        public IProcessFluidListDataStore GetNewProcessFluidListDataStore(IEnumerable<ProcessFluidListItem> items, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore)
        {
            return new SyncProcessFluidListDataStore(items.ToList(),
                                                     projectDataStore.Project.GetAvailableProcessFluids(referenceDataStore).ToList());
        }

        public IInsulationTypeDataStore GetNewInsulationTypeDataStore(Guid? insulationTypeID, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            // Like the pipe type store, receives UDEChanging so its changes can notify the open
            // CompuTraceDataStores.
            return new InsulationTypeDataStore(new ComputraceEntities(connectionString), CompuTraceDataContextType, insulationTypeID, UDEChanging);
        }

        public IProcessFluidDataStore GetNewProcessFluidDataStore(Guid? processFluidID, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;
            var dataStore = new ProcessFluidDataStore(new ComputraceEntities(connectionString), CompuTraceDataContextType,
                                                      processFluidID, UDEChanging);
            return dataStore;
        }

        public IHeatSinkDataStore GetNewHeatSinkDataStore(Guid? heatSinkID, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            return new HeatSinkDataStore(new ComputraceEntities(connectionString), CompuTraceDataContextType, heatSinkID, UDEChanging);
        }

        public IReportTemplateDataStore GetNewReportTemplateDataStore(string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            // Neither this store nor the user settings store below receives the context type or
            // UDEChanging.
            return new ReportTemplateDataStore(new ComputraceEntities(connectionString));
        }

        public IUserSettingsDataStore GetNewUserSettingsDataStore(int? userSettingsID, string connectionString = null)
        {
            connectionString = connectionString ?? DefaultConnectionString;

            return new UserSettingsDataStore(new ComputraceEntities(connectionString), userSettingsID);
        }

        public void CloseDataStore(CompuTraceDataStore dataStore)
        {
            // Null is ignored. Removing handlers that are not subscribed has no effect, so a
            // second call with the same store is harmless.
            if (dataStore == null) return;

            RaiseUDEChangeEvent -= dataStore.UDEChangeProject;
            RaiseUDEChangeEvent -= dataStore.UDEChangeReference;
        }

        #region UDE Notification
        /// <summary>
        /// Subscribed to by CompuTraceDataStores created here and raised only through UDEChanging.
        /// </summary>
        public event EventHandler<UDEChangeEventArgs> RaiseUDEChangeEvent;

        public enum UDEType
        {
            /// <summary>
            /// The later members take 1, 2 and 3 in order.
            /// </summary>
            PipeType = 0,
            InsulationType,
            HeatSink,
            ProcessFluid,
        }

        public enum UDEChangeType
        {
            /// <summary>
            /// Update is 1 and Delete is 2.
            /// </summary>
            Create = 0,
            Update,
            Delete,
        }

        /// <summary>
        /// Fields are public and writable, so a handler can change the arguments seen by later
        /// handlers.
        /// </summary>
        public class UDEChangeEventArgs : EventArgs
        {
            public UDEChangeType ChangeType;

            public UDEType UdeType;

            public IUserDefinableEntity Entity;

            public UDEChangeEventArgs(UDEChangeType changeType, UDEType udeType, IUserDefinableEntity entity)
            {
                ChangeType = changeType;
                UdeType = udeType;
                Entity = entity;
            }
        }

        public void UDEChanging(UDEChangeEventArgs args)
        {
            // Raised through SafeInvoke with this factory as the sender.
            RaiseUDEChangeEvent.SafeInvoke(this, args);
        }
        #endregion

        /// <summary>
        /// Read-only view of the static field, shared by all factory instances.
        /// </summary>
        public static IReferenceDataStore DefaultReferenceDataStore
        {
            get
            {
                return _DefaultReferenceDataStore;
            }
        }
    }

    /// <summary>
    /// Each Add method puts the model in AllEntities first and then in one category dictionary.
    /// Dictionary.Add throws ArgumentException on a duplicate key, so a key can sit in only one
    /// category: for example, AddNewEntity(k) followed by AddUpdatedEntity(k) throws, leaving k
    /// only in AllEntities and NewEntities.
    /// </summary>
    public class DataStoreSyncRecord<TDataModel>
    {
        /// <summary>
        /// The private setters fix each dictionary instance, but callers can still add to or remove
        /// from the dictionaries directly, bypassing the paired updates.
        /// </summary>
        public Dictionary<Guid, TDataModel> AllEntities { get; private set; } = new Dictionary<Guid, TDataModel>();
        public Dictionary<Guid, TDataModel> NewEntities { get; private set; } = new Dictionary<Guid, TDataModel>();
        public Dictionary<Guid, TDataModel> UpdatedEntities { get; private set; } = new Dictionary<Guid, TDataModel>();
        public Dictionary<Guid, TDataModel> UnchangedEntities { get; private set; } = new Dictionary<Guid, TDataModel>();
        public Dictionary<Guid, TDataModel> DeletedEntities { get; private set; } = new Dictionary<Guid, TDataModel>();

        public void AddNewEntity(Guid key, TDataModel model)
        {
            AllEntities.Add(key, model);
            NewEntities.Add(key, model);
        }
        public void AddUpdatedEntity(Guid key, TDataModel model)
        {
            AllEntities.Add(key, model);
            UpdatedEntities.Add(key, model);
        }
        public void AddUnchangedEntity(Guid key, TDataModel model)
        {
            AllEntities.Add(key, model);
            UnchangedEntities.Add(key, model);
        }
        public void AddDeletedEntity(Guid key, TDataModel model)
        {
            AllEntities.Add(key, model);
            DeletedEntities.Add(key, model);
        }
    }
}
