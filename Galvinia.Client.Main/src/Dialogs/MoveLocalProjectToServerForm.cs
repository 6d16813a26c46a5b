/*
 * Lets the user pick a project from the local agent's project list and copy it to the server
 * through the sync agent, optionally deleting the local copy afterwards. On load, the lookup is
 * filled with editable wrappers of the local list. Each selection change rebinds the project
 * binding source and asks the sync agent whether the name is unique on the server, showing the
 * new-name editor and an error icon when it is not. The move button repeats that check and, only
 * when it succeeds and the name is unique, runs the copy under a wait cursor and sets DialogResult
 * to OK. During the copy, duplicate-entity conflicts raised by the sync agent go to a handler that
 * prompts for new names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Dialogs
{
    public class MoveLocalProjectToServerForm : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Both agents must be set before the form loads, since OnLoad reads
        /// LocalAgent.ProjectListItems and both event handlers call SyncAgent.
        /// </summary>
        public LocalAgent LocalAgent { get; set; }
        public SyncAgent SyncAgent { get; set; }

        /// <summary>
        /// Null when nothing is selected or the edit value is not an EditableProjectListItem.
        /// </summary>
        public Galvinia.Client.Model.EditableEntities.EditableProjectListItem SelectedProject
        {
            get { return m_lueSelectLocalProject.EditValue as Galvinia.Client.Model.EditableEntities.EditableProjectListItem; }
            set { m_lueSelectLocalProject.EditValue = value; }
        }

        private bool m_bShowNewProjectNameEditor;
        /// <summary>
        /// The layout item starts hidden in InitializeComponent, which matches the field's default
        /// of false.
        /// </summary>
        public bool ShowNewProjectNameEditor
        {
            get { return m_bShowNewProjectNameEditor; }
            set
            {
                m_bShowNewProjectNameEditor = value;
                m_lciNewProjectName.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Reads the checkbox live, so the value is whatever is ticked at the moment of reading.
        /// </summary>
        public bool DeleteLocalProjectAfterMove
        {
            get { return m_chkDeleteLocalProjectAfterMove.Checked; }
            set { m_chkDeleteLocalProjectAfterMove.Checked = value; }
        }

        #endregion // Properties

        #region Constructors / Destructor

        public MoveLocalProjectToServerForm(LocalAgent localAgent, SyncAgent syncAgent)
        {
            InitializeComponent();

            LocalAgent = localAgent;
            SyncAgent = syncAgent;
        }

        #endregion // Constructors / Destructor

        #region Methods

        /// <summary>
        /// The data source is set before base.OnLoad raises Load, so Load handlers already see the
        /// filled list. The rows are wrapped so that SelectedProject's cast succeeds.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Set the data source for binding edit stores to the underlying data provider.
            m_bindEditableProjects.DataSource = LocalAgent.ProjectListItems.Select(p => new Galvinia.Client.Model.EditableEntities.EditableProjectListItem(p)).ToList();

            base.OnLoad(e);
        }

        /// <summary>
        /// Binding to the entity makes the new-name text box edit Entity.ProjectName directly, so a
        /// typed rename is what the later checks and the copy see.
        /// </summary>
        private void m_lueSelectLocalProject_EditValueChanged(object sender, EventArgs e)
        {
            if (SelectedProject != null)
            {
                m_bindProject.DataSource = SelectedProject.Entity;
            }
            else
            {
                // Resetting to the type leaves an empty list with the ProjectListItem schema, so
                // the text box binding stays valid.
                m_bindProject.DataSource = typeof (ProjectListItem);
                ShowNewProjectNameEditor = false;
                return;
            }

            // Provider is not user directed so changes on the message box will not be handelled in the callback
            // In the case of a duplicate project name, use the provider to give error feedback and show the txtbox to update
            bool uniqueNameInServer = false;
            // If the query itself fails, the editor is hidden and any previously set error is left
            // unchanged.
            var result = SyncAgent.IsProjectNameUnique(SelectedProject.Entity, out uniqueNameInServer); 
            if(result.IsSuccessful)
            {
                if(!uniqueNameInServer)
                {
                    m_dxErrorProvider.SetError(m_txtNewProjectName, ExternalMessages.UI_Message_DuplicateServerProjectExists_Text);
                }
                else
                {
                    m_dxErrorProvider.SetError(m_txtNewProjectName, null);
                }

                ShowNewProjectNameEditor = !uniqueNameInServer;
            }
            else
            {
                ShowNewProjectNameEditor = false;
            }

            
        }

        /// <summary>
        /// The check is repeated because the name may have been edited since selection. For
        /// example, a name taken on the server shows the editor, the user types a new name into the
        /// bound entity, and this click checks that new name.
        /// </summary>
        private void m_btnMoveProject_Click(object sender, EventArgs e)
        {
            if (SelectedProject == null)
            {
                return;
            }

            bool uniqueNameInServer = false;
            var project = SelectedProject.Entity;
            
            var result = SyncAgent.IsProjectNameUnique(project, out uniqueNameInServer);  
            if(result.IsSuccessful)
            {
                if(!uniqueNameInServer)
                {
                    Messages.Show(Messages.DuplicateServerProjectExists);
                    ShowNewProjectNameEditor = true;
                    return;
                }

                ShowNewProjectNameEditor = false;
                // Passes the checkbox state as read at click time.
                ControlUtilities.SafeUseWaitCursor(this, 
                       () => CopyLocalProjectToServer(project, m_chkDeleteLocalProjectAfterMove.Checked)
                    );
               
                DialogResult = DialogResult.OK;
            }
            else
            {
                ShowNewProjectNameEditor = false;
            }
        }


        /// <summary>
        /// Acts only when sender is null. Any exception from the resolution, including one from the
        /// prompt, is caught and reported with a message.
        /// </summary>
        private void m_ResolveDuplicateEntityConflict(object sender, EventArgs e)
        {
            if (sender == null)
            {
                try
                {
                    this.SyncAgent.ResolveUDENameConflict(UDENameConflictDialog.PromptForNewUDEName);
                }
                catch (Exception)
                {
                    Messages.Show(Messages.UDENameConflictResolutionFailed);
                } 
            }
        }

        private void CopyLocalProjectToServer(ProjectListItem localProjectListItem, bool deleteLocalProjectAfterCopy)
        {
            //handle duplicate udes
            SyncAgent.DuplicateEntityConflict += m_ResolveDuplicateEntityConflict;
            var result = this.SyncAgent.CopyLocalProjectToServer(localProjectListItem, deleteLocalProjectAfterCopy, this.LocalAgent);
            if (result.IsSuccessful)
            {
                Messages.Show(Messages.CopyProjectSuccessful);

                // Delete the local copy of the project if requested.
                if (deleteLocalProjectAfterCopy)
                {
                    try
                    {
                        // Deletion and SubmitChanges run only after a successful copy. If either
                        // step throws, a message is shown and the server copy stays.
                        this.LocalAgent.DeleteProject(localProjectListItem);
                        this.LocalAgent.ReferenceDataStore.SubmitChanges();
                    }
                    catch (Exception)
                    {
                        Messages.Show(Messages.DeleteLocalProjectAfterConvertFailed);
                    }
                }
            }
            else
            {
                // A failed copy skips local deletion entirely.
                Messages.Show(Messages.CopyProjectFailed);
            }
        }

        #endregion // Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the binding sources and the error provider, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl m_lcMoveLocalProjectToServer;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtNewProjectName;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueSelectLocalProject;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMoveLocalProjectToServer;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSelectLocalProject;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNewProjectName;
        private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkDeleteLocalProjectAfterMove;
        private DevExpress.XtraEditors.SimpleButton m_btnMoveProject;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblMoveProjectInstructions;
        private DevExpress.XtraLayout.LayoutControlItem m_lciMoveProjectInstructions;
        private DevExpress.XtraLayout.LayoutControlItem m_lciMoveProject;
        private DevExpress.XtraLayout.LayoutControlItem m_lciDeleteLocalProjectAfterMove;
        private System.Windows.Forms.BindingSource m_bindEditableProjects;
        private System.Windows.Forms.BindingSource m_bindProject;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxErrorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The new-name item starts hidden, and the text box is bound to m_bindProject.ProjectName.
        /// The lookup displays ProjectName keyed by ProjectID over m_bindEditableProjects, the
        /// error provider follows m_bindProject, and the move button is the AcceptButton, so Enter
        /// triggers the move.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveLocalProjectToServerForm));
            this.m_lcMoveLocalProjectToServer = new DevExpress.XtraLayout.LayoutControl();
            this.m_chkDeleteLocalProjectAfterMove = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_btnMoveProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblMoveProjectInstructions = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_txtNewProjectName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueSelectLocalProject = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindEditableProjects = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgMoveLocalProjectToServer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciSelectLocalProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNewProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciMoveProjectInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciMoveProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDeleteLocalProjectAfterMove = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcMoveLocalProjectToServer)).BeginInit();
            this.m_lcMoveLocalProjectToServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkDeleteLocalProjectAfterMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueSelectLocalProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMoveLocalProjectToServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSelectLocalProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMoveProjectInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMoveProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteLocalProjectAfterMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcMoveLocalProjectToServer
            // 
            this.m_lcMoveLocalProjectToServer.AllowCustomization = false;
            this.m_lcMoveLocalProjectToServer.Controls.Add(this.m_chkDeleteLocalProjectAfterMove);
            this.m_lcMoveLocalProjectToServer.Controls.Add(this.m_btnMoveProject);
            this.m_lcMoveLocalProjectToServer.Controls.Add(this.m_lblMoveProjectInstructions);
            this.m_lcMoveLocalProjectToServer.Controls.Add(this.m_txtNewProjectName);
            this.m_lcMoveLocalProjectToServer.Controls.Add(this.m_lueSelectLocalProject);
            resources.ApplyResources(this.m_lcMoveLocalProjectToServer, "m_lcMoveLocalProjectToServer");
            this.m_lcMoveLocalProjectToServer.Name = "m_lcMoveLocalProjectToServer";
            this.m_lcMoveLocalProjectToServer.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(55, 152, 1331, 350);
            this.m_lcMoveLocalProjectToServer.Root = this.m_lcgMoveLocalProjectToServer;
            // 
            // m_chkDeleteLocalProjectAfterMove
            // 
            resources.ApplyResources(this.m_chkDeleteLocalProjectAfterMove, "m_chkDeleteLocalProjectAfterMove");
            this.m_chkDeleteLocalProjectAfterMove.Name = "m_chkDeleteLocalProjectAfterMove";
            this.m_chkDeleteLocalProjectAfterMove.Properties.Caption = resources.GetString("m_chkDeleteLocalProjectAfterMove.Properties.Caption");
            this.m_chkDeleteLocalProjectAfterMove.StyleController = this.m_lcMoveLocalProjectToServer;
            // 
            // m_btnMoveProject
            // 
            resources.ApplyResources(this.m_btnMoveProject, "m_btnMoveProject");
            this.m_btnMoveProject.Name = "m_btnMoveProject";
            this.m_btnMoveProject.StyleController = this.m_lcMoveLocalProjectToServer;
            this.m_btnMoveProject.Click += new System.EventHandler(this.m_btnMoveProject_Click);
            // 
            // m_lblMoveProjectInstructions
            // 
            this.m_lblMoveProjectInstructions.Appearance.Options.UseTextOptions = true;
            this.m_lblMoveProjectInstructions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.m_lblMoveProjectInstructions, "m_lblMoveProjectInstructions");
            this.m_lblMoveProjectInstructions.Name = "m_lblMoveProjectInstructions";
            this.m_lblMoveProjectInstructions.StyleController = this.m_lcMoveLocalProjectToServer;
            // 
            // m_txtNewProjectName
            // 
            this.m_txtNewProjectName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectName", true));
            resources.ApplyResources(this.m_txtNewProjectName, "m_txtNewProjectName");
            this.m_txtNewProjectName.Name = "m_txtNewProjectName";
            this.m_txtNewProjectName.StyleController = this.m_lcMoveLocalProjectToServer;
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem);
            // 
            // m_lueSelectLocalProject
            // 
            resources.ApplyResources(this.m_lueSelectLocalProject, "m_lueSelectLocalProject");
            this.m_lueSelectLocalProject.Name = "m_lueSelectLocalProject";
            this.m_lueSelectLocalProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueSelectLocalProject.Properties.Buttons"))))});
            this.m_lueSelectLocalProject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns"), resources.GetString("m_lueSelectLocalProject.Properties.Columns1"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns3"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns4"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns7"), resources.GetString("m_lueSelectLocalProject.Properties.Columns8"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns10"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns11"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns13")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns14"), resources.GetString("m_lueSelectLocalProject.Properties.Columns15"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns16"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns17"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns18"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns19"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns20")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns21"), resources.GetString("m_lueSelectLocalProject.Properties.Columns22"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns23"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns24"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns25"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns26"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns27")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns28"), resources.GetString("m_lueSelectLocalProject.Properties.Columns29"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns30"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns31"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns32"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns33"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns34")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSelectLocalProject.Properties.Columns35"), resources.GetString("m_lueSelectLocalProject.Properties.Columns36"), ((int)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns37"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns38"))), resources.GetString("m_lueSelectLocalProject.Properties.Columns39"), ((bool)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns40"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueSelectLocalProject.Properties.Columns41"))))});
            this.m_lueSelectLocalProject.Properties.DataSource = this.m_bindEditableProjects;
            this.m_lueSelectLocalProject.Properties.DisplayMember = "ProjectName";
            this.m_lueSelectLocalProject.Properties.KeyMember = "ProjectID";
            this.m_lueSelectLocalProject.Properties.ShowHeader = true;
            this.m_lueSelectLocalProject.StyleController = this.m_lcMoveLocalProjectToServer;
            this.m_lueSelectLocalProject.EditValueChanged += new System.EventHandler(this.m_lueSelectLocalProject_EditValueChanged);
            // 
            // m_bindEditableProjects
            // 
            this.m_bindEditableProjects.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableProjectListItem);
            // 
            // m_lcgMoveLocalProjectToServer
            // 
            resources.ApplyResources(this.m_lcgMoveLocalProjectToServer, "m_lcgMoveLocalProjectToServer");
            this.m_lcgMoveLocalProjectToServer.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgMoveLocalProjectToServer.GroupBordersVisible = false;
            this.m_lcgMoveLocalProjectToServer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciSelectLocalProject,
            this.m_lciNewProjectName,
            this.m_lciMoveProjectInstructions,
            this.m_lciMoveProject,
            this.m_lciDeleteLocalProjectAfterMove});
            this.m_lcgMoveLocalProjectToServer.Location = new System.Drawing.Point(0, 0);
            this.m_lcgMoveLocalProjectToServer.Name = "Root";
            this.m_lcgMoveLocalProjectToServer.Size = new System.Drawing.Size(510, 160);
            this.m_lcgMoveLocalProjectToServer.TextVisible = false;
            // 
            // m_lciSelectLocalProject
            // 
            this.m_lciSelectLocalProject.Control = this.m_lueSelectLocalProject;
            resources.ApplyResources(this.m_lciSelectLocalProject, "m_lciSelectLocalProject");
            this.m_lciSelectLocalProject.Location = new System.Drawing.Point(0, 0);
            this.m_lciSelectLocalProject.Name = "m_lciSelectLocalProject";
            this.m_lciSelectLocalProject.Size = new System.Drawing.Size(490, 24);
            this.m_lciSelectLocalProject.TextSize = new System.Drawing.Size(126, 13);
            // 
            // m_lciNewProjectName
            // 
            this.m_lciNewProjectName.Control = this.m_txtNewProjectName;
            resources.ApplyResources(this.m_lciNewProjectName, "m_lciNewProjectName");
            this.m_lciNewProjectName.Location = new System.Drawing.Point(0, 24);
            this.m_lciNewProjectName.Name = "m_lciNewProjectName";
            this.m_lciNewProjectName.Size = new System.Drawing.Size(490, 24);
            this.m_lciNewProjectName.TextSize = new System.Drawing.Size(126, 13);
            this.m_lciNewProjectName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_lciMoveProjectInstructions
            // 
            this.m_lciMoveProjectInstructions.Control = this.m_lblMoveProjectInstructions;
            resources.ApplyResources(this.m_lciMoveProjectInstructions, "m_lciMoveProjectInstructions");
            this.m_lciMoveProjectInstructions.FillControlToClientArea = false;
            this.m_lciMoveProjectInstructions.Location = new System.Drawing.Point(0, 48);
            this.m_lciMoveProjectInstructions.MinSize = new System.Drawing.Size(450, 65);
            this.m_lciMoveProjectInstructions.Name = "m_lciMoveProjectInstructions";
            this.m_lciMoveProjectInstructions.Size = new System.Drawing.Size(490, 66);
            this.m_lciMoveProjectInstructions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciMoveProjectInstructions.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciMoveProjectInstructions.TextVisible = false;
            // 
            // m_lciMoveProject
            // 
            this.m_lciMoveProject.Control = this.m_btnMoveProject;
            resources.ApplyResources(this.m_lciMoveProject, "m_lciMoveProject");
            this.m_lciMoveProject.Location = new System.Drawing.Point(245, 114);
            this.m_lciMoveProject.Name = "m_lciMoveProject";
            this.m_lciMoveProject.Size = new System.Drawing.Size(245, 26);
            this.m_lciMoveProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciMoveProject.TextVisible = false;
            // 
            // m_lciDeleteLocalProjectAfterMove
            // 
            this.m_lciDeleteLocalProjectAfterMove.Control = this.m_chkDeleteLocalProjectAfterMove;
            resources.ApplyResources(this.m_lciDeleteLocalProjectAfterMove, "m_lciDeleteLocalProjectAfterMove");
            this.m_lciDeleteLocalProjectAfterMove.Location = new System.Drawing.Point(0, 114);
            this.m_lciDeleteLocalProjectAfterMove.Name = "m_lciDeleteLocalProjectAfterMove";
            this.m_lciDeleteLocalProjectAfterMove.Size = new System.Drawing.Size(245, 26);
            this.m_lciDeleteLocalProjectAfterMove.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDeleteLocalProjectAfterMove.TextVisible = false;
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            this.m_dxErrorProvider.DataSource = this.m_bindProject;
            // 
            // MoveLocalProjectToServerForm
            // 
            this.AcceptButton = this.m_btnMoveProject;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcMoveLocalProjectToServer);
            this.Name = "MoveLocalProjectToServerForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcMoveLocalProjectToServer)).EndInit();
            this.m_lcMoveLocalProjectToServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkDeleteLocalProjectAfterMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueSelectLocalProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMoveLocalProjectToServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSelectLocalProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMoveProjectInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMoveProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteLocalProjectAfterMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
