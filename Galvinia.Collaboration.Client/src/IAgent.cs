/*
 * Defines e_AgentType, whose many alias names collapse onto three agent kinds plus SuperUser, and
 * IAgent, the contract through which the client reaches project data whatever the storage behind
 * it. IAgent exposes the current data stores and their factory, queryable project lists, and
 * operations to create, load, save, delete and claim entities and to settle user-definable-entity
 * name conflicts. The create, save, claim, uniqueness and status-change operations report their
 * outcome as IAgentActionResult, while loads and deletions return nothing. Events report
 * synchronisation, duplicate-entity conflicts, timeouts and changes in online status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Collaboration.Client
{
    /// <summary>
    /// Only four distinct values exist: Local is 0, Sync 1 and Server 2, and SuperUser follows an
    /// alias of Server, so it takes the next value, 3; every other name equals one of the first
    /// three, so e_AgentType.Client == e_AgentType.Sync holds, and ToString on such a value may
    /// return any name that shares it.
    /// </summary>
    public enum e_AgentType
    {
        Local, Sync, Server,

        // Names the client's SetupByAgentType switches use. Local: a private project (LocalAgent);
        // Sync: a project synchronised with the collaboration server (SyncAgent); Server: a project
        // in a shared SQL database (RemoteAgent).
        Standard = Local, Standalone = Local, Single = Local, Default = Local, Add_In = Local, Design = Local,
        Synchronization = Sync, CollaborationAgentSynchronized = Sync, CollaborationClient = Sync, Client = Sync,
        Forefront_In = Sync, CompuTrace = Sync, Panel = Sync,
        Collaboration = Server, CollaborationAgent = Server, CollaborationHost = Server, Connected = Server,
        Forefront_Open_In = Server, VTW = Server, User = Server, PanelAndDesign = Server,

        // A kind no agent has: CircuitPanel shows ownership to it as to User.
        SuperUser
    };

    public interface IAgent
    {
        /// <summary>
        /// Its arguments list the circuits a synchronisation added and flag which reference-list
        /// kinds arrived with it.
        /// </summary>
        event EventHandler<SynchronizedEventArgs> Synchronized;
        event EventHandler<System.EventArgs> DuplicateEntityConflict;
        event EventHandler<System.EventArgs> Timeout;
        event EventHandler<System.EventArgs> OfflineStatusChanged;

        e_AgentType AgentType { get; }
        User CurrentUser { get; }
        string DatabaseName { get; }
        IProjectDatabase ProjectDatabase { get; }

        bool IsOnline { get; }
        CompuTraceDataStore DataStore { get; }
        DataStoreFactory DataStoreFactory { get; }
        IReferenceDataStore ReferenceDataStore { get; }
        void ResetReferenceDataStore();
        void LoadNewProjectDataStore(Guid projectID, string connectionString);
        void ResetProjectDataStore(Guid? projectID = null);
        void ResetDataStore();
        IReferenceDataStore CreateFreshReferenceDataStore();
        IProjectDataStore CreateFreshProjectDataStore();


        IQueryable<Project> Projects { get; }
        IQueryable<ProjectListItem> ProjectListItems { get; }
        IAgentActionResult CreateProject(Project project);

        IAgentActionResult ClaimEntity(Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity entity);
        /// <summary>
        /// The answer comes back through isUnique, while the returned result reports how the check
        /// itself went, so read isUnique only after inspecting that result.
        /// </summary>
        IAgentActionResult IsProjectNameUnique(Project project, out bool isUnique);
        IEnumerable<string> GetLocalNameConflicts(IEnumerable<IUserDefinableEntity> copiedUDEs);
        /// <summary>
        /// Resolve any local conflicts in UDE names in the import project.
        /// </summary>
        /// <param name="projectCopy">The project to check and modify UDE names in.</param>
        /// <param name="fPromptForNewUDEName">A function to provide a new UDE name.</param>
        bool ResolveLocalUDEConflicts(Project projectCopy, Func<ICollection<IUserDefinableEntity>, string, bool> fPromptForNewUDEName);
        /// <summary>
        /// Takes the same prompt callback as ResolveLocalUDEConflicts, which receives the
        /// conflicting entities and a name and returns a bool, but no project to work on.
        /// </summary>
        IAgentActionResult ResolveUDENameConflict(Func<ICollection<IUserDefinableEntity>, string, bool> fPromptForNewUDEName);

        void LoadProject(System.Guid projectId);
        IAgentActionResult SaveProject(Project project);
        IAgentActionResult SaveNewProject(Project project);
        /// <summary>
        /// Save and delete each accept either a full Project or a ProjectListItem, so an entry
        /// taken from ProjectListItems can be passed directly.
        /// </summary>
        IAgentActionResult SaveProject(ProjectListItem project);
        void DeleteProject(Project project);
        void DeleteProject(ProjectListItem project);
        void DeleteCircuit(Circuit circuit);
        void DeleteExternalLoad(ExternalLoadCircuit load);
        void DeletePanel(Panel panel);
        IAgentActionResult ChangeProjectActiveStatus(Project project, bool isActive);
        /// <summary>
        /// Each of these four takes an optional project ID that defaults to null.
        /// </summary>
        IPipeTypeListDataStore GetNewPipeTypeListDataStore(Guid? ProjectID = null);
        IHeatSinkListDataStore GetNewHeatSinkListDataStore(Guid? ProjectID = null);
        IInsulationTypeListDataStore GetNewInsulationTypeListDataStore(Guid? ProjectID = null);
        IProcessFluidListDataStore GetNewProcessFluidListDataStore(Guid? ProjectID = null);
        void ImportUDE(IUserDefinableEntity ude, Guid? projectChildEntity);
        void ImportUDE(IUDEListItem ude);

        void DeleteDatabase();
        void CloseDataStore();
    }
}
