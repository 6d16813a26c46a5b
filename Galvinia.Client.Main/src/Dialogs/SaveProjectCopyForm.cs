/*
 * Copies a project, either as a new project in the database or as a JSON file, through a small
 * dialog. The click handler picks the route from the checkbox. The database route rejects a name
 * already in the reference project list and then calls SaveAs. The file route asks for a path with
 * a save dialog, and SaveJson then writes the copy inside a wrapper that carries application and
 * database metadata. Both routes take the source copy from ProjectContext and open a UnitOfWork on
 * that context's project database connection string.
 */
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using DevExpress.XtraEditors;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Galvinia.CompuTrace.API.Infrastructure;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Client.Model;
using Galvinia.Configuration.AssemblyAttributes;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.IO;

namespace Galvinia.Client.Main.Dialogs
{
    public class SaveProjectCopyForm : XtraForm
    {
        #region Private Fields

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_lcSaveProjectCopy;
        private DevExpress.XtraEditors.SimpleButton m_btnSaveProjectCopy;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblCopyProjectInstructions;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtNewProjectName;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgSaveProjectCopy;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNewProjectName;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCopyProjectInstructions;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSaveProjectCopy;
        /// <summary>
        /// Marks the name box when the chosen name matches an existing project, and is cleared once
        /// a name passes.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxErrorProvider;
        /// <summary>
        /// When checked, the click handler writes a JSON file instead of creating a database copy.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSaveToFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Shared state: the click handler sets its FileName and shows it, and SaveJson later
        /// writes to the path the user picked there.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        #endregion

        #region Protected Properties

        /// <summary>
        /// Reads and writes the text box directly, so it always holds what the user has typed at
        /// that moment.
        /// </summary>
        protected string NewProjectName
        {
            get { return m_txtNewProjectName.Text; }
            set { m_txtNewProjectName.Text = value; }
        }

        protected Project ProjectToCopy { get; set; }

        protected User CurrentUser { get; set; }

        protected IReferenceDataStore ReferenceDataStore { get; set; }

        protected IProjectDataStore ProjectDataStore { get; set; }

        protected DataStoreFactory DataStoreFactory { get; set; }

        protected IProjectContext ProjectContext { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for <see cref="SaveProjectCopyForm"/>.
        /// </summary>
        /// <param name="projectToCopy">The project to copy.</param>
        /// <param name="currentUser">The current user.</param>
        /// <param name="referenceDataStore">The list of current projects.</param>
        public SaveProjectCopyForm(Project projectToCopy, User currentUser, IProjectDataStore projectDataStore, IReferenceDataStore referenceDataStore, DataStoreFactory dataStoreFactory, IProjectContext projectContext)
        {
            // Must run before NewProjectName is set, because the setter writes to the text box
            // created here.
            InitializeComponent();
            ProjectToCopy = projectToCopy;
            CurrentUser = currentUser;
            ProjectDataStore = projectDataStore;
            ReferenceDataStore = referenceDataStore;
            DataStoreFactory = dataStoreFactory;
            // Proposes a default name, for example "Survey" becomes "Survey (2)". This name is not
            // checked here, so a clash is only reported when the button is clicked.
            NewProjectName = ProjectToCopy.ProjectName + " (2)";
            ProjectContext = projectContext;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Method is the event handler for the SaveProjectCopy button click event
        /// </summary>
        private void m_btnSaveProjectCopy_Click(object sender, EventArgs e)
        {
            if (chkSaveToFile.Checked)
            {
                // The Personal special folder is the user's documents folder, used as the dialog's
                // starting location.
                string projDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog1.FileName = NewProjectName;
                saveFileDialog1.DefaultExt = ".json";
                saveFileDialog1.InitialDirectory = projDir;
                saveFileDialog1.OverwritePrompt = true;
                saveFileDialog1.Filter = "json (*.json)|*.json|All files (*.*)|*.*";
                saveFileDialog1.RestoreDirectory = true;

                // If the user cancels the file dialog, nothing is saved and the form stays open.
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                ControlUtilities.SafeUseWaitCursor(this, () =>
                {
                    // The typed name is passed as the copy's name, while the file path comes from
                    // the dialog.
                    SaveJson(NewProjectName);
                });

                // The file route reports Cancel to the caller, so only the database route returns
                // OK.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                //Make sure the Copied Project name doesn't already exist

                if (ReferenceDataStore.ProjectList.Any(p => p.ProjectName.Equals(NewProjectName)))
                {
                    // string.Equals is ordinal and case-sensitive, so "Alpha" and "alpha" count as
                    // different names. The early return keeps the form open so the user can change
                    // the name.
                    m_dxErrorProvider.SetError(m_txtNewProjectName, ExternalMessages.UI_Validation_Project_DuplicateName);
                    return;
                }

                // Clears an error left by an earlier duplicate attempt.
                m_dxErrorProvider.SetError(m_txtNewProjectName, null);

                ControlUtilities.SafeUseWaitCursor(this, () =>
                {
                    //Do the project save as copy
                    SaveAs(NewProjectName);
                });

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

            // Reached only after a save. Both early returns skip this, leaving the dialog open.
            Close();

        }

        #endregion


        #region Protected Methods

        /// <summary>
        /// Protected and virtual, so a derived form can replace it. The copy keeps the source
        /// project's owner and records the current user as a separate argument.
        /// </summary>
        protected virtual void SaveAs(string copiedProjectName)
        {
            var projectOwner = ProjectToCopy.ProjectOwner.UserID;
            var userId = CurrentUser.UserID;

            var sProject = ProjectContext.GetCopy(ProjectToCopy);

            var databseConnection = ProjectContext.Agent.ProjectDatabase.ConnectionString;
            var uow = new UnitOfWork(databseConnection);

            // The final argument is passed as an empty string.
            uow.SaveAs(sProject, copiedProjectName, projectOwner, userId, "");
        }

        /// <summary>
        /// Depends on saveFileDialog1.FileName already holding the chosen path, so it must follow a
        /// successful ShowDialog. The argument only names the copy and does not decide the file
        /// location.
        /// </summary>
        public void SaveJson(string jsonFileName)
        {
            var projectOwner = ProjectToCopy.ProjectOwner.UserID;
            var userId = CurrentUser.UserID;

            var sProject = ProjectContext.GetCopy(ProjectToCopy);

            var databseConnection = ProjectContext.Agent.ProjectDatabase.ConnectionString;
            var uow = new UnitOfWork(databseConnection);

            // Unlike SaveAs, this returns the copied object instead of storing it, so that the
            // object can be serialized.
            var newProject = uow.GetCopy(sProject, jsonFileName, projectOwner, userId, "");

            //Get CompuTrace version information
            var databaseName = ProjectContext.Agent.DatabaseName;
            var userName = ProjectContext.Agent.CurrentUser.Username;
            // The project name and number come from the context's project data store, not from
            // ProjectToCopy.
            var projectName = ProjectContext.ProjectDataStore.Project.ProjectName;
            var projectNumber = ProjectContext.ProjectDataStore.Project.ProjectNumber;
            var localConfigurations = uow.GetLocalConfigurations();

            var sProjectWrapper = new CompuTraceWrapper(databaseName, projectName, projectNumber, userName, newProject, localConfigurations);

            using (StreamWriter file = new StreamWriter(saveFileDialog1.FileName, false))
            //By default, this overwrites any existing file 
            {
                // Serialized with the default Json.NET settings, so the property names of the two
                // nested classes become the JSON keys. Renaming them changes the file format.
                string json = JsonConvert.SerializeObject(sProjectWrapper);
                file.Write(json);
                file.Flush();
            }
        }
        #endregion

        #region Class CompuTraceWrapper

        /// <summary>
        /// The root JSON object, which pairs the copied project with an appInfo header.
        /// </summary>
        private class CompuTraceWrapper
        {
            #region Constructor

            public CompuTraceWrapper(string database, string projectName, string projectNumber, string userName, object project, object dbLocalConfig)
            {
                // Records the runtime type, not the static object type. A null project would throw
                // here.
                Type sType = project.GetType();
                this.project = project;
                this.appInfo = new CompuTraceProject(database, projectName, projectNumber, userName, sType, dbLocalConfig);
            }
            #endregion

            #region Properties

            public CompuTraceProject appInfo { get; set; }
            public object project { get; set; }


            #endregion
        }

        #endregion


        #region Class CompuTraceProject

        /// <summary>
        /// Header metadata written alongside the project: application, collaboration and
        /// compatibility versions, database and user details, and the project's type name.
        /// </summary>
        private class CompuTraceProject
        {

            #region Constructor

            public CompuTraceProject(string database, string projectName, string projectNumber,
                string userName, Type objectType, object localConfig)
            {
                // Prefers the informational version. If that attribute is missing or empty, it
                // falls back to Application.ProductVersion.
                string appVersion = GetAssemblyAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                appVer = string.IsNullOrEmpty(appVersion) ? Application.ProductVersion : appVersion;
                databaseName = database;
                this.userName = userName;
                this.projectName = projectName;
                this.projectNumber = projectNumber;
                // FullName includes the namespace, so the header names the exact type that was
                // serialized.
                this.objectType = objectType.FullName;
                collabVer = AssemblyConstants.COLLABORATION_VERSION;
                compatVer = AssemblyConstants.COLLABORATION_COMPATIBILITY_REVISION;
                assemblyConstVer = "6.1.21.14";
                // Holds whatever object GetLocalConfigurations returned and serializes it
                // unchanged.
                dbVer = localConfig;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Looks up attributes on the assembly that contains this code and returns the first
            /// match, or null when there is none, which is why the caller uses ?. on the result.
            /// </summary>
            private T GetAssemblyAttribute<T>() where T : Attribute
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), true);

                if (attributes == null || attributes.Length == 0)
                    return null;

                return (T)attributes[0];
            }
            #endregion

            #region Properties

            public string databaseName { get; set; }
            public string projectName { get; set; }
            public string projectNumber { get; set; }
            public string userName { get; set; }
            public string appVer { get; set; }
            public string collabVer { get; set; }
            public string assemblyConstVer { get; set; }
            /// <summary>
            /// The only numeric header field, so it is written as a JSON number rather than a
            /// string.
            /// </summary>
            public int compatVer { get; set; }

            public string objectType { get; set; }

            public object dbVer { get; set; }

            #endregion
        }

        #endregion

        /// <summary>
        /// Method is used to clean up the resources used
        /// </summary>
        /// <param name="disposing">
        /// Tells the dialog box whether it is disposing explicitly, or whether it is being finalized
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the error provider. Controls added to the form are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Builds and lays out the controls, applies their resource texts, and wires the button's
        /// Click handler. AcceptButton lets the Enter key trigger the save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveProjectCopyForm));
            this.m_lcSaveProjectCopy = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnSaveProjectCopy = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblCopyProjectInstructions = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_txtNewProjectName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lcgSaveProjectCopy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciNewProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSaveProjectCopy = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCopyProjectInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.chkSaveToFile = new System.Windows.Forms.CheckBox();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcSaveProjectCopy)).BeginInit();
            this.m_lcSaveProjectCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSaveProjectCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSaveProjectCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCopyProjectInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcSaveProjectCopy
            // 
            this.m_lcSaveProjectCopy.AllowCustomization = false;
            this.m_lcSaveProjectCopy.Controls.Add(this.chkSaveToFile);
            this.m_lcSaveProjectCopy.Controls.Add(this.m_btnSaveProjectCopy);
            this.m_lcSaveProjectCopy.Controls.Add(this.m_lblCopyProjectInstructions);
            this.m_lcSaveProjectCopy.Controls.Add(this.m_txtNewProjectName);
            resources.ApplyResources(this.m_lcSaveProjectCopy, "m_lcSaveProjectCopy");
            this.m_lcSaveProjectCopy.Name = "m_lcSaveProjectCopy";
            this.m_lcSaveProjectCopy.Root = this.m_lcgSaveProjectCopy;
            // 
            // m_btnSaveProjectCopy
            // 
            resources.ApplyResources(this.m_btnSaveProjectCopy, "m_btnSaveProjectCopy");
            this.m_btnSaveProjectCopy.Name = "m_btnSaveProjectCopy";
            this.m_btnSaveProjectCopy.StyleController = this.m_lcSaveProjectCopy;
            this.m_btnSaveProjectCopy.Click += new System.EventHandler(this.m_btnSaveProjectCopy_Click);
            // 
            // m_lblCopyProjectInstructions
            // 
            this.m_lblCopyProjectInstructions.Appearance.Options.UseTextOptions = true;
            this.m_lblCopyProjectInstructions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.m_lblCopyProjectInstructions, "m_lblCopyProjectInstructions");
            this.m_lblCopyProjectInstructions.Name = "m_lblCopyProjectInstructions";
            this.m_lblCopyProjectInstructions.StyleController = this.m_lcSaveProjectCopy;
            // 
            // m_txtNewProjectName
            // 
            resources.ApplyResources(this.m_txtNewProjectName, "m_txtNewProjectName");
            this.m_txtNewProjectName.Name = "m_txtNewProjectName";
            this.m_txtNewProjectName.StyleController = this.m_lcSaveProjectCopy;
            // 
            // m_lcgSaveProjectCopy
            // 
            resources.ApplyResources(this.m_lcgSaveProjectCopy, "m_lcgSaveProjectCopy");
            this.m_lcgSaveProjectCopy.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgSaveProjectCopy.GroupBordersVisible = false;
            this.m_lcgSaveProjectCopy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciNewProjectName,
            this.m_lciSaveProjectCopy,
            this.m_lciCopyProjectInstructions,
            this.layoutControlItem1});
            this.m_lcgSaveProjectCopy.Name = "m_lcgSaveProjectCopy";
            this.m_lcgSaveProjectCopy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgSaveProjectCopy.Size = new System.Drawing.Size(488, 111);
            this.m_lcgSaveProjectCopy.TextVisible = false;
            // 
            // m_lciNewProjectName
            // 
            this.m_lciNewProjectName.Control = this.m_txtNewProjectName;
            resources.ApplyResources(this.m_lciNewProjectName, "m_lciNewProjectName");
            this.m_lciNewProjectName.FillControlToClientArea = false;
            this.m_lciNewProjectName.Location = new System.Drawing.Point(0, 53);
            this.m_lciNewProjectName.Name = "m_lciNewProjectName";
            this.m_lciNewProjectName.Size = new System.Drawing.Size(319, 24);
            this.m_lciNewProjectName.TextSize = new System.Drawing.Size(121, 13);
            this.m_lciNewProjectName.TrimClientAreaToControl = false;
            // 
            // m_lciSaveProjectCopy
            // 
            this.m_lciSaveProjectCopy.Control = this.m_btnSaveProjectCopy;
            resources.ApplyResources(this.m_lciSaveProjectCopy, "m_lciSaveProjectCopy");
            this.m_lciSaveProjectCopy.Location = new System.Drawing.Point(319, 53);
            this.m_lciSaveProjectCopy.Name = "m_lciSaveProjectCopy";
            this.m_lciSaveProjectCopy.Size = new System.Drawing.Size(159, 48);
            this.m_lciSaveProjectCopy.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciSaveProjectCopy.TextVisible = false;
            // 
            // m_lciCopyProjectInstructions
            // 
            this.m_lciCopyProjectInstructions.Control = this.m_lblCopyProjectInstructions;
            resources.ApplyResources(this.m_lciCopyProjectInstructions, "m_lciCopyProjectInstructions");
            this.m_lciCopyProjectInstructions.FillControlToClientArea = false;
            this.m_lciCopyProjectInstructions.Location = new System.Drawing.Point(0, 0);
            this.m_lciCopyProjectInstructions.MinSize = new System.Drawing.Size(450, 40);
            this.m_lciCopyProjectInstructions.Name = "m_lciCopyProjectInstructions";
            this.m_lciCopyProjectInstructions.Size = new System.Drawing.Size(478, 53);
            this.m_lciCopyProjectInstructions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCopyProjectInstructions.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciCopyProjectInstructions.TextVisible = false;
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            // 
            // chkSaveToFile
            // 
            resources.ApplyResources(this.chkSaveToFile, "chkSaveToFile");
            this.chkSaveToFile.Name = "chkSaveToFile";
            this.chkSaveToFile.UseVisualStyleBackColor = true;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkSaveToFile;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SaveProjectCopyForm
            // 
            this.AcceptButton = this.m_btnSaveProjectCopy;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcSaveProjectCopy);
            this.Name = "SaveProjectCopyForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcSaveProjectCopy)).EndInit();
            this.m_lcSaveProjectCopy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSaveProjectCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSaveProjectCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCopyProjectInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
