/*
 * Runs the project chooser dialog, which lists projects on three tabs: local, remote database and
 * collaboration server. The closing DialogResult and FormResult tell the caller what to do next.
 * Every tab change and every connection change goes through UpdateActiveAgent. It picks the grid,
 * the Enter button and the menu items for the tab, takes the agent for the tab's connection string
 * from a cache, moves the agent event subscriptions to it and rebuilds the tab's list through
 * InitializeActiveProjectList. SelectedProject and SelectedProjectListItem read the selection from
 * whichever grid is active. The caller constructs the form, calls Initialize to fetch the project
 * list stores and then shows it; Load opens the new-project wizard first when InitialAction asks
 * for it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Collections;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Exceptions;
using Galvinia.Common.Controls.Utility;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Enumerations;
using Galvinia.Client.Main.Utilities;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Client.Model.EditableEntities;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class SelectProjectForm : DevExpress.XtraEditors.XtraForm
    {
        #region Instance Variables
        /// <summary>
        /// Agents built so far, keyed by the connection string they were created from, so that
        /// returning to a tab or a connection reuses its agent instead of building another. Nothing
        /// in this form removes an entry, so an agent lives as long as the form does.
        /// </summary>
        private readonly Dictionary<string, IAgent> _agentList = new Dictionary<string, IAgent>();
        /// <summary>
        /// Prefix of the window caption; GetConnectionHeaderInfo appends the database and the
        /// server to it.
        /// </summary>
        private readonly string HeaderInfoText = "Select a Project | Database:";
        /// <summary>
        /// Tab whose grid and agent are current. Only UpdateActiveAgent sets it; list refresh,
        /// delete and open logic read it to decide which store and grid to use.
        /// </summary>
        private ActiveProjectsTab m_eActiveTab = ActiveProjectsTab.Local;
        /// <summary>
        /// Grid view of the current tab, which every selection property reads from. It stays null
        /// until UpdateActiveAgent first runs, and until then the selection properties return null.
        /// </summary>
        private CompuTraceGridView m_gvActiveGridView = null;
        /// <summary>
        /// True while Load sets up the connection lists, so the EditValueChanged handlers don't
        /// start an agent switch for values set in code.
        /// </summary>
        private bool m_bLoading = false;
        /// <summary>
        /// Last caption built. It is kept so that a call with no connection string on a non-local
        /// tab returns the previous caption unchanged.
        /// </summary>
        private string _headerInfo;
        #endregion

        #region Instance Properties

        /// <summary>
        /// Decides what Load does first: CreateNewProject and CreateProjectFromLineList open the
        /// wizard before any list is shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectProjectFormInitialAction InitialAction { get; private set; }

        /// <summary>
        /// Tells the caller which action closed the form. Undefined, together with
        /// DialogResult.Cancel, means the form was closed without a choice.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectProjectFormResult FormResult { get; private set; }

        /// <summary>
        /// Selected row as a ProjectListItem, whichever grid it comes from. Returns null when no
        /// grid is active or when the row is of neither wrapped type.
        /// </summary>
        public ProjectListItem SelectedProjectListItem
        {
            get
            {
                if (m_gvActiveGridView != null)
                {
                    // The local and remote grids bind EditableProjectListItem rows, and their
                    // entity is returned as it is.
                    if (m_gvActiveGridView.SelectedItem is EditableProjectListItem editableProjectLine)
                    {
                        return editableProjectLine.Entity;
                    }
                    else if (m_gvActiveGridView.SelectedItem is EditableSyncProject syncProject)
                    {
                        // Server grid rows carry a Project, not a list item. A new item is
                        // therefore built on each read, from the project and from the active
                        // agent's database and connection string.
                        ProjectListItem pli = null;
                        Project project = syncProject?.Entity;
                        if (syncProject != null)
                        {
                            RemoteAgent remoteAgent = ActiveAgent as RemoteAgent;
                            // Remote agents label the item with their alias; every other agent
                            // gets the local-database caption from the shared resources.
                            string databaseName = remoteAgent != null ? remoteAgent.DatabaseAlias : ExternalMessages.UI_Agent_LocalDatabase;
                            pli = new ProjectListItem()
                            {
                                ProjectID = project.ProjectID,
                                ProjectName = project.Name,
                                ProjectNumber = project.ProjectNumber,
                                DatabaseSchemaVersion = "6.1.21.11600",
                                DatabaseName = databaseName,
                                ConnectionString = ActiveAgent.ProjectDatabase.ConnectionString
                            };
                        }
                        return pli;
                    }
                }

                return null;
            }
            // Focuses the first row of the active grid whose EditableProject has the value's ID
            // and stops searching there. With a null value, no active grid or no matching row, the
            // focus stays where it was.
            private set
            {
                if (m_gvActiveGridView != null && value != null)
                {
                    for (int grdRow = 0; grdRow < m_gvActiveGridView.DataRowCount; ++grdRow)
                    {
                        EditableProject currentProject = m_gvActiveGridView.GetRow(grdRow) as EditableProject;
                        if (currentProject != null)
                        {
                            if (currentProject.ProjectID == value.ProjectID)
                            {
                                m_gvActiveGridView.FocusedRowHandle = grdRow;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selected project ID, read from either an EditableProject row or an
        /// EditableProjectListItem row of the active grid. Returns null when there is no active
        /// grid or the row is of another type. Button states, open, delete, disconnect and copy all
        /// check this value first.
        /// </summary>
        [Obsolete]
        public Guid? SelectedProject
        {
            get
            {
                if (m_gvActiveGridView != null)
                {
                    EditableProject project = m_gvActiveGridView.SelectedItem as EditableProject;
                    EditableProjectListItem item = m_gvActiveGridView.SelectedItem as EditableProjectListItem;
                    if (project == null)
                    {
                        if (item == null)
                        {
                            return null;
                        }
                        return item.ProjectID;
                    }
                    return project.ProjectID;
                }
                return null;
            }
            // Moves the focus to the first EditableProject row with the given ID, scanning the
            // data rows in order and stopping at the first match.
            private set
            {
                if (m_gvActiveGridView != null)
                {
                    for (int grdRow = 0; grdRow < m_gvActiveGridView.DataRowCount; ++grdRow)
                    {
                        EditableProject currentProject = m_gvActiveGridView.GetRow(grdRow) as EditableProject;
                        if (currentProject != null)
                        {
                            if (currentProject.ProjectID == value)
                            {
                                m_gvActiveGridView.FocusedRowHandle = grdRow;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set by ShowNewProjectWizard once the wizard's project is saved, just before the form
        /// closes with OpenCreatedProject, so the caller can open that project.
        /// </summary>
        public Guid? NewProjectFromWizard { get; set; }

        /// <summary>
        /// True only when the selected row is a Project whose owner has the same Windows security
        /// identifier as the active agent's current user.
        /// </summary>
        public bool IsSelectedProjectOwned
        {
            get
            {
                Project project = m_gvActiveGridView.SelectedItem as Project;
                return (project != null && project.ProjectOwner.User.WindowsUserSecurityIdentifier == ActiveAgent.CurrentUser.WindowsUserSecurityIdentifier);
            }
        }

        public bool IsSelectedProjectDeactivated
        {
            get
            {
                bool deactivated = false;
                Project project = m_gvActiveGridView.SelectedItem as Project;
                if (project != null)
                {
                    // A null IsDeactivated counts as active. The result picks the archive button's
                    // caption in UpdateServerProjectButtonStatus.
                    deactivated = project.ProjectOwner.IsDeactivated.HasValue ? project.ProjectOwner.IsDeactivated.Value : false;
                }
                return deactivated;
            }
        }

        /// <summary>
        /// Chosen server connection, or null when nothing is picked. EditValueChanging refuses the
        /// placeholder entry, whose identifier is empty.
        /// </summary>
        public IServerConnection SelectedServerConnection
        {
            get
            {
                return m_lueServerConnection.EditValue as IServerConnection;
            }
        }

        public IMetadataEditor MetadataEditor { get; private set; }
        public IAgentFactory AgentFactory { get; private set; }
        public IAgent ActiveAgent { get; private set; }
        /// <summary>
        /// Factory of the current agent. Agent creation replaces it when asked to reset, and every
        /// CreateRemoteAgent call with a valid string replaces it. It is cleared when the server
        /// database can't be reached.
        /// </summary>
        public DataStoreFactory DataStoreFactory { get; private set; }
        /// <summary>
        /// Source of the local grid. It is re-fetched after deletes and copies so that the grid
        /// sees the change.
        /// </summary>
        private IProjectListDataStore ProjectListDataStore { get; set; }
        /// <summary>
        /// Source of the remote grid. It is swapped for the chosen database's store whenever the
        /// remote list is built with a database picked.
        /// </summary>
        private IProjectListDataStore RemoteProjectListDataStore { get; set; }

        /// <summary>
        /// Name of the default local database. Only projects stored in it can be deleted from the
        /// local tab, and it is shown as the New button's tooltip.
        /// </summary>
        public string DefaultDatabaseName { get; private set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Stores the services and the starting agent and sets which tabs can show. No list is
        /// loaded here; that waits for Initialize and Load.
        /// </summary>
        public SelectProjectForm(IMetadataEditor metadataEditor, IAgentFactory agentFactory, IAgent initialAgent, SelectProjectFormInitialAction eInitialFormAction, DataStoreFactory dataStoreFactory, string defaultDatabaseName)
        {
            InitializeComponent();

            //set default tab depending on DirectDBAccess false/true hide appropriate tabs
            if ("true".Equals(ConfigurationManager.AppSettings["DirectDBAccess"]))
            {
                // Reached only when DirectDBAccess is exactly the lowercase "true"; any other
                // value, or a missing key, takes the else branch. The local tab stays visible in
                // both branches.
                m_lcgServerProjects.Visibility = LayoutVisibility.Never;
                m_lcgRemoteProjects.Visibility = LayoutVisibility.Always;
            }
            else
            {
                m_lcgServerProjects.Visibility = LayoutVisibility.Always;
                m_lcgRemoteProjects.Visibility = LayoutVisibility.Never;
            }

            MetadataEditor = metadataEditor;
            AgentFactory = agentFactory;
            ActiveAgent = initialAgent;
            InitialAction = eInitialFormAction;
            // Cancel and Undefined remain the result unless an action below replaces both before
            // closing the form.
            DialogResult = DialogResult.Cancel;
            FormResult = SelectProjectFormResult.Undefined;

            DataStoreFactory = dataStoreFactory;
            DefaultDatabaseName = defaultDatabaseName;
        }

        /// <summary>
        /// Must run before the form loads, because the local list reads ProjectListDataStore and
        /// nothing sets it earlier. The remote store starts without a database name until one is
        /// chosen.
        /// </summary>
        public void Initialize()
        {
            ProjectListDataStore = DataStoreFactory.LocalProjectListDataStore;

            this.RemoteProjectListDataStore = DataStoreFactory.GetRemoteProjectListDataStore(null);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs the wizard first when InitialAction asks for it. If the wizard saved a project, the
        /// form has already closed and nothing else loads. Otherwise the starting tab follows the
        /// type of the initial agent.
        /// </summary>
        private void SelectProjectForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            m_bLoading = true;

            if (EnumHelper.ValueIn(InitialAction, SelectProjectFormInitialAction.CreateNewProject, SelectProjectFormInitialAction.CreateProjectFromLineList))
            {
                bool bIsLineListImport = InitialAction == SelectProjectFormInitialAction.CreateProjectFromLineList;
                if (ShowNewProjectWizard(bIsLineListImport))
                {
                    return;
                }
            }

            // Both casts fail for a local agent, which then lands on the local tab.
            SyncAgent syncAgent = ActiveAgent as SyncAgent;
            RemoteAgent remoteAgent = ActiveAgent as RemoteAgent;
            if (syncAgent != null)
            {
                m_tcgProjectListTabs.SelectedTabPage = m_lcgServerProjects;
                // Passes the agent's own connection, so the lookup selects that connection instead
                // of the first one in the list.
                InitializeServerConnectionList(syncAgent.CollaborationClient.ServerConnection);
                UpdateActiveAgent(ActiveProjectsTab.Server);
            }
            else if (remoteAgent != null)
            {
                m_tcgProjectListTabs.SelectedTabPage = m_lcgRemoteProjects;
                UpdateActiveAgent(ActiveProjectsTab.Remote);
            }
            else
            {
                m_tcgProjectListTabs.SelectedTabPage = m_lcgLocalProjects;
                InitializeServerConnectionList();
                UpdateActiveAgent(ActiveProjectsTab.Local);
            }

            // These handlers are attached only after the starting tab is set, so setting
            // SelectedTabPage above doesn't start a second agent switch.
            m_lcgLocalProjects.Shown += m_tcgProjectListTabs_SelectedTabShown;
            m_lcgServerProjects.Shown += m_tcgProjectListTabs_SelectedTabShown;
            m_lcgRemoteProjects.Shown += m_tcgProjectListTabs_SelectedTabShown;

            m_bLoading = false;
        }

        /// <summary>
        /// Maps the shown page to its enum value; any page other than server or remote counts as
        /// local. The switch runs under a wait cursor because it may create an agent and reload a
        /// list.
        /// </summary>
        private void m_tcgProjectListTabs_SelectedTabShown(object sender, EventArgs e)
        {
            ActiveProjectsTab eActiveProjectsTab;
            if (m_tcgProjectListTabs.SelectedTabPage == m_lcgServerProjects)
            {
                eActiveProjectsTab = ActiveProjectsTab.Server;
            }
            else if (m_tcgProjectListTabs.SelectedTabPage == m_lcgRemoteProjects)
            {
                eActiveProjectsTab = ActiveProjectsTab.Remote;
            }
            else
            {
                eActiveProjectsTab = ActiveProjectsTab.Local;
            }
            ControlUtilities.SafeUseWaitCursor(this, () => UpdateActiveAgent(eActiveProjectsTab));
        }

        #region LocalProjects

        private void m_btnImportFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Yes together with ImportFileProject signals the caller to run a file import once
            // this form has closed.
            DialogResult = DialogResult.Yes;
            FormResult = SelectProjectFormResult.ImportFileProject;
            Close();
        }


        /// <summary>
        /// Builds an agent on the client installation's private projects database, leaving the
        /// form's factory as it is unless asked to reset it.
        /// </summary>
        private LocalAgent CreateLocalAgent(bool resetDataStoreFactory = false)
        {
            string connectionString = MetadataEditor.GetClientInstallation().PrivateProjectsDatabase.ConnectionString;

            return CreateLocalAgent(connectionString, resetDataStoreFactory);
        }

        /// <summary>
        /// Builds a new DataStoreFactory on every call. It becomes the form's DataStoreFactory only
        /// when resetDataStoreFactory is true, so the temporary agents made for copying and moving
        /// leave the form's factory alone.
        /// </summary>
        private LocalAgent CreateLocalAgent(string connectionString, bool resetDataStoreFactory = false)
        {
            DataStoreFactory dataStoreFactory = new DataStoreFactory(connectionString);
            if (resetDataStoreFactory)
            {
                DataStoreFactory = dataStoreFactory;
            }


            IApplicationDataStore appDataStore = dataStoreFactory.GetNewApplicationDataStore();
            return AgentFactory.CreateLocalAgent(dataStoreFactory, appDataStore) as LocalAgent;
        }

        /// <summary>
        /// Returns null without touching DataStoreFactory when the connection string fails
        /// validation. Otherwise the new factory replaces the form's, and the agent gets the
        /// connection string and the alias used to label its projects.
        /// </summary>
        private RemoteAgent CreateRemoteAgent(string connectionString, string dbName)
        {
            if (!DataStoreFactory.IsSqlConnectionStringValid(connectionString))
            {
                return null;
            }
            
            DataStoreFactory dataStoreFactory = new DataStoreFactory(connectionString);
            DataStoreFactory = dataStoreFactory;

            IApplicationDataStore appDataStore = dataStoreFactory.GetNewApplicationDataStore();
            RemoteAgent agent = AgentFactory.CreateRemoteAgent(dataStoreFactory, appDataStore) as RemoteAgent;
            if (agent != null)
            {
                agent.ConnectionString = connectionString;
                agent.DatabaseAlias = dbName;
            }

            return agent;
        }

        /// <summary>
        /// The sync agent works on the server connection's local project database. Its factory
        /// replaces the form's only when asked.
        /// </summary>
        private SyncAgent CreateSyncAgent(IServerConnection serverConnection, bool resetDataStoreFactory = false)
        {
            DataStoreFactory dataStoreFactory = new DataStoreFactory(serverConnection.LocalProjectDatabase.ConnectionString);
            if (resetDataStoreFactory)
            {
                DataStoreFactory = dataStoreFactory;
            }

            IApplicationDataStore appDataStore = dataStoreFactory.GetNewApplicationDataStore();
            return AgentFactory.CreateSyncAgent(serverConnection, dataStoreFactory, appDataStore) as SyncAgent;
        }

        /// <summary>
        /// Acts only on the server tab's sync agent, with a fresh local agent as the source of the
        /// project. The duplicate-conflict handler is detached while the move dialog runs and is
        /// reattached in finally, even if the dialog throws. The server list is rebuilt after the
        /// dialog closes.
        /// </summary>
        private void m_btnMoveLocalProjectToServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            SyncAgent syncAgent = ActiveAgent as SyncAgent;
            if (syncAgent != null)
            {
                LocalAgent localAgent = CreateLocalAgent();
                ActiveAgent.DuplicateEntityConflict -= m_ResolveDuplicateEntityConflict;
                try
                {
                    using (MoveLocalProjectToServerForm f = new MoveLocalProjectToServerForm(localAgent, syncAgent))
                    {
                        f.ShowDialog();

                        InitializeActiveProjectList();
                    }
                }
                finally
                {
                    ActiveAgent.DuplicateEntityConflict += m_ResolveDuplicateEntityConflict;

                }
            }
        }

        /// <summary>
        /// A row-detail request on the local grid opens the project, the same as the Open button.
        /// </summary>
        private void m_gridLocalProjects_ShowRowDetail(object sender, ShowRowDetailsArgs e)
        {
            OpenSelectedProject();
        }

        /// <summary>
        /// Open and Delete are recomputed after every focus change, since Delete depends on which
        /// database holds the row.
        /// </summary>
        private void m_gvLocalProjects_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateLocalProjectButtonStatus();
        }

        private void m_btnNewLocalProject_Click(object sender, EventArgs e)
        {
            ShowNewProjectWizard(false);
        }

        private void m_btnOpenLocalProject_Click(object sender, EventArgs e)
        {
            OpenSelectedProject();
        }

        private void m_btnDeleteLocalProject_Click(object sender, EventArgs e)
        {
            MarkProjectDeleted(true);
        }

        /// <summary>
        /// Deletes the selected project after confirmation, looking it up by ID in the active
        /// agent's own list; a UI row with no match there is skipped with a warning. A failed
        /// delete is logged and reported, but the lists are still refreshed. isLocal picks which
        /// list store is re-fetched after the agent switch, so the rebuilt grid reads a store
        /// fetched after the delete.
        /// </summary>
        private void MarkProjectDeleted(bool isLocal)
        {
            if (SelectedProject == null) return;
            if (Messages.Show(Messages.ConfirmDeleteProject) == System.Windows.Forms.DialogResult.Yes)
            {
                if (SelectedProjectListItem == null)
                {
                    Logging.LogWarning("No SelectedProjectListItem");
                    return;
                }

                // SingleOrDefault expects at most one item per project ID in the agent's list.
                ProjectListItem project = ActiveAgent.ProjectListItems.SingleOrDefault(p => p.ProjectID == SelectedProjectListItem.ProjectID);
                if (project == null)
                {
                    Logging.LogWarning("Project exists in UI list but not agent list");
                    return;
                }

                try
                {
                    using(new WaitCursor())
                    {
                        ActiveAgent.DeleteProject(project);
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                    Messages.Show(Messages.UnknownException);
                }

                // Re-runs the switch for the current tab, which reuses the cached agent and
                // rebuilds the list once before the store is re-fetched below.
                ControlUtilities.SafeUseWaitCursor(this, () => UpdateActiveAgent(m_eActiveTab));

                if (isLocal)
                {
                    ProjectListDataStore = DataStoreFactory.LocalProjectListDataStore;
                }
                else
                {
                    // Remote stores are fetched by the active agent's database name.
                    RemoteProjectListDataStore = DataStoreFactory.GetRemoteProjectListDataStore(ActiveAgent.DatabaseName);
                }

                InitializeActiveProjectList();
            }
        }

        #endregion

        #region RemoteProjects

        private void m_gridRemoteProjects_ShowRowDetail(object sender, ShowRowDetailsArgs e)
        {
            OpenSelectedProject();
        }

        /// <summary>
        /// Open follows the selection; Delete on the remote tab only needs the project to be
        /// present in the remote store.
        /// </summary>
        private void m_gvRemoteProjects_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateRemoteProjectButtonStatus();
        }

        private void m_btnNewRemoteProject_Click(object sender, EventArgs e)
        {
            ShowNewProjectWizard(false);
        }

        private void m_btnOpenRemoteProject_Click(object sender, EventArgs e)
        {
            OpenSelectedProject();
        }

        private void m_btnDeleteRemoteProject_Click(object sender, EventArgs e)
        {
            MarkProjectDeleted(false);
        }

        #endregion RemoteProjects


        #endregion

        #region SyncAgent Global Event Handlers

        //Event for Collaboration duplicate entity resolution
        public void m_ResolveDuplicateEntityConflict(object sender, EventArgs e)
        {
            // Any agent other than a SyncAgent ignores the event. The sender's type tells which
            // conflict was raised, and a sender of any other type shows nothing.
            if (this.ActiveAgent is SyncAgent)
            {
                //Exceptions are passed up to here via EventHandle triggers.  Look at the object Attributes and trigger the appropriate logic for resolution 
                //if UniqueDataElement Conflict:
                if (sender == null)
                {
                    handleUDEDuplicateEntityEvent();
                }

                //If Project Name Conflict:
                if (sender is Galvinia.Common.DomainObjects.DataObjects.Project)
                {
                    handleProjectDuplicateEntityEvent();
                }

                //If Circuit Number Conflict: (this could conflict with a protocol within this same project. Circuits and protos use the same number range)
                if (sender is Galvinia.Common.DomainObjects.DataObjects.Circuit)
                {
                    handleCircuitDuplicateEntityEvent();
                }
            }
        }

        /// <summary>
        /// Determines what to do in the event of a duplicate Project Name conflict
        /// </summary>
        private void handleProjectDuplicateEntityEvent()
        {
            Messages.Show(Messages.DuplicateServerProjectExists);
        }

        /// <summary>
        /// Determines what to do in the event of a duplicate Circuit Name conflict
        /// </summary>
        private void handleCircuitDuplicateEntityEvent()
        {
            //Not supported.  Requires a projectID in order to conflict check properly   
        }

        /// <summary>
        /// Reports that a UDE duplicate conflict could not be resolved.
        /// </summary>
        private void handleUDEDuplicateEntityEvent()
        {
            Messages.Show(Messages.UDENameConflictResolutionFailed);
        }

        //Event used to handle Collab timeout expirations
        public void m_SyncTimeout(object sender, EventArgs e)
        {
            // Hooked on each active agent; reports that a collaboration call ran out of time.
            Messages.Show(Messages.SyncTimeout);
        }

        public void OnAgentOfflineStatusChanged(object sender, EventArgs e)
        {
            // The red offline label shows only when an agent exists and reports itself offline; a
            // null agent hides it.
            m_lciOfflineWarning.Visibility = (ActiveAgent != null && !ActiveAgent.IsOnline) ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        #endregion

        private void m_lueServerConnection_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The placeholder entry with an empty identifier works as a command. Picking it is
            // cancelled, so the current connection stays, and the connection dialog opens instead.
            IServerConnection serverConnection = e.NewValue as IServerConnection;
            if (serverConnection != null)
            {
                if (serverConnection.ServerIdentifier == Guid.Empty)
                {
                    e.Cancel = true;
                    ShowServerConnectionDialog();
                }
            }
        }

        private void m_lueServerConnection_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during Load. Afterwards each new connection re-runs the server-tab switch,
            // which finds or builds the sync agent for that connection.
            if (m_bLoading) return;
            ControlUtilities.SafeUseWaitCursor(this, () => UpdateActiveAgent(ActiveProjectsTab.Server));
        }

        private void m_lueRemoteConnection_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Same placeholder handling for remote databases: an empty ProjectDatabaseID cancels
            // the change and opens the remote connection dialog.
            IProjectDatabase projDB = e.NewValue as IProjectDatabase;
            if (projDB != null)
            {
                if (projDB.ProjectDatabaseID == Guid.Empty)
                {
                    e.Cancel = true;
                    ShowRemoteConnectionDialog();
                }
            }
        }

        private void m_lueRemoteConnection_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during Load; afterwards a new remote database re-runs the remote-tab switch,
            // keyed by its connection string.
            if (m_bLoading) return;
            ControlUtilities.SafeUseWaitCursor(this, () => UpdateActiveAgent(ActiveProjectsTab.Remote));
        }

        private void m_gridServerProjects_ShowRowDetail(object sender, ShowRowDetailsArgs e)
        {
            OpenSelectedProject();
        }

        private void m_gvServerProjects_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Open, Copy and Disconnect follow the focused server row.
            UpdateServerProjectButtonStatus();
        }

        private void m_btnDisconnectServer_Click(object sender, EventArgs e)
        {

        }

        private void m_btnNewServerProject_Click(object sender, EventArgs e)
        {
            ShowNewProjectWizard(false);
        }

        private void m_btnConnectToServerProject_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disconnects the selected server project: AttemptDisconnect syncs its local changes first, then
        /// removes its local copy (the server keeps it).
        /// </summary>
        private void m_btnDisconnectServerProject_Click(object sender, EventArgs e)
        {
            // Loads the full project into the agent's data store, because AttemptDisconnect needs
            // a Project with its sync flags, not just the grid row. If loading yields no project,
            // nothing happens. The list is rebuilt once AttemptDisconnect returns.
            SyncAgent agent = ActiveAgent as SyncAgent;
            if (agent == null || SelectedProject == null) return;
            agent.LoadNewProjectDataStore(SelectedProject.Value, string.Empty);
            if (agent.ProjectDataStore.Project == null) return;
            AttemptDisconnect(true, agent.ProjectDataStore.Project, true);
            InitializeActiveProjectList();
        }

        /// <summary>
        /// Deletes the project, first saving it when syncFirst is set and it has local changes. A
        /// failed save, or one that leaves conflicts, stops before the delete and shows a message.
        /// In this overload, exceptions from DeleteProject go to the caller.
        /// </summary>
        private void AttemptDisconnect(bool syncFirst, Project project, bool bConfirmSuccess = false)
        {
            //prompt for sync?
            if (syncFirst)
            {
                if (project.UpdatedLocally)
                {
                    bool success = ControlUtilities.SafeUseWaitCursor(this, () => SaveProject(project));
                    if (success)
                    {
                        if (project.HasConflicts)
                        {
                            Messages.Show(Messages.CannotSyncConflicts);
                            return; // cancel the delete
                        }
                    }
                    else
                    {
                        Messages.Show(Messages.SyncFailed);
                        return; // can't sync, request cancel
                    }
                }
            }

            ActiveAgent.DeleteProject(project);

            if(bConfirmSuccess)
            {
                Messages.Show(Messages.ProjectDeleteSuccessful);
            }
        }

        /// <summary>
        /// Same flow for a list item, but the delete runs under a wait cursor. Any exception is
        /// logged, and a message is shown only when bConfirmSuccess is set.
        /// </summary>
        private void AttemptDisconnect(bool syncFirst, ProjectListItem project, bool bConfirmSuccess = false)
        {
            //prompt for sync?
            if (syncFirst)
            {
                if (project.UpdatedLocally)
                {
                    bool success = ControlUtilities.SafeUseWaitCursor(this, () => SaveProject(project));
                    if (success)
                    {
                        if (project.HasConflicts)
                        {
                            Messages.Show(Messages.CannotSyncConflicts);
                            return; // cancel the delete
                        }
                    }
                    else
                    {
                        Messages.Show(Messages.SyncFailed);
                        return; // can't sync, request cancel
                    }
                }
            }

            try
            {
                using (new WaitCursor())
                {
                    ActiveAgent.DeleteProject(project);
                }
                if (bConfirmSuccess)
                {
                    Messages.Show(Messages.ProjectDeleteSuccessful);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                if (bConfirmSuccess)
                {
                    Messages.Show(Messages.UnknownException);
                }
            }
        }

        private bool SaveProject(ProjectListItem project)
        {
            // Sends the project through the active agent's save and reduces the result to its
            // success flag. The Project overload below does the same.
            IAgentActionResult result = ActiveAgent.SaveProject(project);
            return result.IsSuccessful;
        }

        private bool SaveProject(Project project)
        {
            IAgentActionResult result = ActiveAgent.SaveProject(project);
            return result.IsSuccessful;
        }

        private void m_btnOpenServerProject_Click(object sender, EventArgs e)
        {
            OpenSelectedProject();
        }


        private void m_btnCopyServerProjectToLocal_Click(object sender, EventArgs e)
        {
            // The whole copy, including the server sync and the local save, runs under a wait
            // cursor.
            ControlUtilities.SafeUseWaitCursor(this, CopyServerProjectToLocal);
        }
        private void CopyServerProjectToLocal()
        {
            // Copies the selected server project into the private local database. A local project
            // with the same name blocks the copy. The clone is taken from the sync agent's data
            // store and saved through a separate local agent, so the form's active agent stays the
            // sync agent.
            SyncAgent agent = this.ActiveAgent as SyncAgent;
            if (agent != null)
            {
                if (SelectedProject != null)
                {
                    LocalAgent localAgent = CreateLocalAgent();

                    Guid selectedProjectId = SelectedProject.Value;
                    Project originalProject = agent.Projects.Single(p => p.ProjectID == selectedProjectId);
                    if (localAgent.ProjectListItems.Any(p => p.ProjectName == originalProject.ProjectName))
                    {
                        Messages.Show(Messages.DuplicateLocalProjectExists);
                        return;
                    }

                    // Synchronizes the server project into the sync database, as opening it does (a project
                    // not yet opened here has no copy there), then loads the full project into the sync
                    // agent's data store, so the clone below has circuits and reference data.
                    SaveProject(new ProjectListItem { ProjectID = originalProject.ProjectID });
                    agent.LoadNewProjectDataStore(originalProject.ProjectID, String.Empty);
                    Project clonedProject = CloneProvider.CloneProject(agent.ProjectDataStore.Project, agent.CurrentUser, agent.ReferenceDataStore);
                    // Each circuit in the clone that isn't designed has its design circuit deleted
                    // before the clone is saved.
                    foreach (Circuit circuit in clonedProject.Circuits)
                    {
                        if (!circuit.IsDesigned) circuit.DeleteDesignCircuit();
                    }
                    localAgent.ProjectDataStore.Save(clonedProject, localAgent.CurrentUser);

                    // Refreshes the current tab and re-fetches the local store, so the copied
                    // project appears on the local tab.
                    ControlUtilities.SafeUseWaitCursor(this, () => UpdateActiveAgent(m_eActiveTab));
                    ProjectListDataStore = DataStoreFactory.LocalProjectListDataStore;
                    InitializeActiveProjectList();
                    Messages.Show(Messages.CopyProjectSuccessful);
                }

            }
        }

        private void m_btnSynchronizeProject_Click(object sender, EventArgs e)
        {

        }

        private void m_btnArchiveProject_Click(object sender, EventArgs e)
        {

        }

        private void m_chkShowArchivedProjects_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the active list. On the server tab, the checkbox's negation is sent when
            // fetching summaries.
            InitializeActiveProjectList();
        }

        #region Helpers

        /// <summary>
        /// Returns true only when the wizard's project was saved and this form has closed.
        /// </summary>
        public bool ShowNewProjectWizard(bool bIsLineListImport)
        {
            return ShowNewProjectWizard(bIsLineListImport, null);
        }
        private bool ShowNewProjectWizard(bool bIsLineListImport, Guid? existingProjectID)
        {
            // The agent's data store is reset before the wizard opens. On a duplicate-entity
            // response, the wizard reopens seeded with the project that has the wizard project's
            // ID in agent.Projects. This repeats until the user saves, cancels or gets another
            // error. Any other failure returns false and leaves the form open.
            if (ActiveAgent != null)
            {
                IAgent agent = ActiveAgent;
                agent.ResetDataStore();
                Project wizardProject;
                DialogResult dialogResult;
                using (NewProjectWizard wizard = ( existingProjectID == null ?  new NewProjectWizard(agent) : new NewProjectWizard(agent, agent.Projects.SingleOrDefault(p=>p.ProjectID == existingProjectID.Value))))
                {
                    wizard.IsLineListImport = bIsLineListImport;
                    dialogResult = wizard.ShowDialog();
                    wizardProject = wizard.Project;
                }
                if (dialogResult == DialogResult.OK)
                {
                    IAgentActionResult result = agent.SaveNewProject(wizardProject);
                    if (result.IsSuccessful)
                    {
                        NewProjectFromWizard = wizardProject.ProjectID;
                        DialogResult = DialogResult.OK;
                        FormResult = SelectProjectFormResult.OpenCreatedProject;
                        Close();
                        return true;
                    }
                    else if (result.ResponseCode == e_CollaborationResponseCode.DuplicateEntity) //name conflict, show the wizard again
                    {
                        return ShowNewProjectWizard(bIsLineListImport, wizardProject.ProjectID);
                    }
                }
            }
            return false;
        }

        private void ShowServerConnectionDialog()
        {
            // After a new connection is saved, the list is rebuilt from metadata and the new
            // connection is selected. Outside Load, that selection switches the agent through
            // EditValueChanged.
            using (ServerConnectionDetailsForm dialog = new ServerConnectionDetailsForm(AgentFactory))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    InitializeServerConnectionList();
                    m_lueServerConnection.EditValue = dialog.ServerConnection;
                }
            }
        }

        private void ShowRemoteConnectionDialog()
        {
            // Selects the new remote database and rebuilds the remote list with it as the chosen
            // database.
            using (RemoteServerConnectionForm dialog = new RemoteServerConnectionForm(AgentFactory))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    m_lueRemoteConnection.EditValue = dialog.ServerConnection;
                    InitializeRemoteProjectList(dialog.ServerConnection);
                }
            }
        }

        /// <summary>
        /// Resolves the selection to a list item, looking first in the local store and then in the
        /// remote store. On the server tab an item holding only the ID is used when neither store
        /// has it; on other tabs the open is abandoned. The item is saved through the active agent,
        /// and the form closes with OpenSelectedProject whatever the save returns.
        /// </summary>
        private void OpenSelectedProject()
        {
            if (SelectedProject == null) return;

            Guid selectedProjectId = SelectedProject.Value;
            ProjectListItem project = this.ProjectListDataStore.ProjectList.FirstOrDefault(p => p.ProjectID == selectedProjectId);

            if (project == null)
            {
                project = this.RemoteProjectListDataStore?.ProjectList.FirstOrDefault(p => p.ProjectID == selectedProjectId);
            }

            if (project == null)
            {
                if(m_eActiveTab == ActiveProjectsTab.Server)
                    project = new ProjectListItem
                    {
                        ProjectID = SelectedProject.Value
                    };
                else
                    return;
            }

            bool success = ControlUtilities.SafeUseWaitCursor(this, () => SaveProject(project));
            DialogResult = DialogResult.OK;
            FormResult = SelectProjectFormResult.OpenSelectedProject;
            if (m_eActiveTab == ActiveProjectsTab.Local)
            {
                //need to lose old agent immediately
                ActiveAgent.DuplicateEntityConflict -= m_ResolveDuplicateEntityConflict;
                ActiveAgent.Timeout -= m_SyncTimeout;
                ActiveAgent.OfflineStatusChanged -= OnAgentOfflineStatusChanged;
                ActiveAgent.CloseDataStore();
                ActiveAgent = CreateLocalAgent(SelectedProjectListItem.ConnectionString, true);
                ActiveAgent.Timeout += m_SyncTimeout;
                ActiveAgent.OfflineStatusChanged += OnAgentOfflineStatusChanged;
            }

            Close();
        }

        private void InitializeActiveProjectList()
        {
            // Rebuilds the grid of m_eActiveTab; the remote branch passes the database currently
            // chosen in its lookup.
            if (m_eActiveTab == ActiveProjectsTab.Server)
            {
                InitializeServerProjectList();
            }
            else if (m_eActiveTab == ActiveProjectsTab.Remote)
            {
                IProjectDatabase selectedRemoteDatabase = (IProjectDatabase)m_lueRemoteConnection.EditValue;
                InitializeRemoteProjectList(selectedRemoteDatabase);
            }
            else
            {
                InitializeLocalProjectList();
            }
        }


        private void InitializeLocalProjectList()
        {
            // Wraps each store item for the grid. The caption uses the first item's connection
            // string; with an empty list that is null, and the caption falls back to the default
            // database name.
            m_bindLocalProjects.DataSource = ProjectListDataStore.ProjectList.Select(p => new EditableProjectListItem(p)).ToList();
            m_bindLocalProjects.ResetBindings(false);

            UpdateLocalProjectButtonStatus();
            Text = GetConnectionHeaderInfo(ProjectListDataStore?.ProjectList?.FirstOrDefault()?.ConnectionString);
            m_btnNewLocalProject.ToolTip = DefaultDatabaseName;
        }

        private void InitializeRemoteProjectList(IProjectDatabase selectedRemoteDatabase = null)
        {
            // Rebinds the database list from the factory, then picks the database to show. That is
            // the one passed in when it has a real ID; otherwise, when any entry has a connection
            // string, the entry at index 1. With no database picked, the grid is emptied.
            IList<IProjectDatabase> remoteDatabases = DataStoreFactory.RemoteProjectList;
            m_bindRemoteConnections.DataSource = remoteDatabases;
            m_bindRemoteConnections.ResetBindings(false);

            string selectedDBName = null;
            if (selectedRemoteDatabase != null && selectedRemoteDatabase.ProjectDatabaseID != Guid.Empty)
            {
                m_lueRemoteConnection.EditValue = selectedRemoteDatabase;
                selectedDBName = selectedRemoteDatabase.DatabaseName;
            }
            else if (remoteDatabases.Any(p => !p.ConnectionString.IsNullOrEmpty()))
            {
                //first real one
                m_lueRemoteConnection.EditValue = remoteDatabases[1];
                selectedDBName = remoteDatabases[1].DatabaseName;
            }

            if (selectedDBName != null)
            {
                // The remote store is replaced by the chosen database's store, so later opens and
                // delete checks look there.
                this.RemoteProjectListDataStore = DataStoreFactory.GetRemoteProjectListDataStore(selectedDBName);
                this.m_bindRemoteProjects.DataSource = RemoteProjectListDataStore?.ProjectList.Select(p => new EditableProjectListItem(p)).ToList();
            }
            else
            {
                m_bindRemoteProjects.DataSource = null;
            }
            
            m_bindRemoteProjects.ResetBindings(false);

            UpdateRemoteProjectButtonStatus();
            Text = GetConnectionHeaderInfo(selectedRemoteDatabase?.ConnectionString);
        }

        private void InitializeServerProjectList()
        {
            // Builds server rows from the sync agent's collaboration summaries. Without a sync
            // agent or a chosen connection, or when fetching fails, the grid is bound to the row
            // type alone and shows no rows.
            SyncAgent agent = this.ActiveAgent as SyncAgent;
            if (agent != null && SelectedServerConnection != null)
            {
                IEnumerable<ProjectCollaborationSummary> projectSummaries = null;

                try
                {
                    agent.ResetDataContext();
                    agent.GetProjectCollaborationSummaries(!m_chkShowArchivedProjects.Checked, out projectSummaries);
                }
                catch (Exception ex)
                {
                    projectSummaries = null;
                    HandleUnknownException(ex);
                }
                if (projectSummaries != null)
                {
                    // Each summary becomes a Project paired with the summary. Local fields come
                    // from the agent's list item with the same ID. For a summary whose ID has no
                    // local item, LastModified shows DateTime.MinValue and the revision fields
                    // stay null. The owner carries only a display name.
                    var editableSyncProjects = projectSummaries.Select(cs => new
                    {
                        Summary = cs,
                        Project = new Project
                        {
                            ProjectID = cs.ID,
                            ProjectNumber = cs.ProjectNumber,
                            ProjectName = cs.Name,
                            LastModified = agent.ProjectListItems?.FirstOrDefault(pli => pli.ProjectID == cs.ID)?.LastModifiedLocal ?? DateTime.MinValue,
                            ProjectOwner = new ProjectOwner
                            {
                                // The owner column shows the summary's owner.
                                User = cs.OwnerUserInformation == null ? null : new User { DisplayName = cs.OwnerUserInformation.DisplayName },
                                ClientRevision = agent.ProjectListItems?.FirstOrDefault(pli => pli.ProjectID == cs.ID)?.ClientRevisionID,
                                ServerRevision = agent.ProjectListItems?.FirstOrDefault(pli => pli.ProjectID == cs.ID)?.ServerRevisionID,
                                ServerRevisionDate = agent.ProjectListItems?.FirstOrDefault(pli => pli.ProjectID == cs.ID)?.ServerRevisionDate                                
                            }
                        }
                    })
                    .Select(pair => new EditableSyncProject(pair.Project, pair.Summary));
                    // ToList runs the deferred selects once, so each row and its local lookups are
                    // built here.
                    m_bindServerProjects.DataSource = editableSyncProjects.ToList();
                }
                else
                {
                    m_bindServerProjects.DataSource = typeof(EditableSyncProject);
                }
            }
            else
            {
                m_bindServerProjects.DataSource = typeof(EditableSyncProject);
            }
            m_bindServerProjects.ResetBindings(false);

            UpdateServerProjectButtonStatus();
            Text = GetConnectionHeaderInfo(ActiveAgent?.DataStoreFactory?.DefaultConnectionString);
        }

        private void InitializeServerConnectionList(IServerConnection selectedServerConnection = null)
        {
            // Connections are sorted by display name, and then a placeholder with an empty
            // identifier is put first; picking it opens the connection dialog. A passed connection
            // is selected. Otherwise, when any entry has a server name, index 1 is selected, which
            // is the first sorted connection after the placeholder.
            List<IServerConnection> serverConnections = MetadataEditor.GetServerConnections().OrderBy(sc => sc.ServerDisplayName).ToList();
            ServerConnection firstConnection = new ServerConnection(Guid.Empty, null, ExternalMessages.UI_ConnectToServer, null, null, 0, DateTime.MinValue, DateTime.MinValue, null);
            serverConnections.Insert(0, firstConnection);

            m_bindServerConnections.DataSource = serverConnections;
            m_bindServerConnections.ResetBindings(false);
            if (selectedServerConnection != null)
            {
                m_lueServerConnection.EditValue = selectedServerConnection;
            }
            else if (serverConnections.Any(sc => !sc.ServerName.IsNullOrEmpty()))
            {
                //pick can be overwritten
                m_lueServerConnection.EditValue = serverConnections[1];
            }
        }

        private void UpdateLocalProjectButtonStatus()
        {
            // Open needs only a selection. Delete also needs the project to be stored in the
            // default local database.
            bool projectStatus = false;
            m_btnOpenLocalProject.Enabled = false;
            if (SelectedProject != null)
            {
                projectStatus = CheckDatabase(SelectedProject.Value, true);
                m_btnOpenLocalProject.Enabled = true;
            }
            m_btnDeleteLocalProject.Enabled = projectStatus;
            m_btnNewLocalProject.ToolTip = DefaultDatabaseName;
        }

        private bool CheckDatabase(Guid selectedProjectId, bool isLocal)
        {
            // Finds the project in the local or the remote store; a project missing from that
            // store gives false. Remote: being found is enough. Local: the item's DatabaseName
            // must equal DefaultDatabaseName; with a default of "Main", an item stored in
            // "Archive" returns false.
            bool projectStatus = false;
            ProjectListItem project;

            if (isLocal)
            {
                project = this.ProjectListDataStore.ProjectList.FirstOrDefault(p => p.ProjectID == selectedProjectId);
            }
            else
            {
                project = this.RemoteProjectListDataStore.ProjectList.FirstOrDefault(p => p.ProjectID == selectedProjectId);
            }

            if (project != null)
            {
                if (!isLocal)
                    return true;
                projectStatus =(project.DatabaseName == this.DefaultDatabaseName);
            }            
            return projectStatus;
        }

        private void UpdateRemoteProjectButtonStatus()
        {
            m_btnOpenRemoteProject.Enabled = false;
            bool projectStatus = false;
            if (SelectedProject != null)
            {
                projectStatus = CheckDatabase(SelectedProject.Value, false);
                m_btnOpenRemoteProject.Enabled = true;
            }
            m_btnDeleteRemoteProject.Enabled = projectStatus;
        }

        private void UpdateServerProjectButtonStatus()
        {
            // Open, Copy and Disconnect follow the selection. Sync, archive and connect stay
            // disabled, and New depends only on a chosen server connection.
            m_btnOpenServerProject.Enabled = (SelectedProject != null);
            m_btnSynchronizeProject.Enabled = false;
            m_btnDisconnectServerProject.Enabled = (SelectedProject != null);
            m_btnCopyServerProjectToLocal.Enabled = (SelectedProject != null);
            m_btnArchiveProject.Enabled = false;
            m_btnArchiveProject.Text = IsSelectedProjectDeactivated ? ExternalMessages.UI_DeArchiveServerProjectButton_Text : ExternalMessages.UI_ArchiveServerProjectButton_Text;

            bool bIsServerConnected = SelectedServerConnection != null;
            m_btnNewServerProject.Enabled = bIsServerConnected;
            m_btnConnectToServerProject.Enabled = false;
            m_btnDisconnectServer.Enabled = false;
        }

        private void UpdateActiveAgent(ActiveProjectsTab eActiveProjectsTab)
        {
            try
            {
                // Sets the active grid and the Enter button, then finds or creates the agent for
                // the tab's connection string in _agentList and rebuilds the list. Events come off
                // the old agent first because cached agents are reused; without that, a revisited
                // agent would gain a second subscription and show each message twice.
                m_eActiveTab = eActiveProjectsTab;
            
                // Both import items start hidden. OnlyInCustomizing keeps them out of view at run
                // time because bar customisation is disabled, and each case below shows what its
                // tab allows.
                m_btnMoveLocalProjectToServer.Visibility = BarItemVisibility.OnlyInCustomizing;
                m_btnImportFile.Visibility = BarItemVisibility.OnlyInCustomizing;

                UnhookActiveAgentEvents();
                string connectionString;
                switch (m_eActiveTab)
                {
                    case ActiveProjectsTab.Server:
                        m_gvActiveGridView = m_gvServerProjects;
                        AcceptButton = m_btnOpenServerProject;
                        // With no connection chosen, the key is empty and no agent is added, so
                        // the check after the switch returns early.
                        connectionString = SelectedServerConnection?.LocalProjectDatabase?.ConnectionString ?? string.Empty;

                        if (!_agentList.ContainsKey(connectionString))
                        {
                            if (SelectedServerConnection != null)
                            {
                                _agentList.Add(connectionString, CreateSyncAgent(SelectedServerConnection, resetDataStoreFactory: true));
                            }
                        }

                        m_btnMoveLocalProjectToServer.Visibility = BarItemVisibility.Always;
                        m_btnImportFile.Visibility = BarItemVisibility.OnlyInCustomizing;
                        break;

                    case ActiveProjectsTab.Remote:
                        m_gvActiveGridView = m_gvRemoteProjects;
                        AcceptButton = m_btnOpenRemoteProject;
                        IProjectDatabase projectDatabase = m_lueRemoteConnection.EditValue as IProjectDatabase;
                        
                        // Falls back to the DefaultRemoteDatabasConnectionString entry of the
                        // configuration file and then to an empty string, which skips agent
                        // creation.
                        connectionString = projectDatabase?.ConnectionString ??
                                ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"]?.ConnectionString ??
                                string.Empty;

                        if (!string.IsNullOrEmpty(connectionString) && !_agentList.ContainsKey(connectionString))
                        {
                            // CreateRemoteAgent returns null for a string that fails validation.
                            // That null is cached under its key, and the hook call below skips a
                            // null agent.
                            _agentList.Add(connectionString, (projectDatabase != null)
                                    ? CreateRemoteAgent(connectionString, projectDatabase.DatabaseName)
                                    : CreateRemoteAgent(connectionString, "DefaultRemoteDatabasConnectionString"));
                        }
                        m_btnMoveLocalProjectToServer.Visibility = BarItemVisibility.Never;
                        m_btnImportFile.Visibility = BarItemVisibility.Always;
                        break;

                    default:
                        m_gvActiveGridView = m_gvLocalProjects;
                        AcceptButton = m_btnOpenLocalProject;
                        // Local agents are keyed by the private projects database of the client
                        // installation.
                        connectionString = MetadataEditor.GetClientInstallation().PrivateProjectsDatabase.ConnectionString;

                        if (!_agentList.ContainsKey(connectionString))
                        {
                            _agentList.Add(connectionString, CreateLocalAgent(true));
                        }
                        m_btnMoveLocalProjectToServer.Visibility = BarItemVisibility.OnlyInCustomizing;
                        m_btnImportFile.Visibility = BarItemVisibility.Always;
                        break;
                }

                // With no agent under the key, ActiveAgent keeps its earlier value and the list
                // isn't rebuilt.
                if (!_agentList.ContainsKey(connectionString))
                {
                    return;
                }

                ActiveAgent = _agentList[connectionString];
                HookActiveAgentEvents();
                InitializeActiveProjectList();
            }
            catch (CollaborationException ex)
            {
                // Only a failed server database connection is handled here: the agent and the
                // factory are cleared and the server buttons are recomputed. Any other
                // collaboration error goes back to the caller.
                if (ex.CollaborationExceptionType == CollaborationExceptionType.ServerDbConnectionFailed)
                {
                    Messages.Show(Messages.CannotUseServerDB);
                    ActiveAgent = null;
                    DataStoreFactory = null;
                    UpdateServerProjectButtonStatus();
                }
                else
                {
                    throw;
                }
            }
        }

        private void HookActiveAgentEvents()
        {
            // Does nothing without an agent, which happens after a failed server connection or a
            // rejected remote connection string.
            if (ActiveAgent == null) return;
            ActiveAgent.DuplicateEntityConflict += m_ResolveDuplicateEntityConflict;
            ActiveAgent.Timeout += m_SyncTimeout;
            ActiveAgent.OfflineStatusChanged += OnAgentOfflineStatusChanged;
        }

        private void UnhookActiveAgentEvents()
        {
            if (ActiveAgent == null) return;
            ActiveAgent.DuplicateEntityConflict -= m_ResolveDuplicateEntityConflict;
            ActiveAgent.Timeout -= m_SyncTimeout;
            ActiveAgent.OfflineStatusChanged -= OnAgentOfflineStatusChanged;
        }

        private void HandleUnknownException(Exception e)
        {
            Logging.LogException(e);
            Messages.Show(Messages.UnknownException);
        }

        private string GetConnectionHeaderInfo(string connectionString)
        {
            // Builds the caption from a SQL Server connection string. For "Data
            // Source=srv1;Initial Catalog=Proj" the caption is "Select a Project | Database: Proj
            // - srv1". An empty string gives the default database name on the local tab and leaves
            // the previous caption on the other tabs.
            if (string.IsNullOrEmpty(connectionString))
            {
                if (m_eActiveTab == ActiveProjectsTab.Local)
                {
                    _headerInfo = $"{HeaderInfoText} {DefaultDatabaseName}";
                }
            }
            else
            {
                SqlConnectionStringBuilder sqlConnBuilder = new SqlConnectionStringBuilder(connectionString);
                _headerInfo = $"{HeaderInfoText} {sqlConnBuilder.InitialCatalog} - {sqlConnBuilder.DataSource}";
            }
            return _headerInfo;
        }

        /// <summary>
        /// Tabs the form switches between. Local is the fallback whenever a shown page is neither
        /// the server page nor the remote page.
        /// </summary>
        private enum ActiveProjectsTab
        {
            Local = 0,
            Server = 1,
            Remote = 2
        }

        #endregion

        private void m_gridLocalProjects_Click(object sender, EventArgs e)
        {
            // Clicking a local row sets the caption to the database that holds the selected row.
            this.Text = GetConnectionHeaderInfo(SelectedProjectListItem?.ConnectionString);
        }


        #region EndSorting Grid Event Handler

        private void m_gvLocalProjects_EndSorting(object sender, EventArgs e)
        {
            // After a re-sort the focus moves to the top row of the new order, so that the focus
            // and the button states match what is at the top of the grid.
            m_gvLocalProjects.MoveFirst();
        }

        private void m_gvRemoteProjects_EndSorting(object sender, EventArgs e)
        {
            m_gvRemoteProjects.MoveFirst();
        }

        private void m_gvServerProjects_EndSorting(object sender, EventArgs e)
        {
            m_gvServerProjects.MoveFirst();
        }

        #endregion

        private void m_gridRemoteProjects_Click(object sender, EventArgs e)
        {
            // Clicking a remote row sets the caption to the database that holds the selected row.
            this.Text = GetConnectionHeaderInfo(SelectedProjectListItem?.ConnectionString);
        }
    }
}
