/*
 * Provides the shared base for agents: it exposes project, reference and application data, hands
 * out per-project list data stores, imports user-defined entities into the loaded project and
 * raises sync, conflict, timeout and offline events. One lazily created CompuTraceDataStore backs
 * both ReferenceDataStore and ProjectDataStore, so replacing it through the DataStore setter
 * changes what every accessor and method sees. ResetDataStore, LoadNewProjectDataStore and
 * ResetProjectDataStore all replace it that way, and the setter closes the old store through the
 * factory first. Project creation, deletion and name checks are left to derived agents, while
 * loading and saving go straight to the current data store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Collaboration.Common;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Client
{
    public abstract class AAgent : IAgent
    {
        #region Delegates

        public event EventHandler<SynchronizedEventArgs> Synchronized;
        public event EventHandler<EventArgs> DuplicateEntityConflict;
        public event EventHandler<EventArgs> Timeout;
        public event EventHandler<EventArgs> OfflineStatusChanged;

        /// <summary>
        /// Wraps the circuits added by a sync in SynchronizedEventArgs and raises Synchronized with
        /// this agent as sender.
        /// </summary>
        protected virtual void RaiseSynchronized(IEnumerable<Circuit> circuitsAdded)
        {
            var e = new SynchronizedEventArgs(circuitsAdded);
            Synchronized.SafeInvoke(this, e);
        }

        /// <summary>
        /// Unlike the other raisers, the sender is the object passed in, not this agent.
        /// </summary>
        protected virtual void RaiseDuplicateEntityConflict(object obj, EventArgs e)
        {
            DuplicateEntityConflict.SafeInvoke(obj, e);
        }

        protected virtual void RaiseTimeoutEvent()
        {
            Timeout.SafeInvoke(this, EventArgs.Empty);
        }

        protected virtual void RaiseOfflineStatusChangedEvent(EventArgs e)
        {
            OfflineStatusChanged.SafeInvoke(this, e);
        }



        #endregion

        /// <summary>
        /// Created on the first read of ApplicationDataStore and kept after that; nothing in this
        /// class replaces it.
        /// </summary>
        private IApplicationDataStore _applicationDataStore;
        private CompuTraceDataStore _dataStore;
        public CompuTraceDataStore DataStore
        {
            get
            {
                // The first read creates a default store from the factory and caches it, so later
                // reads return the same instance until the setter replaces it.
                return _dataStore ?? (_dataStore = DataStoreFactory.GetNewCompuTraceDataStore());
            }
            protected set
            {
                // Assigning the instance already in use returns early, so that store is not closed
                // while it is still being used.
                if (_dataStore == value)
                {
                    return;
                }
                // The old store is closed before the field is overwritten. CloseDataStore reads
                // the field, not the property, so if no store was ever created, this does not
                // create one just to close it.
                CloseDataStore();
                _dataStore = value;
            }
        }

        public DataStoreFactory DataStoreFactory { get; }

        public abstract e_AgentType AgentType { get; }

        protected AAgent(IProjectDatabase projectDatabase, DataStoreFactory factory, User currentUser)
        {
            ProjectDatabase = projectDatabase;
            DataStoreFactory = factory;
            CurrentUser = currentUser;
            // Agents start online; only derived classes can change this through the protected
            // setter.
            IsOnline = true;
        }

        /// <summary>
        /// Both views return the same DataStore object, so a reset changes reference and project
        /// data together.
        /// </summary>
        public IReferenceDataStore ReferenceDataStore => DataStore;
        public IProjectDataStore ProjectDataStore => DataStore;

        public IApplicationDataStore ApplicationDataStore
        {
            get
            {
                return _applicationDataStore ?? (_applicationDataStore = DataStoreFactory.GetNewApplicationDataStore());
            }
        }

        public User CurrentUser { get; protected set; }

        public IProjectDatabase ProjectDatabase { get; protected set; }

        public virtual bool IsOnline { get; protected set; }

        public void CloseDataStore()
        {
            DataStoreFactory.CloseDataStore(_dataStore);
        }

        public virtual IReferenceDataStore CreateFreshReferenceDataStore()
        {
            return DataStoreFactory.DefaultReferenceDataStore;
        }

        public virtual IProjectDataStore CreateFreshProjectDataStore()
        {
            return (IProjectDataStore)DataStoreFactory.DefaultReferenceDataStore;
        }

        public abstract string DatabaseName { get; }

        public virtual void ResetDataStore()
        {

            // Goes through the property setter, so the previous store is closed before the new
            // default one takes its place.
            DataStore = DataStoreFactory.GetNewCompuTraceDataStore();
        }



        public virtual void ResetReferenceDataStore()
        {
            throw new NotImplementedException("What does this mean?");
        }

        public virtual void LoadNewProjectDataStore(Guid projectID, string connectionString)
        {
            DataStore = DataStoreFactory.GetNewCompuTraceDataStore(connectionString, projectID);
        }

        public virtual void ResetProjectDataStore(Guid? projectID = null)
        {
            // Only the project ID is passed by name; with no argument, the factory gets a null
            // project ID.
            DataStore = DataStoreFactory.GetNewCompuTraceDataStore(projectId: projectID);
        }

        public void ResetDataContext()
        {
        }

        public abstract IAgentActionResult CreateProject(Project project);
        public abstract IAgentActionResult IsProjectNameUnique(Project project, out bool isUnique);
        public abstract IAgentActionResult IsProjectNameUnique(ProjectListItem project, out bool isUnique);
        public abstract IAgentActionResult ChangeProjectActiveStatus(Project project, bool isActive);
        public abstract void DeleteCircuit(Circuit circuit);
        public abstract void DeleteExternalLoad(ExternalLoadCircuit load);
        public abstract void DeletePanel(Panel panel);
        public abstract IAgentActionResult SaveProject(ProjectListItem project);
        public abstract void DeleteProject(Project project);
        public abstract void DeleteProject(ProjectListItem project);

        public virtual IQueryable<Project> Projects => DataStore.Projects.AsQueryable();

        public IQueryable<ProjectListItem> ProjectListItems => ApplicationDataStore.ProjectList.AsQueryable();

        #region UDE Methods

        /// <summary>
        /// Intersect yields each shared name once. For example, copied names {"A","B","A"} against
        /// local {"A","C"} give ["A"]. ToList runs the query against the reference store at once
        /// rather than on each enumeration.
        /// </summary>
        public IEnumerable<string> GetLocalNameConflicts(IEnumerable<IUserDefinableEntity> copiedUDEs)
        {
            var udeNames = copiedUDEs.Select(ude => ude.Name);
            var localNames = ReferenceDataStore.GetUserDefinedEntities().Select(ude => ude.Name);
            return udeNames.Intersect(localNames).ToList();
        }

        public bool ResolveLocalUDEConflicts(Project projectCopy, Func<ICollection<IUserDefinableEntity>, string, bool> fPromptForNewUDEName)
        {
            throw new NotImplementedException("This needs something special");
        }

        /// <summary>
        /// The base agent needs no renaming and reports success without calling the prompt; derived
        /// agents may override this.
        /// </summary>
        public virtual IAgentActionResult ResolveUDENameConflict(Func<ICollection<IUserDefinableEntity>, string, bool> fPromptForNewUDEName)
        {
            return AgentActionResult.Success;
        }

        #endregion

        /// <summary>
        /// Marks the entity as owned by the current user and gives it a fresh random
        /// ClientRevision; nothing is saved here.
        /// </summary>
        public IAgentActionResult ClaimEntity(IOwnedEntity entity)
        {
            entity.Owner.User = CurrentUser;
            entity.Owner.ClientRevision = Guid.NewGuid();
            return AgentActionResult.Success;
        }

        public virtual void LoadProject(Guid projectId)
        {
            DataStore?.LoadProject(projectId);
        }

        public virtual IAgentActionResult SaveNewProject(Project project)
        {
            ProjectDataStore.Create(project);

            return AgentActionResult.Success;
        }

        public virtual IAgentActionResult SaveProject(Project project)
        {
            // The current user is passed along with the project so the store can record who saved
            // it.
            ProjectDataStore.Save(project, CurrentUser);
            return AgentActionResult.Success;
        }


        private void ProcessModifiedCircuit(Circuit circuit)
        {
            circuit.UpdateClientRevision(CurrentUser.UserID);
        }

        #region UDE Accessors

        public virtual IPipeTypeListDataStore GetNewPipeTypeListDataStore(Guid? projectID = null)
        {
            // An explicit projectID wins. Otherwise the ID of the project loaded in the current
            // store is used, and the method throws if neither exists.
            var id = projectID ?? ProjectDataStore?.Project?.ProjectID;
            if (id == null)
                throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");

            return DataStoreFactory.GetNewPipeTypeListDataStore(id.Value, ProjectDataStore, ReferenceDataStore);
        }

        public virtual IHeatSinkListDataStore GetNewHeatSinkListDataStore(Guid? projectID = null)
        {
            // Resolves the project ID the same way as GetNewPipeTypeListDataStore and throws when
            // no ID can be found.
            var id = projectID ?? ProjectDataStore?.Project?.ProjectID;
            if (id == null)
                throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");

            return DataStoreFactory.GetNewHeatSinkListDataStore(id.Value, ProjectDataStore, ReferenceDataStore);
        }

        public virtual IInsulationTypeListDataStore GetNewInsulationTypeListDataStore(Guid? projectID = null)
        {
            var id = projectID ?? ProjectDataStore?.Project?.ProjectID;
            if (id == null)
                throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");

            return DataStoreFactory.GetNewInsulationTypeListDataStore(id.Value, ProjectDataStore, ReferenceDataStore);
        }

        public virtual IProcessFluidListDataStore GetNewProcessFluidListDataStore(Guid? projectID = null)
        {
            var id = projectID ?? ProjectDataStore?.Project?.ProjectID;
            if (id == null)
                throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");

            return DataStoreFactory.GetNewProcessFluidListDataStore(id.Value, ProjectDataStore, ReferenceDataStore);
        }

        /// <summary>
        /// The four type checks are separate ifs, not else-ifs. A matching list item has its full
        /// entity loaded by ID through that type's data store, and that entity goes to the overload
        /// below with the item's ProjectChildEntity. An item of none of the four types is ignored.
        /// </summary>
        public virtual void ImportUDE(IUDEListItem ude)
        {
            var pt = ude as PipeTypeListItem;
            var hs = ude as HeatSinkListItem;
            var ita = ude as InsulationTypeListItem;
            var pfl = ude as ProcessFluidListItem;
            if (pt != null)
            {
                var udeDS = DataStoreFactory.GetNewPipeTypeDataStore(pt.ID);
                ImportUDE(udeDS.ActiveEntity, ude.ProjectChildEntity);
            }

            if (hs != null)
            {
                var udeDS = DataStoreFactory.GetNewHeatSinkDataStore(hs.ID);
                ImportUDE(udeDS.ActiveEntity, ude.ProjectChildEntity);
            }

            if (ita != null)
            {
                var udeDS = DataStoreFactory.GetNewInsulationTypeDataStore(ita.ID);
                ImportUDE(udeDS.ActiveEntity, ude.ProjectChildEntity);
            }

            if (pfl != null)
            {
                var udeDS = DataStoreFactory.GetNewProcessFluidDataStore(pfl.ID);
                ImportUDE(udeDS.ActiveEntity, ude.ProjectChildEntity);
            }
        }

        public virtual void ImportUDE(IUserDefinableEntity ude, Guid? childUDE = null)
        {
            var project = ProjectDataStore.Project;
            var user = CurrentUser;

            // Copies the entity into the project in the current store on behalf of the current
            // user; the copy is then flagged as user defined.
            var udeCopy = ude.CopyUserDefinedEntity(project, user, false, false);
            udeCopy.UserDefined = true;

            // The copy keeps the source's ClientRevision rather than getting a new one, so both
            // carry the same revision after the import.
            udeCopy.Owner.ClientRevision =
                ude.Owner.ClientRevision;
            // The copy is given the factory and the optional child ID to finish its own import.
            udeCopy.ImportUDE(DataStoreFactory, childUDE);
        }

        #endregion

        public virtual void DeleteDatabase()
        {
            // Deleting a database is unsupported in the base agent; only an agent that overrides
            // this can do it.
            throw new NotSupportedException("Attempt to delete a database on an unsupported agent");
        }
    }
}
