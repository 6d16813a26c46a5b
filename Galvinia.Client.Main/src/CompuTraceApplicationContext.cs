/*
 * Runs the WinForms startup and navigation flow: it picks, creates, imports or upgrades a project,
 * then keeps the user moving between a project selector and a main design window until one of them
 * asks to quit. Startup arguments choose one of three paths: create a project, load a project by
 * id, or show the selector. Every project is opened through an agent that owns a data store. The
 * agent is built for a local database, a remote connection string or a synced server connection,
 * and its project data is loaded behind a progress dialog. Navigation works by methods calling
 * each other, mainly the selector and the main form, and the context ends only when ExitThread or
 * Application.Exit is reached.
 */
using System.IO;
using System.Windows.Forms;

namespace Galvinia.Client.Main
{
    using System;

    using Galvinia.Client.Main.Dialogs;
    using Galvinia.Client.Main.Enumerations;
    using Galvinia.Client.Model;
    using Galvinia.Collaboration.Client;
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Metadata;
    using Galvinia.Common.Base.Metadata.MetadataItems;
    using Galvinia.Common.BizLib;
    using Galvinia.Common.BizLib.Integration;
    using Galvinia.Common.Base.UserQueries.Conflict;
    using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using System.Configuration;
    using System.Xml;
    using Galvinia.Common.ImportExportObjects.Models;
    using System.Linq;
    using System.Collections.Generic;
    using Galvinia.Common.Resources;
    using Galvinia.Server.Tools.Common;
    using Galvinia.Server.Tools.DBTool;
    using System.Reflection;
    using System.Data.SqlClient;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using Newtonsoft.Json;

    // used to share the ActiveProject amongst forms wihtin the program. when the active project changes, all existing forms must be closed and then open forms shared via this context
    public class CompuTraceApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Metadata editor taken from MetadataItemsFactory; supplies the user information for the
        /// agent factory, the server connection list for server loads, and is passed to every
        /// selector form.
        /// </summary>
        private IMetadataEditor m_Metadata;

        /// <summary>
        /// Builds the local, remote and sync agents; it is created once in the constructor and
        /// shared with each selector form.
        /// </summary>
        private IAgentFactory m_agentFactory;

        /// <summary>
        /// Agent for the project currently being opened; each load path replaces it, and so does
        /// the selector when it closes.
        /// </summary>
        protected IAgent ActiveAgent { get; set; }

        /// <summary>
        /// Starts as a factory over the private projects database and is replaced by whatever
        /// factory the selector hands back.
        /// </summary>
        protected DataStoreFactory DataStoreFactory { get; set; }

        /// <summary>
        /// Name of the private projects database; it is only passed on to selector forms.
        /// </summary>
        private string DatabaseName { get; set; }

        /// <summary>
        /// Private projects connection string, used as the target when a new local project is
        /// created.
        /// </summary>
        private string ConnectionString { get; set; }

        /// <summary>
        /// Sets up the shared services from the installation, then dispatches on the arguments;
        /// whichever path runs also drives all later navigation from inside this constructor.
        /// </summary>
        public CompuTraceApplicationContext(IClientInstallation clientInstallation, string[] args)
        {
            this.m_Metadata = MetadataItemsFactory.GetMetadataEditor();

            this.m_agentFactory = new AgentFactory(clientInstallation, this.m_Metadata.GetUserInformation());

            this.DataStoreFactory = new DataStoreFactory(clientInstallation.PrivateProjectsDatabase.ConnectionString, e_CompuTraceDataContextType.Default);

            this.ConnectionString = clientInstallation.PrivateProjectsDatabase.ConnectionString;
            this.DatabaseName = clientInstallation.PrivateProjectsDatabase.DatabaseName;

            // "/project new local" or "/project new remote" creates a project, and any other
            // "/project X" treats X as a project id. For example, "/project new" alone has only
            // two arguments, so it reaches LoadProject, fails the Guid parse and falls back to the
            // selector.
            if (args.Length > 2 && string.Equals(args[0], "/project", StringComparison.OrdinalIgnoreCase) && string.Equals(args[1], "new", StringComparison.OrdinalIgnoreCase))
            {
                this.CreateProject(args);
            }
            else if (args.Length > 1 && string.Equals(args[0], "/project", StringComparison.OrdinalIgnoreCase))
            {
                this.LoadProject(args);
            }
            else
            {
                this.ShowProjectSelector();
            }
        }

        /// <summary>
        /// Creates a new project from the command line through the new-project wizard, then loads
        /// and opens it; any exception is logged and the selector is shown instead.
        /// </summary>
        private void CreateProject(string[] args)
        {
            try
            {
                // Any third argument other than remote or local falls back to the selector.
                if (string.Equals(args[2], "remote", StringComparison.OrdinalIgnoreCase))
                {
                    // REMOTE
                    string connection = ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"].ConnectionString;
                    // The remote path builds its own factory on the configured remote connection
                    // instead of reusing the private database factory.
                    var remoteDataStoreFactory = new DataStoreFactory(connection, e_CompuTraceDataContextType.Default);
                    var applicationDataStore = remoteDataStoreFactory.GetNewApplicationDataStore(connection, true);
                    this.ActiveAgent = this.m_agentFactory.CreateRemoteAgent(remoteDataStoreFactory, applicationDataStore) as RemoteAgent;
                    Guid? newProjectGuid;
                    // The selector form is only used to host the wizard here; NewProjectFromWizard
                    // stays null when no project was created.
                    using (var projectSelector = new SelectProjectForm(m_Metadata, m_agentFactory, this.ActiveAgent, SelectProjectFormInitialAction.CreateNewProject, remoteDataStoreFactory, this.DatabaseName))
                    {
                        projectSelector.ShowNewProjectWizard(false);
                        newProjectGuid = projectSelector.NewProjectFromWizard;
                    }

                    // A null id means the wizard produced no project, so the user gets the normal
                    // selector.
                    if (newProjectGuid == null)
                    {
                        Logging.LogWarning("could not find project id for newly created project");
                        this.ShowProjectSelector();
                    }
                    else
                    {
                        // The lambda receives newProjectGuid.Value as projID and loads the new
                        // project's data store through the same connection it was created on,
                        // before the main form needs it.
                        var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadNewProjectDataStore(projID, connection), newProjectGuid.Value, ExternalMessages.UI_ProjectLoading_Caption);
                        progressDialog.ShowDialog();
                        this.CreateMainDesignForm(newProjectGuid.Value);
                    }
                }
                else if (string.Equals(args[2], "local", StringComparison.OrdinalIgnoreCase))
                {
                    // NEW LOCAL
                    string connection = this.ConnectionString;
                    // The local path reuses the private database factory and connection string, so
                    // the new project lands in the private projects database.
                    var applicationDataStore = this.DataStoreFactory.GetNewApplicationDataStore(connection, true);
                    this.ActiveAgent = this.m_agentFactory.CreateLocalAgent(this.DataStoreFactory, applicationDataStore) as LocalAgent;
                    Guid? newProjectGuid;
                    using (var projectSelector = new SelectProjectForm(m_Metadata, m_agentFactory, this.ActiveAgent, SelectProjectFormInitialAction.CreateNewProject, this.DataStoreFactory, this.DatabaseName))
                    {
                        projectSelector.ShowNewProjectWizard(false);
                        newProjectGuid = projectSelector.NewProjectFromWizard;
                    }

                    if (newProjectGuid == null)
                    {
                        Logging.LogWarning("could not find project id for newly created project");
                        this.ShowProjectSelector();
                    }
                    else
                    {
                        var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadNewProjectDataStore(projID, connection), newProjectGuid.Value, ExternalMessages.UI_ProjectLoading_Caption);
                        progressDialog.ShowDialog();
                        this.CreateMainDesignForm(newProjectGuid.Value);
                    }
                }
                else
                {
                    this.ShowProjectSelector();
                }
            }
            catch (Exception ex)
            {
                // Any failure while creating or loading, including a missing remote connection
                // string entry, ends here and returns the user to the selector.
                Logging.LogException("unable to create new project", ex);
                this.ShowProjectSelector();
            }
        }

        /// <summary>
        /// Loads an existing project by the id in args[1]; args[2] picks where the project list is
        /// read from: remote, server (with a server connection id in args[3]) or, by default,
        /// local.
        /// </summary>
        private void LoadProject(string[] args)
        {
            // A malformed Guid falls back to the selector.
            Guid projectGuid;
            // The id is lowercased before Guid.TryParse; a malformed id logs a warning and shows
            // the selector without entering the try block.
            if (!Guid.TryParse(args[1].ToLower(), out projectGuid))
            {
                Logging.LogWarning(string.Format("invalid project id:{0}", args[1]));
                this.ShowProjectSelector();
                return;
            }
            try
            {
                // "remote" needs only three arguments; "server" is checked next and needs four, so
                // "server" without an id falls through to the local branch.
                if (args.Length > 2 && string.Equals(args[2], "remote", StringComparison.OrdinalIgnoreCase))
                {
                    // REMOTE
                    string connection = ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"].ConnectionString;
                    // The remote project list is read through the private database factory using
                    // the remote connection, and the project is looked up by id.
                    var projectListDataStore = this.DataStoreFactory.GetProjectListDataStore(connection);
                    var project = projectListDataStore.ProjectList.SingleOrDefault(x => x.ProjectID == projectGuid);

                    if (project == null)
                    {
                        Logging.LogWarning(string.Format("could not find remote project for project id:{0}", projectGuid));
                        this.ShowProjectSelector();
                    }
                    else
                    {
                        var remoteDataStoreFactory = new DataStoreFactory(connection, e_CompuTraceDataContextType.Default);
                        // The project list entry carries its own connection string, and that is
                        // what the application data store and the later load use, not the list
                        // connection.
                        var applicationDataStore = remoteDataStoreFactory.GetNewApplicationDataStore(project.ConnectionString, true);
                        this.ActiveAgent = this.m_agentFactory.CreateRemoteAgent(remoteDataStoreFactory, applicationDataStore) as RemoteAgent;

                        // The lambda receives project.ProjectID as projID and loads the project's
                        // data store behind a progress dialog before the main form is built.
                        var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadNewProjectDataStore(projID, project.ConnectionString), project.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                        progressDialog.ShowDialog();
                        this.CreateMainDesignForm(projectGuid);
                    }
                }
                else if (args.Length > 3 && string.Equals(args[2], "server", StringComparison.OrdinalIgnoreCase))
                {
                    // SERVER
                    Guid serverConnectionId = new Guid(args[3]);
                    // The server id in args[3] is parsed with new Guid, which throws on bad input;
                    // that exception is caught below and leads back to the selector. Only the
                    // first matching server connection is used.
                    var serverConnections = this.m_Metadata.GetServerConnections().Where(x => x.ServerIdentifier == serverConnectionId).ToList();

                    if (serverConnections.Count == 0)
                    {
                        Logging.LogWarning(string.Format("could not find server connection for id:{0}", serverConnectionId));
                        this.ShowProjectSelector();
                    }
                    else
                    {
                        // A server project is listed in that connection's local project database,
                        // so the list and the new factory both use its connection string.
                        var projectListDataStore = this.DataStoreFactory.GetProjectListDataStore(serverConnections[0].LocalProjectDatabase.ConnectionString);
                        var project = projectListDataStore.ProjectList.SingleOrDefault(x => x.ProjectID == projectGuid);

                        if (project == null)
                        {
                            Logging.LogWarning(string.Format("could not find server project for project id:{0}", projectGuid));
                            this.ShowProjectSelector();
                        }
                        else
                        {
                            var APedata_Direct = new DataStoreFactory(serverConnections[0].LocalProjectDatabase.ConnectionString, e_CompuTraceDataContextType.Default);
                            var applicationDataStore = APedata_Direct.GetNewApplicationDataStore(project.ConnectionString, true);
                            // A sync agent is built from the server connection plus a factory over
                            // its local project database.
                            this.ActiveAgent = this.m_agentFactory.CreateSyncAgent(serverConnections[0], APedata_Direct, applicationDataStore) as SyncAgent;

                            var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadNewProjectDataStore(projID, project.ConnectionString), project.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                            progressDialog.ShowDialog();
                            this.CreateMainDesignForm(projectGuid);
                        }
                    }
                }
                else
                {
                    // LOCAL
                    var projectListDataStore = this.DataStoreFactory.LocalProjectListDataStore;
                    // Local projects are read from the factory's local project list;
                    // SingleOrDefault returns null when no entry matches and throws if two entries
                    // share the id.
                    var project = projectListDataStore.ProjectList.SingleOrDefault(x => x.ProjectID == projectGuid);

                    if (project == null)
                    {
                        Logging.LogWarning(string.Format("could not find local project for project id:{0}", projectGuid));
                        this.ShowProjectSelector();
                    }
                    else
                    {
                        // The local path keeps using the context's own factory for the agent.
                        var applicationDataStore = this.DataStoreFactory.GetNewApplicationDataStore(project.ConnectionString, true);
                        this.ActiveAgent = this.m_agentFactory.CreateLocalAgent(this.DataStoreFactory, applicationDataStore) as LocalAgent;

                        var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadNewProjectDataStore(projID, project.ConnectionString), project.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                        progressDialog.ShowDialog();
                        this.CreateMainDesignForm(projectGuid);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the three branches is logged with the id and returns the user to
                // the selector.
                Logging.LogException(string.Format("error occurred when trying to load project guid:{0}", projectGuid), ex);
                this.ShowProjectSelector();
            }
        }

        /// <summary>
        /// Imports an XML project into the active agent's data store and opens it; a null document
        /// does nothing.
        /// </summary>
        private void ImportXmlAndOpenProject(XmlDocument xmlDoc)
        {
            if (xmlDoc != null)
            {
                // The conflict handler must be set before ImportToDataStore so that name clashes
                // during the import show the user the interaction dialog.
                this.ActiveAgent.DataStore.ImportConflictHandler = ImportConflictResolution;

                var projectContext = new ProjectContainer(this.ActiveAgent.DataStore, this.ActiveAgent.CurrentUser.UserID, true);
                // The import result is cast to IProjectDataStore; when the cast fails or the store
                // holds no project, the user goes back to the selector.
                var project = this.ActiveAgent.DataStore.ImportToDataStore(projectContext, xmlDoc) as IProjectDataStore;
                // If the import yields no project, the selector is shown again.
                if (project != null && project.Project != null)
                {
                    this.CreateMainDesignForm(project.Project.ProjectID);
                }
                else
                {
                    this.ShowProjectSelector();
                }
            }
        }

        /// <summary>
        /// Second import route: an XMLImporter wraps the data store and the conflict callback, and
        /// the container reports the imported project id.
        /// </summary>
        private void ImportXmlAndOpenProject2(XmlDocument sXml)
        {
            if (sXml != null)
            {
                XMLImporter importer = new XMLImporter(this.ActiveAgent.DataStore, ImportConflictResolution);
                var projectContext = new ProjectContainer(importer, this.ActiveAgent.CurrentUser.UserID, true);
                Guid iImportedProjectId = projectContext.GetImportedProjectId(sXml);

                // Guid.Empty is treated as no project imported, so the selector is shown again.
                if (iImportedProjectId != Guid.Empty)
                {
                    this.CreateMainDesignForm(iImportedProjectId);
                }
                else
                {
                    this.ShowProjectSelector();
                }
            }
        }

        /// <summary>
        /// Asks for an import file, loads it as XML and imports it through ImportXmlAndOpenProject;
        /// cancelling the dialog shows the selector.
        /// </summary>
        private void ShowProjectFileImporter()
        {
            using (var fileDialog = new OpenFileDialog { Filter = ExternalMessages.UI_ImportExportFileTypes })
            {
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    var xmlDoc = new XmlDocument();
                    try
                    {
                        xmlDoc.Load(fileDialog.FileName);
                        this.ImportXmlAndOpenProject(xmlDoc);
                    }
                    catch(Exception exx)
                    {
                        // If the file was read far enough to have nodes, its content is logged as
                        // JSON, so a failure during import can be traced to the input.
                        if (xmlDoc.HasChildNodes)
                        {
                            Logging.LogError(JsonConvert.SerializeXmlNode(xmlDoc.DocumentElement));
                        }
                        Messages.Show(Messages.UnknownException);
                        exx.LogException();
                        // Logs every inner exception in turn, from outermost to innermost, after
                        // the user sees a generic error message.
                        while(exx.InnerException != null)
                        {
                            Logging.LogInfo("InnerException Follows:\n");
                            exx = exx.InnerException;
                            exx.LogException();
                        }

                        this.ShowProjectSelector();
                    }
                }
                else
                {
                    this.ShowProjectSelector();
                }
            }
        }

        /// <summary>
        /// Import conflict resolution method pass as Func to the import process
        /// </summary>
        /// <param name="eConflictType">Reason for the conflict</param>
        /// <param name="objectType">Type of object being imported</param>
        /// <param name="sCurrentName">Current name of the object</param>
        /// <param name="sCurrentNamesForObjectTypeInProject">List of names already used for this type of object in the project.</param>
        /// <param name="sImportedName">Possible updated name, defaults to current name.</param>
        /// <returns></returns>
        private e_ConflictResolutionType ImportConflictResolution(e_ConflictType eConflictType, Type objectType, string sCurrentName, IList<string> sCurrentNamesForObjectTypeInProject, ref string sImportedName)
        {
            // Shows a modal dialog for each conflict; after the dialog closes, sImportedName is
            // overwritten with the form's ImportName, and the form's Resolution tells the import
            // how to proceed.
            using (ProjectImportUserInteractionForm mForm = new ProjectImportUserInteractionForm())
            {
                mForm.Initialize(eConflictType, objectType, sCurrentName, sCurrentNamesForObjectTypeInProject, ref sImportedName);
                mForm.ShowDialog();
                sImportedName = mForm.ImportName;

                return mForm.Resolution;
            }
        }

        /// <summary>
        /// Shows a fixed informational message box with the import-changes text and title.
        /// </summary>
        private void WarnVSXUpdate()
        {
            MessageBox.Show(ExternalMessages.UI_ImportChangesVSXReplacement, ExternalMessages.UI_ImportChangesTitle);
        }

        /// <summary>
        /// Shows the project selector and acts on how it was closed: import a file, open a new or
        /// selected project, switch to another installed version, or end the context.
        /// </summary>
        private void ShowProjectSelector(SelectProjectFormInitialAction eInitialFormAction = SelectProjectFormInitialAction.None)
        {
            ProjectListItem selectedProject = null;
            SelectProjectFormResult selectedResult;
            Guid? newProjectGuid;
            // The selector starts from the current agent, which is null on first launch, and may
            // replace it.
            var client = this.ActiveAgent;
            using (var projectSelector = new SelectProjectForm(m_Metadata, m_agentFactory, client, eInitialFormAction, this.DataStoreFactory, this.DatabaseName))
            {
                // The selector's Initialize runs behind a progress dialog before the form is
                // shown; Guid.Empty is passed only because the dialog expects an id.
                new ProgressDialog((projID) => projectSelector.Initialize(), Guid.Empty, ExternalMessages.UI_AppInitializing_Caption).ShowDialog();
                projectSelector.ShowDialog();
                // Agent and factory are taken back from the form because the user may have
                // switched between local, remote and server sources inside it.
                this.ActiveAgent = projectSelector.ActiveAgent;
                this.DataStoreFactory = projectSelector.DataStoreFactory;
                selectedResult = projectSelector.FormResult;

                // The project id to open depends on the result: the wizard's new id or the
                // selected list item's id; any other result leaves it null.
                if (selectedResult == SelectProjectFormResult.OpenCreatedProject)
                {
                    newProjectGuid = projectSelector.NewProjectFromWizard;
                }
                else if (selectedResult == SelectProjectFormResult.OpenSelectedProject)
                {
                    newProjectGuid = projectSelector.SelectedProjectListItem.ProjectID;
                }
                else
                {
                    newProjectGuid = null;
                }
                selectedProject = projectSelector.SelectedProjectListItem;
            }

            // Any result that is not import, a created project with an id or a selected project
            // falls to the else branch and ends the application's message loop.
            if (selectedResult == SelectProjectFormResult.ImportFileProject)
            {
                this.ShowProjectFileImporter();
            }
            else if (selectedResult == SelectProjectFormResult.OpenCreatedProject && newProjectGuid != null)
            {
                var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadProject(projID), newProjectGuid.Value, ExternalMessages.UI_ProjectLoading_Caption);
                progressDialog.ShowDialog();
                this.CreateMainDesignForm(newProjectGuid.Value);
            }
            else if (selectedResult == SelectProjectFormResult.OpenSelectedProject && selectedProject != null)
            {
                /*** START UPGRADE PROCCESS ***/
                string version = "6.1.21.11600";
                if (selectedProject.DatabaseSchemaVersion.StartsWith(ExtractMajorVersion(version)))
                {
                    // Only local projects whose schema is in the same major line but not an exact
                    // match go through the upgrade prompt; remote and sync projects are opened
                    // without it.
                    if (this.ActiveAgent.AgentType == e_AgentType.Local && !selectedProject.DatabaseSchemaVersion.Equals(version))
                    {
                        ShowOptons(selectedProject, version, newProjectGuid);
                        return;
                    }
                    // newProjectGuid was taken from the selected item's ProjectID above, so the
                    // loaded project and the opened form refer to the same id.
                    var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadProject(selectedProject.ProjectID), selectedProject.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                    progressDialog.ShowDialog();
                    this.CreateMainDesignForm(newProjectGuid.Value);
                    return;
                }
                // A project from a different major line is handed to that version's install, whose
                // path is built from the project's schema version.
                var exitPath = GetExeName(selectedProject.DatabaseSchemaVersion);
                // If no matching install exists, nothing is opened and the selector is shown again.
                if(File.Exists(exitPath))
                {
                    Messages.Show(Messages.LaunchingDifferentVersion);
                    // Starts the other version's executable from its own folder and exits this
                    // application, so only one instance keeps the project.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = exitPath, WorkingDirectory = Path.GetDirectoryName(exitPath), LoadUserProfile = true });
                    Application.Exit();
                    return;
                }

                // With no matching install, the selector is shown again and nothing is opened.
                this.ShowProjectSelector();

                /*** END UPGRADE PROCESS ***/
            }
            else
            {
                this.ExitThread();
            }
        }
        public static string ExtractMajorVersion(string ver)
        {
            // The pattern is anchored at the start and requires digits, a dot, digits and a dot.
            Match match = Regex.Match(ver, @"^\d+\.\d+\.");
            if (match != null)
            {
                return match.Value;
            }
            return String.Empty;
        }
        /// <summary>
        /// Upgrades a local project database to version ver with the update scripts for the Local
        /// environment, then logs the outcome as an XML message; it passes null where
        /// TryDatabaseUpgrade passes the DBTool Program assembly.
        /// </summary>
        private void TryToUpgradeDatabase(ProjectListItem selectedProject, string ver)
        {
            // A project already at ver is left untouched and nothing is logged.
            if (!selectedProject.DatabaseSchemaVersion.Equals(ver))
            {
                int errorNum = 0;
                // Update file names are turned into full paths before being passed to the upgrade.
                var updateFileNames = DatabaseUtils
                    .GetUpdateFileNames(e_EnvironmentType.Local)
                    .Select(filename => DatabaseUtils.GetFilePath(filename))
                    .ToArray();
                var connection = new SqlConnection(selectedProject.ConnectionString);
                DatabaseUtils.UpgradeDatabase(
                    connection, e_EnvironmentType.Local,
                    updateFileNames, ver,
                    ConfigurationManager.AppSettings["LocalConfigurationTable"],
                    true, ref errorNum, null);
                // The upgrade reports through errorNum: a positive value logs a failure with the
                // old schema version and that entry number, zero logs success with the target
                // version, and a negative value logs nothing.
                if (errorNum > 0)
                {
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\">" +
                        "<upgrade>" +
                        "<schemaversion>" + selectedProject.DatabaseSchemaVersion + "</schemaversion>" +
                        "<output>Upgrade Failed: Error on entry " + errorNum + "</output>" +
                        "</upgrade>" +
                        "</databasemaintenance>");
                }
                else if (errorNum == 0)
                {
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\">" +
                        "<upgrade>" +
                        "<schemaversion>" + ver + "</schemaversion>" +
                        "<output>Upgrade Successful.</output>" +
                        "</upgrade>" +
                        "</databasemaintenance>");
                }
            }
        }
        private string GetExeName(string version)
        {
            var major = version.Remove(version.LastIndexOf("."));
            return string.Format(CultureInfo.InvariantCulture, @"C:\Program Files (x86)\Galvinia CompuTrace {0}\Galvinia.Client.Main.exe", major);
        
        }

        /// <summary>
        /// Builds the design context for the project, initializes it behind a progress dialog,
        /// shows the main design form modally and then navigates by its result.
        /// </summary>
        private void CreateMainDesignForm(Guid projectID)
        {
            // The physics context gets the agent's data store for both of its arguments.
            IHeatTraceContext domainProjectContext = new DomainObjectHeatTraceContext(
                this.ActiveAgent,
                projectID,
                new Galvinia.Common.BizLib.PhysicsProvider.PhysicsContext(this.ActiveAgent.DataStore, this.ActiveAgent.DataStore));

            // Initialize runs inside the progress dialog, so the project is fully loaded before
            // MainDesignForm reads the context.
            var progressDialog = new ProgressDialog(() => ((DomainObjectHeatTraceContext)domainProjectContext).Initialize(), ExternalMessages.UI_ProjectLoading_Caption);
            progressDialog.ShowDialog();

            MainDesignFormResult formResult;
            using (var panelDesignForm = new MainDesignForm(domainProjectContext))
            {
                panelDesignForm.ShowDialog();
                formResult = panelDesignForm.FormResult;
            }
            // Each result calls back into the selector or importer, which may open another main
            // form, so this navigation goes through nested calls rather than a loop.
            switch (formResult)
            {
                case MainDesignFormResult.CreateNewProject:
                    this.ShowProjectSelector(SelectProjectFormInitialAction.CreateNewProject);
                    break;
                case MainDesignFormResult.OpenProject:
                    this.ShowProjectSelector(SelectProjectFormInitialAction.None);
                    break;
                case MainDesignFormResult.ImportFileProject:
                    this.ShowProjectFileImporter();
                    break;
                case MainDesignFormResult.ImportLineListProject:
                    this.ShowProjectSelector(SelectProjectFormInitialAction.CreateProjectFromLineList);
                    break;
                // Any other result, such as the form simply closing, ends the application context.
                default:
                    this.ExitThread();
                    break;
            }
        }

        /// <summary>
        /// Same upgrade as TryToUpgradeDatabase, except that the DBTool Program assembly is passed
        /// to UpgradeDatabase; this is the version ShowOptons runs.
        /// </summary>
        private void TryDatabaseUpgrade(ProjectListItem selectedProject, string ver)
        {
            if (!selectedProject.DatabaseSchemaVersion.Equals(ver))
            {
                int errorNum = 0;
                var updateFileNames = DatabaseUtils
                    .GetUpdateFileNames(e_EnvironmentType.Local)
                    .Select(filename => DatabaseUtils.GetFilePath(filename))
                    .ToArray();
                var connection = new SqlConnection(selectedProject.ConnectionString);
                Assembly asm = Assembly.GetAssembly(typeof(Galvinia.Server.Tools.DBTool.Program));
                DatabaseUtils.UpgradeDatabase(
                    connection, e_EnvironmentType.Local,
                    updateFileNames, ver,
                    ConfigurationManager.AppSettings["LocalConfigurationTable"],
                    true, ref errorNum, asm);
                // errorNum is set by UpgradeDatabase through the ref argument: positive means
                // failure at that entry, zero means success.
                if (errorNum > 0)
                {
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\">" +
                        "<upgrade>" +
                        "<schemaversion>" + selectedProject.DatabaseSchemaVersion + "</schemaversion>" +
                        "<output>Upgrade Failed: Error on entry " + errorNum + "</output>" +
                        "</upgrade>" +
                        "</databasemaintenance>");
                }
                else if (errorNum == 0)
                {
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\">" +
                        "<upgrade>" +
                        "<schemaversion>" + ver + "</schemaversion>" +
                        "<output>Upgrade Successful.</output>" +
                        "</upgrade>" +
                        "</databasemaintenance>");
                }
            }
        }

        private bool IsVersionBehindDatabase(ProjectListItem selectedProject, string ver)
        {
            if (!selectedProject.DatabaseSchemaVersion.Equals(ver))
            {
                Version exeVersion;
                if (!Version.TryParse(ver, out exeVersion))
                {
                    return false;
                }

                Version dbVersion;
                if (!Version.TryParse(selectedProject.DatabaseSchemaVersion, out dbVersion))
                {
                    return false;
                }

                if (exeVersion > dbVersion)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Offers to upgrade a local project whose schema differs from this build, then loads and
        /// opens it, showing an error and returning to the selector if loading fails.
        /// </summary>
        private void ShowOptons(ProjectListItem selectedProject, string ver, Guid? projectID)
        {
            // The prompt only appears when the database is behind this build; otherwise res stays
            // None and the project is opened as it is.
            var isVersionBehind = IsVersionBehindDatabase(selectedProject, ver);
            Message mes = new Message();
            mes.Caption = ExternalMessages.UI_ProjectSelector_Upgrade_Caption + " " + selectedProject.ProjectName + " - " + selectedProject.ProjectNumber;
            mes.Text = ExternalMessages.UI_ProjectSelector_Upgrade_Part1_Text + " " + selectedProject.DatabaseSchemaVersion + " " + ExternalMessages.UI_ProjectSelector_Upgrade_Part2_Text + " " + ver + "?";
            mes.MessageType = MessageType.Choice;
            DialogResult res = DialogResult.None;
            // Yes runs the upgrade behind a progress dialog, Cancel goes back to the selector, and
            // No opens the project without upgrading.
            if (isVersionBehind)
            {
                res = mes.Show();
                if (res == DialogResult.Yes)
                {
                    var progressDialog = new ProgressDialog((projID) => TryDatabaseUpgrade(selectedProject, ver), selectedProject.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                    progressDialog.ShowDialog();
                }
                else if (res == DialogResult.Cancel)
                {
                    this.ShowProjectSelector();
                    return;
                }
            }
            // ResetDataStore is called before LoadProject so the agent reloads the project against
            // the database as it is now, which may have just been upgraded.
            try
            {
                this.ActiveAgent.ResetDataStore();
                var progressDialog = new ProgressDialog((projID) => this.ActiveAgent.LoadProject(selectedProject.ProjectID), selectedProject.ProjectID, ExternalMessages.UI_ProjectLoading_Caption);
                progressDialog.ShowDialog();
                this.CreateMainDesignForm(projectID.Value);
            }
            catch (Exception exx)
            {
                exx.LogException();
                // A load failure after the user declined the upgrade shows the version message;
                // any other failure shows the generic unable-to-open error. The declined case
                // keeps the upgrade caption because only the text and type change.
                if (res != DialogResult.No)
                {
                    mes.Caption = ExternalMessages.UI_ProjectSelector_UnableToOpen_Caption;
                    mes.Text = ExternalMessages.UI_ProjectSelector_ErrorLoadingProject_Text + " " + selectedProject.ProjectNumber + ".";
                    mes.MessageType = MessageType.Error;
                    mes.Show();
                    }
                else
                {
                    mes.Text = ExternalMessages.UI_ProjectSelector_ErrorLoadingProjectVersion_Part1_Text + " " + ver + " " + ExternalMessages.UI_ProjectSelector_ErrorLoadingProjectVersion_Part2_Text + ".";
                    mes.MessageType = MessageType.Information;
                    mes.Show();
                }

                // After any load failure the user is returned to the selector to pick again.
                this.ShowProjectSelector();
            }
        }
    }
}
