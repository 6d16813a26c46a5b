/*
 * Builds a data store over an Entity Framework context opened from a connection string, and routes
 * all project loading through freshly built CompuTraceProjectDataStore instances. The constructor
 * registers the EF Extensions license, configures AutoMapper, creates the context, eagerly loads
 * default components and gets the reference store from a provider. It optionally loads a project
 * by ID. Each loader passes the connection string and the shared provider to a new project store
 * and hands that store to LoadProjectDataStore. Two event handlers react to UDE changes: one
 * guards and re-links the loaded project's segments and circuits, and the other keeps this store's
 * UDE lists in step. After a load by ID, SetUserSetting finds or creates settings for the current
 * operating-system user.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Utilities;
using ComputraceEntities = Galvinia.Common.EFDataAccess.Model.ComputraceEntities;
using Galvinia.Common.ImportExportObjects;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Common.ObjectMapping;
using Z.EntityFramework.Extensions;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json;
using NLog;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        #region private members
        /// <summary>
        /// Entity context created once in the constructor from the connection string and held for
        /// the life of this store.
        /// </summary>
        private readonly ComputraceEntities _entities;
        private readonly string _connectionString;
        /// <summary>
        /// Provider shared by every project store built here, so each one gets its reference data
        /// from the same source.
        /// </summary>
        private readonly ICompuTraceReferenceDataStoreProvider _referenceDataStoreProvider;
        /// <summary>
        /// Reference store taken from the provider; LoadUDEsForImport uses its unit dictionary to
        /// turn a unit ID into a Unit.
        /// </summary>
        private readonly CompuTraceReferenceDataStore _referenceDataStore;
        /// <summary>
        /// Cached settings for the current user, assigned only by SetUserSetting, so it is set only
        /// after a load by project ID.
        /// </summary>
        private UserSetting _UserSetting;
        private IQueryable<SelectableCatalogPart> _allSelectableCatalogParts;
        private CompuTraceProjectDataStore _projectDataStore;
        /// <summary>
        /// Set to true by LoadUDEsForImport and not reset anywhere here, so it stays true for the
        /// rest of this instance's life.
        /// </summary>
        private bool _returnUDEsForImport = false;
        private bool disposedValue;


        #endregion

        #region reporting (duplicate of reporting datastore
        private ReportEntities _reportEntities;

        #endregion

        #region public members

        public event EventHandler<SaveExitOrCancelCommandEventArgs> WhenExitingWithChanges;
        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        /// <summary>
        /// Assigned from the constructor argument as the constructor's last step, so it still holds
        /// its default value while a project passed to the constructor is loading.
        /// </summary>
        public e_CompuTraceDataContextType CompuTraceDataContextType { get; set; }


        #endregion

        #region ctor
        public CompuTraceDataStore(String connectionString, e_CompuTraceDataContextType type, Guid? projectId = null)
        {
            // The license is registered before the context is created, so that EF Extensions calls
            // made through the context find it. It runs on every construction, not once per
            // process.
            AddLicense();
            AutoMapperConfig.Config();
            _connectionString = connectionString;
            // Each store instance opens its own context, so entities loaded here are not shared
            // with other instances.
            _entities = new ComputraceEntities(connectionString);

            // load all POCO objects (for field components only - rest get lazy loaded via their Id properties)
            _entities.DefaultComponents.Load();

            // Every project store built by this class is given this provider.
            _referenceDataStoreProvider = new CompuTraceReferenceDataStoreProvider();

            _referenceDataStore = _referenceDataStoreProvider.GetReferenceDataStore(_connectionString); // could store as static, but provider already does this

            // With no project ID, the store is created with no project loaded, and the current
            // user's settings are not resolved.
            if (projectId != null)
            {
                // The call goes through LoadProject(Guid), so ProjectLoadTime is stamped and user
                // settings are resolved during construction.
                LoadProject(projectId.Value);
            }

            // DatabaseChecker has only a getter, so this constructor is the only place it can be
            // assigned.
            DatabaseChecker = new SQLConnectionChecker();

            CompuTraceDataContextType = type;
        }
        #endregion

        #region methods

        /// <summary>
        /// Loads reference data scoped to a unit and an agency instead of to a project ID, by
        /// giving both to the project store's constructor.
        /// </summary>
        public void LoadReferenceByProjectData(Unit unit, ElectricalStandardsAgency agency)
        {
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, agency, unit));
        }

        /// <summary>
        /// Builds a separate project store that does not replace the loaded one. It returns a new
        /// Project holding only the ID and a new collection of the same Panel objects, so adding or
        /// removing items in that collection leaves the source project's list unchanged.
        /// </summary>
        public virtual Project GetPanelsByProjectID(Guid projectID)
        {
            CompuTraceProjectDataStore projectStore = new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, projectID);
            Project project = projectStore.Project;
            return new Project
            {
                ProjectID = projectID,
                Panels = new ObservableCollection<Panel>(project.Panels)
            };
        }

        /// <summary>
        /// UTC time stamped at the start of LoadProject(Guid) only; the other loaders leave it
        /// unchanged.
        /// </summary>
        public DateTime ProjectLoadTime { get; set; }
        /// <summary>
        /// Only LoadProject(Project) takes this lock, so it does not serialize loads by ID, by unit
        /// or for UDE import.
        /// </summary>
        private readonly object _loadProjectLock = new object();

        public void LoadProject(Guid projectID)
        {
            // The time is stamped before the load starts, so it marks when loading began rather
            // than when it finished.
            ProjectLoadTime = DateTime.UtcNow;
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, projectID));
            // User settings are resolved only after the new project store is in place.
            SetUserSetting(_connectionString);
        }

        public void LoadProject(Project project)
        {
            // Concurrent calls with Project objects are serialized here. Unlike the load by ID,
            // this overload neither stamps ProjectLoadTime nor resolves user settings.
            lock (_loadProjectLock)
            {
                LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, project));
            }
        }

        /// <summary>
        /// load a project datastore only containing enough data to calculate linear values for cable selection
        /// </summary>
        /// <param name="unitID"></param>
        public void LoadUDEsForImport(int? unitID)
        {
            _returnUDEsForImport = true; // only for UDE import...

            Unit unit = null;

            // The unit stays null when unitID is null or missing from the dictionary. For example,
            // unitID 5 with no key 5 gives a null unit rather than an exception.
            if (unitID != null && _referenceDataStore.UnitDictionary.ContainsKey(unitID.Value))
            {
                unit = _referenceDataStore.UnitDictionary[unitID.Value];
            }

            // A null first argument is given together with the resolved unit, which may be null.
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, null, unit));
        }
        #endregion


        /// <summary>
        /// try and stop any exceptions involving the EDM needing a valid license for EF-Extensions
        /// implemented to provied support for unit testing for adding a circuit to a panel
        /// see: https://stackoverflow.com/questions/21447506/how-do-i-add-a-license-file-in-a-test-project-to-test-ef-extension-methods
        /// </summary>
        private void AddLicense()
        {
            Z.EntityFramework.Extensions.LicenseManager.AddLicense("<license-name>", "<license-key>");
        }


        // datastore event hooks:
        public void UDEChangeProject(object sender, DataStoreFactory.UDEChangeEventArgs args) // handled by project datastore (from within instance of reference datastore)
        {

            if (args.ChangeType == DataStoreFactory.UDEChangeType.Delete)
            {
                switch (args.UdeType)
                {
                    case DataStoreFactory.UDEType.PipeType:
                        PipeType pipeType = (PipeType)args.Entity;
                        // Walks every segment of every connection of every circuit and compares
                        // each segment's pipe type with the event's entity using ==.
                        if (Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Any(seg => seg.PipeType == pipeType))
                        {
                            throw new Exception("Attempt to delete in-use UDE");
                        }
                        break;
                    case DataStoreFactory.UDEType.InsulationType:
                        InsulationType insulationType = (InsulationType)args.Entity;
                        // Insulation counts as in use in either position, so the pipe-touching and
                        // non-pipe-touching types are checked in turn and either match blocks the
                        // delete.
                        if (Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Any(seg => seg.PipeTouchingInsulationType == insulationType))
                        {
                            throw new Exception("Attempt to delete in-use UDE");
                        }
                        if (Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Any(seg => seg.NonPipeTouchingInsulationType == insulationType))
                        {
                            throw new Exception("Attempt to delete in-use UDE");
                        }
                        break;
                    case DataStoreFactory.UDEType.HeatSink:
                        HeatSink heatSink = (HeatSink)args.Entity;
                        // The null-conditional check treats a segment heat sink with no pipe
                        // property as not using the heat sink, so it does not block the delete.
                        if (Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).SelectMany(seg => seg.SegmentHeatSinks).Any(segHs => segHs.HeatSinkPipeProperty?.HeatSink == heatSink))
                        {
                            throw new Exception("Attempt to delete in-use UDE");
                        }
                        break;
                    case DataStoreFactory.UDEType.ProcessFluid:
                        ProcessFluid pfEntity = (ProcessFluid)args.Entity;
                        if (Project.Circuits.Any(c => c.ProcessFluid == pfEntity))
                        {
                            throw new Exception("Attempt to delete in-use UDE");
                        }
                        break;
                }
            }
            else if (args.ChangeType != DataStoreFactory.UDEChangeType.Create)
            {
                if (args.ChangeType == DataStoreFactory.UDEChangeType.Update)
                {
                    switch (args.UdeType)
                    {
                        case DataStoreFactory.UDEType.PipeType:
                            PipeType pipeType = (PipeType)args.Entity;


                            foreach (Segment segment in Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Where(seg => seg.PipeType == pipeType))
                            {
                                // The old size is captured before the type is reassigned, so that
                                // the size match uses the segment's previous value.
                                PipeSize oldSize = segment.PipeSize;
                                segment.PipeType = pipeType;
                                // Picks the updated type's size with the same nominal diameter.
                                // For example, an old size of diameter 50 maps to the type's size
                                // of diameter 50. If the type has no such size, or the segment had
                                // no size, PipeSize becomes null.
                                segment.PipeSize = pipeType.PipeSizes.OrderBy(ps => ps.NominalDiameter).FirstOrDefault(ps => oldSize != null && ps.NominalDiameter == oldSize.NominalDiameter); // may return null if not found
                            }


                            break;
                        case DataStoreFactory.UDEType.InsulationType:
                            InsulationType insulationType = (InsulationType)args.Entity;

                            // The non-pipe-touching insulation is re-linked first, with its
                            // dimension matched by nominal insulation size. It becomes null when
                            // no dimension matches or the segment had none.
                            foreach (Segment segment in Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Where(seg => seg.NonPipeTouchingInsulationType == insulationType))
                            {
                                InsulationDimension oldInsulationDimension = segment.NonPipeTouchingInsulationDimension;
                                segment.NonPipeTouchingInsulationType = insulationType;
                                segment.NonPipeTouchingInsulationDimension = insulationType.InsulationDimensions.OrderBy(id => id.NominalInsulationSize).FirstOrDefault(ins => oldInsulationDimension != null && ins.NominalInsulationSize == oldInsulationDimension.NominalInsulationSize);
                            }


                            // The pipe-touching insulation gets the same handling on its own, so a
                            // segment that uses the type in both positions is updated twice, once
                            // for each dimension.
                            foreach (Segment segment in Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).Where(seg => seg.PipeTouchingInsulationType == insulationType))
                            {
                                InsulationDimension oldInsulationDimension = segment.PipeTouchingInsulationDimension;
                                segment.PipeTouchingInsulationType = insulationType;
                                segment.PipeTouchingInsulationDimension = insulationType.InsulationDimensions.OrderBy(id => id.NominalInsulationSize).FirstOrDefault(ins => oldInsulationDimension != null && ins.NominalInsulationSize == oldInsulationDimension.NominalInsulationSize);
                            }

                            break;
                        case DataStoreFactory.UDEType.HeatSink:
                            HeatSink heatSink = (HeatSink)args.Entity;

                            foreach (SegmentHeatSink segmentHeatSink in Project.Circuits.SelectMany(c => c.Connections).SelectMany(conn => conn.Segments).SelectMany(seg => seg.SegmentHeatSinks).Where(segHs => segHs.HeatSinkPipeProperty?.HeatSink == heatSink))
                            {
                                // Keeps the same pipe size and picks the heat sink's matching pipe
                                // property. For example, a property for size A is replaced by the
                                // updated heat sink's property for size A, or by null when it has
                                // none.
                                segmentHeatSink.HeatSinkPipeProperty = heatSink.HeatSinkPipeProperties_HeatSinkID.FirstOrDefault(prop => prop.PipeSize == segmentHeatSink.HeatSinkPipeProperty?.PipeSize);
                            }
                            break;
                        case DataStoreFactory.UDEType.ProcessFluid:
                            ProcessFluid pfEntity = (ProcessFluid)args.Entity;

                            foreach (Circuit circuit in Project.Circuits.Where(c => c.ProcessFluid == pfEntity))
                            {
                                // The match is made by ==, so this assigns the entity to circuits
                                // already holding it.
                                circuit.ProcessFluid = pfEntity;
                            }

                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Delete removes the matching entry from this store's list. Create adds the event's
        /// entity. Update does both, so the list ends up holding the updated entity instance.
        /// </summary>
        public void UDEChangeReference(object sender, DataStoreFactory.UDEChangeEventArgs args) // handled by reference datastore (not project datastore as this datastore holds multiple projects)
        {

            if (args.ChangeType == DataStoreFactory.UDEChangeType.Delete || args.ChangeType == DataStoreFactory.UDEChangeType.Update)
            {
                switch (args.UdeType)
                {
                    case DataStoreFactory.UDEType.PipeType:
                        PipeType pipeType = (PipeType)args.Entity;
                        // Entries are matched by comparing their own ID property with the entity's
                        // ID. SingleOrDefault throws if two entries share that ID.
                        PipeType targetPipeType = PipeTypes.SingleOrDefault(pf => pf.PipeTypeID == pipeType.ID);
                        PipeTypes.Remove(targetPipeType);
                        break;
                    case DataStoreFactory.UDEType.InsulationType:
                        InsulationType insulationType = (InsulationType)args.Entity;
                        InsulationType targetInsulationType = InsulationTypes.SingleOrDefault(pf => pf.InsulationTypeID == insulationType.ID);
                        InsulationTypes.Remove(targetInsulationType);

                        break;
                    case DataStoreFactory.UDEType.HeatSink:
                        HeatSink heatSink = (HeatSink)args.Entity;
                        HeatSink targetHeatSink = HeatSinks.SingleOrDefault(pf => pf.HeatSinkID == heatSink.ID);
                        HeatSinks.Remove(targetHeatSink);
                        break;
                    case DataStoreFactory.UDEType.ProcessFluid:
                        ProcessFluid pfEntity = (ProcessFluid)args.Entity;
                        ProcessFluid targetPf = ProcessFluids.SingleOrDefault(pf => pf.ProcessFluidID == pfEntity.ID);
                        ProcessFluids.Remove(targetPf);
                        break;
                }
            }



            // an update is handled as a delete followed by an insert
            if (args.ChangeType == DataStoreFactory.UDEChangeType.Create || args.ChangeType == DataStoreFactory.UDEChangeType.Update)
            {
                switch (args.UdeType)
                {
                    case DataStoreFactory.UDEType.PipeType:
                        PipeType pipeType = (PipeType)args.Entity;
                        // The event's entity itself is added, so this list and the sender share
                        // that instance.
                        PipeTypes.Add(pipeType);
                        break;
                    case DataStoreFactory.UDEType.InsulationType:
                        InsulationType insulationType = (InsulationType)args.Entity;
                        InsulationTypes.Add(insulationType);

                        break;
                    case DataStoreFactory.UDEType.HeatSink:
                        HeatSink heatSink = (HeatSink)args.Entity;
                        HeatSinks.Add(heatSink);
                        break;
                    case DataStoreFactory.UDEType.ProcessFluid:
                        ProcessFluid pfEntity = (ProcessFluid)args.Entity;
                        ProcessFluids.Add(pfEntity);
                        break;
                }
            }
        }


        #region database checker

        /// <summary>
        /// Set in the constructor to a SQLConnectionChecker.
        /// </summary>
        public IDatabaseChecker DatabaseChecker { get; }

        #endregion

        #region User Settings - private methods

        /// <summary>
        /// Looks up the settings of the user named by Environment.UserName, asks a new client-type
        /// factory for a settings store, and on a first visit saves defaults and adds them to
        /// UserSettings. It then caches the result in _UserSetting.
        /// </summary>
        private void SetUserSetting(string connectionString)
        {
            // Get the username for the current user and request the correct user setting
            string strCurrentUser = Environment.UserName;
            // When no settings match, a new UserSetting is built only to supply an ID for the
            // store request below.
            UserSetting newUserSetting = UserSettings.FirstOrDefault(us => us.Username == strCurrentUser) ?? new UserSetting();
            // The factory always uses the Client context type, whatever CompuTraceDataContextType
            // holds.
            var Factory = new DataStoreFactory(connectionString, e_CompuTraceDataContextType.Client);

            // The store is requested with the ID of the current user's saved UserSetting, or of a
            // newly constructed UserSetting when the user has none yet.
            IUserSettingsDataStore userSettingsDataStore = Factory.GetNewUserSettingsDataStore(newUserSetting.UserSettingsID);

            // If that user has no settings, create some default UserSettings
            if (UserSettings.All(us => us.Username != strCurrentUser))
            {
                // Defaults are applied with this store passed in. They are saved before being
                // added to UserSettings, so the cached list holds the saved instance, and a later
                // lookup by user name finds it and skips this branch.
                UserSetting.SetDefaultValues(userSettingsDataStore.UserSetting, this);
                userSettingsDataStore.Save(userSettingsDataStore.UserSetting);
                UserSettings.Add(userSettingsDataStore.UserSetting);
                newUserSetting = userSettingsDataStore.UserSetting;
            }
            // The user's saved settings are cached, or the defaults just saved for a new user.
            _UserSetting = newUserSetting;
        }



        #endregion
    }
}
