using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace Galvinia.Client.Main.Dialogs
{
    partial class SelectProjectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProjectForm));
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.m_barTools = new DevExpress.XtraBars.Bar();
            this.m_barMenu = new DevExpress.XtraBars.Bar();
            this.m_menuImport = new DevExpress.XtraBars.BarSubItem();
            this.m_btnImportFile = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnImportLineList = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnMoveLocalProjectToServer = new DevExpress.XtraBars.BarButtonItem();
            this.m_barStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.m_btnDeleteLocalProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_lcProjectList = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnSynchronizeProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblOfflineWarning = new DevExpress.XtraEditors.LabelControl();
            this.m_chkShowArchivedProjects = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_btnArchiveProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnDisconnectServer = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnConnectToServerProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnNewServerProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnDisconnectServerProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnCopyServerProjectToLocal = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnOpenServerProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_lueServerConnection = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindServerConnections = new System.Windows.Forms.BindingSource(this.components);
            this.m_gridServerProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindServerProjects = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvServerProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colServerProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerProjectNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerProjectLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerProjectOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsServerProjectModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_chkIsServerProjectModified = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.m_gridLocalProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindLocalProjects = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvLocalProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colLocalProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalProjectNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalProjectLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatabaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_btnNewLocalProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnOpenLocalProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnDeleteRemoteProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnNewRemoteProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnOpenRemoteProject = new DevExpress.XtraEditors.SimpleButton();
            this.m_gridRemoteProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindRemoteProjects = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvRemoteProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colRemoteProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoteProjectNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoteProjectLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoteDatabaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoteVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueRemoteConnection = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindRemoteConnections = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgProjectList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_tcgProjectListTabs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.m_lcgRemoteProjects = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciOpenRemoteProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNewRemoteProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDeleteRemoteProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiRemoteProjectButtonsRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_esiRemoteProjectButtonsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciRemoteProjectsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciRemoteConnectionList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgLocalProjects = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciOpenLocalProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNewLocalProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDeleteLocalProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiMyProjectButtonsRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_esiMyProjectButtonsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciLocalProjectsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgServerProjects = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgServerProjectList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciNewServerProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiServerProjectButtonsTop = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciConnectToServerProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciServerProjectsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCopyServerProjectToLocal = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiServerProjectButtonsLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciOpenServerProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiServerProjectButtonsRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciDisconnectServerProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciShowArchivedProjects = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSynchronizeProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciServerConnectionList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDisconnectServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciOfflineWarning = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_DefaultBarAndDockingController = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.m_DefaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcProjectList)).BeginInit();
            this.m_lcProjectList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkShowArchivedProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueServerConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindServerConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridServerProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindServerProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvServerProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkIsServerProjectModified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridLocalProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindLocalProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvLocalProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridRemoteProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindRemoteProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvRemoteProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueRemoteConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindRemoteConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcgProjectListTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgRemoteProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenRemoteProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewRemoteProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteRemoteProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiRemoteProjectButtonsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiRemoteProjectButtonsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRemoteProjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRemoteConnectionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenLocalProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewLocalProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteLocalProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiMyProjectButtonsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiMyProjectButtonsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalProjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerProjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewServerProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectToServerProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerProjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCopyServerProjectToLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenServerProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisconnectServerProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciShowArchivedProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSynchronizeProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerConnectionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisconnectServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOfflineWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DefaultBarAndDockingController.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_BarManager
            // 
            this.m_BarManager.AllowCustomization = false;
            this.m_BarManager.AllowMoveBarOnToolbar = false;
            this.m_BarManager.AllowQuickCustomization = false;
            this.m_BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.m_barTools,
            this.m_barMenu,
            this.m_barStatus});
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_menuImport,
            this.m_btnImportFile,
            this.m_btnImportLineList,
            this.m_btnMoveLocalProjectToServer});
            this.m_BarManager.MainMenu = this.m_barMenu;
            this.m_BarManager.MaxItemId = 5;
            this.m_BarManager.ShowFullMenus = true;
            this.m_BarManager.StatusBar = this.m_barStatus;
            // 
            // m_barTools
            // 
            this.m_barTools.BarName = "Tools";
            this.m_barTools.DockCol = 0;
            this.m_barTools.DockRow = 1;
            this.m_barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.m_barTools.OptionsBar.AllowQuickCustomization = false;
            this.m_barTools.OptionsBar.DisableCustomization = true;
            this.m_barTools.OptionsBar.DrawDragBorder = false;
            this.m_barTools.OptionsBar.Hidden = true;
            resources.ApplyResources(this.m_barTools, "m_barTools");
            this.m_barTools.Visible = false;
            // 
            // m_barMenu
            // 
            this.m_barMenu.BarName = "Main Menu";
            this.m_barMenu.DockCol = 0;
            this.m_barMenu.DockRow = 0;
            this.m_barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.m_barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuImport)});
            this.m_barMenu.OptionsBar.AllowQuickCustomization = false;
            this.m_barMenu.OptionsBar.DisableClose = true;
            this.m_barMenu.OptionsBar.DisableCustomization = true;
            this.m_barMenu.OptionsBar.DrawDragBorder = false;
            this.m_barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.m_barMenu, "m_barMenu");
            // 
            // m_menuImport
            // 
            resources.ApplyResources(this.m_menuImport, "m_menuImport");
            this.m_menuImport.Id = 0;
            this.m_menuImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnImportFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnMoveLocalProjectToServer)});
            this.m_menuImport.Name = "m_menuImport";
            // 
            // m_btnImportFile
            // 
            resources.ApplyResources(this.m_btnImportFile, "m_btnImportFile");
            this.m_btnImportFile.Enabled = global::Galvinia.Client.Main.Properties.Settings.Default.XMLImportExport_Enabled;
            this.m_btnImportFile.Id = 1;
            this.m_btnImportFile.Name = "m_btnImportFile";
            this.m_btnImportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnImportFile_ItemClick);
            // 
            // m_btnImportLineList
            // 
            resources.ApplyResources(this.m_btnImportLineList, "m_btnImportLineList");
            this.m_btnImportLineList.Enabled = global::Galvinia.Client.Main.Properties.Settings.Default.LineListImport_Enabled;
            this.m_btnImportLineList.Id = 2;
            this.m_btnImportLineList.Name = "m_btnImportLineList";
            // 
            // m_btnMoveLocalProjectToServer
            // 
            resources.ApplyResources(this.m_btnMoveLocalProjectToServer, "m_btnMoveLocalProjectToServer");
            this.m_btnMoveLocalProjectToServer.Id = 4;
            this.m_btnMoveLocalProjectToServer.Name = "m_btnMoveLocalProjectToServer";
            this.m_btnMoveLocalProjectToServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnMoveLocalProjectToServer_ItemClick);
            // 
            // m_barStatus
            // 
            this.m_barStatus.BarName = "Status bar";
            this.m_barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.m_barStatus.DockCol = 0;
            this.m_barStatus.DockRow = 0;
            this.m_barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.m_barStatus.OptionsBar.AllowQuickCustomization = false;
            this.m_barStatus.OptionsBar.DisableCustomization = true;
            this.m_barStatus.OptionsBar.DrawDragBorder = false;
            this.m_barStatus.OptionsBar.Hidden = true;
            this.m_barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.m_barStatus, "m_barStatus");
            this.m_barStatus.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.m_BarManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.m_BarManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.m_BarManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.m_BarManager;
            // 
            // m_btnDeleteLocalProject
            // 
            resources.ApplyResources(this.m_btnDeleteLocalProject, "m_btnDeleteLocalProject");
            this.m_btnDeleteLocalProject.Name = "m_btnDeleteLocalProject";
            this.m_btnDeleteLocalProject.StyleController = this.m_lcProjectList;
            this.m_btnDeleteLocalProject.Click += new System.EventHandler(this.m_btnDeleteLocalProject_Click);
            // 
            // m_lcProjectList
            // 
            this.m_lcProjectList.AllowCustomization = false;
            this.m_lcProjectList.Controls.Add(this.m_btnSynchronizeProject);
            this.m_lcProjectList.Controls.Add(this.m_lblOfflineWarning);
            this.m_lcProjectList.Controls.Add(this.m_chkShowArchivedProjects);
            this.m_lcProjectList.Controls.Add(this.m_btnArchiveProject);
            this.m_lcProjectList.Controls.Add(this.m_btnDisconnectServer);
            this.m_lcProjectList.Controls.Add(this.m_btnConnectToServerProject);
            this.m_lcProjectList.Controls.Add(this.m_btnNewServerProject);
            this.m_lcProjectList.Controls.Add(this.m_btnDisconnectServerProject);
            this.m_lcProjectList.Controls.Add(this.m_btnCopyServerProjectToLocal);
            this.m_lcProjectList.Controls.Add(this.m_btnOpenServerProject);
            this.m_lcProjectList.Controls.Add(this.m_lueServerConnection);
            this.m_lcProjectList.Controls.Add(this.m_gridServerProjects);
            this.m_lcProjectList.Controls.Add(this.m_gridLocalProjects);
            this.m_lcProjectList.Controls.Add(this.m_btnDeleteLocalProject);
            this.m_lcProjectList.Controls.Add(this.m_btnNewLocalProject);
            this.m_lcProjectList.Controls.Add(this.m_btnOpenLocalProject);
            this.m_lcProjectList.Controls.Add(this.m_btnDeleteRemoteProject);
            this.m_lcProjectList.Controls.Add(this.m_btnNewRemoteProject);
            this.m_lcProjectList.Controls.Add(this.m_btnOpenRemoteProject);
            this.m_lcProjectList.Controls.Add(this.m_gridRemoteProjects);
            this.m_lcProjectList.Controls.Add(this.m_lueRemoteConnection);
            resources.ApplyResources(this.m_lcProjectList, "m_lcProjectList");
            this.m_lcProjectList.Name = "m_lcProjectList";
            this.m_lcProjectList.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(886, 161, 736, 799);
            this.m_lcProjectList.OptionsFocus.AllowFocusTabbedGroups = false;
            this.m_lcProjectList.Root = this.m_lcgProjectList;
            // 
            // m_btnSynchronizeProject
            // 
            resources.ApplyResources(this.m_btnSynchronizeProject, "m_btnSynchronizeProject");
            this.m_btnSynchronizeProject.Name = "m_btnSynchronizeProject";
            this.m_btnSynchronizeProject.StyleController = this.m_lcProjectList;
            this.m_btnSynchronizeProject.Click += new System.EventHandler(this.m_btnSynchronizeProject_Click);
            // 
            // m_lblOfflineWarning
            // 
            this.m_lblOfflineWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.m_lblOfflineWarning.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.m_lblOfflineWarning, "m_lblOfflineWarning");
            this.m_lblOfflineWarning.Name = "m_lblOfflineWarning";
            this.m_lblOfflineWarning.StyleController = this.m_lcProjectList;
            // 
            // m_chkShowArchivedProjects
            // 
            resources.ApplyResources(this.m_chkShowArchivedProjects, "m_chkShowArchivedProjects");
            this.m_chkShowArchivedProjects.MenuManager = this.m_BarManager;
            this.m_chkShowArchivedProjects.Name = "m_chkShowArchivedProjects";
            this.m_chkShowArchivedProjects.Properties.Caption = resources.GetString("m_chkShowArchivedProjects.Properties.Caption");
            this.m_chkShowArchivedProjects.StyleController = this.m_lcProjectList;
            this.m_chkShowArchivedProjects.CheckedChanged += new System.EventHandler(this.m_chkShowArchivedProjects_CheckedChanged);
            // 
            // m_btnArchiveProject
            // 
            resources.ApplyResources(this.m_btnArchiveProject, "m_btnArchiveProject");
            this.m_btnArchiveProject.Name = "m_btnArchiveProject";
            this.m_btnArchiveProject.StyleController = this.m_lcProjectList;
            this.m_btnArchiveProject.Click += new System.EventHandler(this.m_btnArchiveProject_Click);
            // 
            // m_btnDisconnectServer
            // 
            resources.ApplyResources(this.m_btnDisconnectServer, "m_btnDisconnectServer");
            this.m_btnDisconnectServer.Name = "m_btnDisconnectServer";
            this.m_btnDisconnectServer.StyleController = this.m_lcProjectList;
            this.m_btnDisconnectServer.Click += new System.EventHandler(this.m_btnDisconnectServer_Click);
            // 
            // m_btnConnectToServerProject
            // 
            resources.ApplyResources(this.m_btnConnectToServerProject, "m_btnConnectToServerProject");
            this.m_btnConnectToServerProject.Name = "m_btnConnectToServerProject";
            this.m_btnConnectToServerProject.StyleController = this.m_lcProjectList;
            this.m_btnConnectToServerProject.Click += new System.EventHandler(this.m_btnConnectToServerProject_Click);
            // 
            // m_btnNewServerProject
            // 
            resources.ApplyResources(this.m_btnNewServerProject, "m_btnNewServerProject");
            this.m_btnNewServerProject.Name = "m_btnNewServerProject";
            this.m_btnNewServerProject.StyleController = this.m_lcProjectList;
            this.m_btnNewServerProject.Click += new System.EventHandler(this.m_btnNewServerProject_Click);
            // 
            // m_btnDisconnectServerProject
            // 
            resources.ApplyResources(this.m_btnDisconnectServerProject, "m_btnDisconnectServerProject");
            this.m_btnDisconnectServerProject.Name = "m_btnDisconnectServerProject";
            this.m_btnDisconnectServerProject.StyleController = this.m_lcProjectList;
            this.m_btnDisconnectServerProject.Click += new System.EventHandler(this.m_btnDisconnectServerProject_Click);
            // 
            // m_btnCopyServerProjectToLocal
            // 
            resources.ApplyResources(this.m_btnCopyServerProjectToLocal, "m_btnCopyServerProjectToLocal");
            this.m_btnCopyServerProjectToLocal.Name = "m_btnCopyServerProjectToLocal";
            this.m_btnCopyServerProjectToLocal.StyleController = this.m_lcProjectList;
            this.m_btnCopyServerProjectToLocal.Click += new System.EventHandler(this.m_btnCopyServerProjectToLocal_Click);
            // 
            // m_btnOpenServerProject
            // 
            resources.ApplyResources(this.m_btnOpenServerProject, "m_btnOpenServerProject");
            this.m_btnOpenServerProject.Name = "m_btnOpenServerProject";
            this.m_btnOpenServerProject.StyleController = this.m_lcProjectList;
            this.m_btnOpenServerProject.Click += new System.EventHandler(this.m_btnOpenServerProject_Click);
            // 
            // m_lueServerConnection
            // 
            resources.ApplyResources(this.m_lueServerConnection, "m_lueServerConnection");
            this.m_lueServerConnection.MenuManager = this.m_BarManager;
            this.m_lueServerConnection.Name = "m_lueServerConnection";
            this.m_lueServerConnection.Properties.AutoHeight = ((bool)(resources.GetObject("m_lueServerConnection.Properties.AutoHeight")));
            this.m_lueServerConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueServerConnection.Properties.Buttons"))))});
            this.m_lueServerConnection.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueServerConnection.Properties.Columns"), resources.GetString("m_lueServerConnection.Properties.Columns1"), ((int)(resources.GetObject("m_lueServerConnection.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueServerConnection.Properties.Columns3"))), resources.GetString("m_lueServerConnection.Properties.Columns4"), ((bool)(resources.GetObject("m_lueServerConnection.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueServerConnection.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueServerConnection.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueServerConnection.Properties.Columns8"))))});
            this.m_lueServerConnection.Properties.DataSource = this.m_bindServerConnections;
            this.m_lueServerConnection.Properties.DisplayMember = "ServerDisplayName";
            this.m_lueServerConnection.Properties.KeyMember = "ServerIdentifier";
            this.m_lueServerConnection.Properties.NullText = resources.GetString("m_lueServerConnection.Properties.NullText");
            this.m_lueServerConnection.Properties.NullValuePrompt = resources.GetString("m_lueServerConnection.Properties.NullValuePrompt");
            this.m_lueServerConnection.StyleController = this.m_lcProjectList;
            this.m_lueServerConnection.EditValueChanged += new System.EventHandler(this.m_lueServerConnection_EditValueChanged);
            this.m_lueServerConnection.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_lueServerConnection_EditValueChanging);
            // 
            // m_bindServerConnections
            // 
            this.m_bindServerConnections.DataSource = typeof(Galvinia.Common.Base.Metadata.MetadataItems.IServerConnection);
            // 
            // m_gridServerProjects
            // 
            this.m_gridServerProjects.DataSource = this.m_bindServerProjects;
            // 
            // 
            // 
            this.m_gridServerProjects.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridServerProjects.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.Anchor")));
            this.m_gridServerProjects.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridServerProjects.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.ImeMode")));
            this.m_gridServerProjects.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.TextLocation")));
            this.m_gridServerProjects.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridServerProjects.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridServerProjects.FocusedView = this.m_gvServerProjects;
            resources.ApplyResources(this.m_gridServerProjects, "m_gridServerProjects");
            this.m_gridServerProjects.MainView = this.m_gvServerProjects;
            this.m_gridServerProjects.MenuManager = this.m_BarManager;
            this.m_gridServerProjects.Name = "m_gridServerProjects";
            this.m_gridServerProjects.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_chkIsServerProjectModified});
            this.m_gridServerProjects.ShowOnlyPredefinedDetails = true;
            this.m_gridServerProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvServerProjects});
            this.m_gridServerProjects.ShowRowDetail += new System.EventHandler<Galvinia.Client.Main.CustomControls.ShowRowDetailsArgs>(this.m_gridServerProjects_ShowRowDetail);
            // 
            // m_bindServerProjects
            // 
            this.m_bindServerProjects.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableSyncProject);
            // 
            // m_gvServerProjects
            // 
            this.m_gvServerProjects.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(245)))));
            this.m_gvServerProjects.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvServerProjects.Appearance.GroupRow.BackColor = System.Drawing.Color.DarkGray;
            this.m_gvServerProjects.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvServerProjects.Appearance.GroupRow.Font")));
            this.m_gvServerProjects.Appearance.GroupRow.ForeColor = System.Drawing.Color.White;
            this.m_gvServerProjects.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvServerProjects.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvServerProjects.Appearance.GroupRow.Options.UseForeColor = true;
            this.m_gvServerProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServerProjectName,
            this.colServerProjectNumber,
            this.colServerProjectLastModified,
            this.colServerProjectOwnerName,
            this.colIsServerProjectModified});
            this.m_gvServerProjects.CompuTraceEntityType = ((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes)(((((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Project | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Loops) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Circuit) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ReportSections) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Reports)));
            this.m_gvServerProjects.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.m_gvServerProjects.GridControl = this.m_gridServerProjects;
            this.m_gvServerProjects.Name = "m_gvServerProjects";
            this.m_gvServerProjects.OptionsBehavior.Editable = false;
            this.m_gvServerProjects.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvServerProjects.OptionsCustomization.AllowFilter = false;
            this.m_gvServerProjects.OptionsCustomization.AllowGroup = false;
            this.m_gvServerProjects.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvServerProjects.OptionsMenu.EnableColumnMenu = false;
            this.m_gvServerProjects.OptionsMenu.EnableFooterMenu = false;
            this.m_gvServerProjects.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvServerProjects.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvServerProjects.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvServerProjects.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvServerProjects.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gvServerProjects.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvServerProjects.OptionsView.ShowGroupPanel = false;
            this.m_gvServerProjects.ReadOnly = true;
            this.m_gvServerProjects.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colServerProjectName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.m_gvServerProjects.EndSorting += new System.EventHandler(this.m_gvServerProjects_EndSorting);
            this.m_gvServerProjects.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_gvServerProjects_FocusedRowChanged);
            // 
            // colServerProjectName
            // 
            resources.ApplyResources(this.colServerProjectName, "colServerProjectName");
            this.colServerProjectName.FieldName = "ProjectName";
            this.colServerProjectName.Name = "colServerProjectName";
            // 
            // colServerProjectNumber
            // 
            resources.ApplyResources(this.colServerProjectNumber, "colServerProjectNumber");
            this.colServerProjectNumber.FieldName = "ProjectNumber";
            this.colServerProjectNumber.Name = "colServerProjectNumber";
            // 
            // colServerProjectLastModified
            // 
            resources.ApplyResources(this.colServerProjectLastModified, "colServerProjectLastModified");
            this.colServerProjectLastModified.DisplayFormat.FormatString = "g";
            this.colServerProjectLastModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServerProjectLastModified.FieldName = "LastModified";
            this.colServerProjectLastModified.Name = "colServerProjectLastModified";
            // 
            // colServerProjectOwnerName
            // 
            resources.ApplyResources(this.colServerProjectOwnerName, "colServerProjectOwnerName");
            this.colServerProjectOwnerName.FieldName = "OwnerUserName";
            this.colServerProjectOwnerName.Name = "colServerProjectOwnerName";
            // 
            // colIsServerProjectModified
            // 
            resources.ApplyResources(this.colIsServerProjectModified, "colIsServerProjectModified");
            this.colIsServerProjectModified.ColumnEdit = this.m_chkIsServerProjectModified;
            this.colIsServerProjectModified.FieldName = "IsServerProjectModified";
            this.colIsServerProjectModified.Name = "colIsServerProjectModified";
            // 
            // m_chkIsServerProjectModified
            // 
            resources.ApplyResources(this.m_chkIsServerProjectModified, "m_chkIsServerProjectModified");
            this.m_chkIsServerProjectModified.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.m_chkIsServerProjectModified.ImageOptions.ImageChecked = global::Galvinia.Client.Main.Properties.Resources.Control_ErrorProvider;
            this.m_chkIsServerProjectModified.Name = "m_chkIsServerProjectModified";
            // 
            // m_gridLocalProjects
            // 
            this.m_gridLocalProjects.DataSource = this.m_bindLocalProjects;
            // 
            // 
            // 
            this.m_gridLocalProjects.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridLocalProjects.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.Anchor")));
            this.m_gridLocalProjects.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridLocalProjects.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.ImeMode")));
            this.m_gridLocalProjects.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.TextLocation")));
            this.m_gridLocalProjects.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridLocalProjects.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridLocalProjects.FocusedView = this.m_gvLocalProjects;
            resources.ApplyResources(this.m_gridLocalProjects, "m_gridLocalProjects");
            this.m_gridLocalProjects.MainView = this.m_gvLocalProjects;
            this.m_gridLocalProjects.MenuManager = this.m_BarManager;
            this.m_gridLocalProjects.Name = "m_gridLocalProjects";
            this.m_gridLocalProjects.ShowOnlyPredefinedDetails = true;
            this.m_gridLocalProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvLocalProjects});
            this.m_gridLocalProjects.ShowRowDetail += new System.EventHandler<Galvinia.Client.Main.CustomControls.ShowRowDetailsArgs>(this.m_gridLocalProjects_ShowRowDetail);
            this.m_gridLocalProjects.Click += new System.EventHandler(this.m_gridLocalProjects_Click);
            // 
            // m_bindLocalProjects
            // 
            this.m_bindLocalProjects.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableProjectListItem);
            // 
            // m_gvLocalProjects
            // 
            this.m_gvLocalProjects.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(245)))));
            this.m_gvLocalProjects.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvLocalProjects.Appearance.GroupRow.BackColor = System.Drawing.Color.DarkGray;
            this.m_gvLocalProjects.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvLocalProjects.Appearance.GroupRow.Font")));
            this.m_gvLocalProjects.Appearance.GroupRow.ForeColor = System.Drawing.Color.White;
            this.m_gvLocalProjects.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvLocalProjects.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvLocalProjects.Appearance.GroupRow.Options.UseForeColor = true;
            this.m_gvLocalProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocalProjectName,
            this.colLocalProjectNumber,
            this.colLocalProjectLastModified,
            this.colDatabaseName,
            this.colVersion});
            this.m_gvLocalProjects.CompuTraceEntityType = ((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes)(((((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Project | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Loops) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Circuit) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ReportSections) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Reports)));
            this.m_gvLocalProjects.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.m_gvLocalProjects.GridControl = this.m_gridLocalProjects;
            this.m_gvLocalProjects.Name = "m_gvLocalProjects";
            this.m_gvLocalProjects.OptionsBehavior.Editable = false;
            this.m_gvLocalProjects.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvLocalProjects.OptionsCustomization.AllowFilter = false;
            this.m_gvLocalProjects.OptionsCustomization.AllowGroup = false;
            this.m_gvLocalProjects.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvLocalProjects.OptionsMenu.EnableColumnMenu = false;
            this.m_gvLocalProjects.OptionsMenu.EnableFooterMenu = false;
            this.m_gvLocalProjects.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvLocalProjects.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvLocalProjects.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvLocalProjects.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvLocalProjects.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gvLocalProjects.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvLocalProjects.OptionsView.ShowGroupPanel = false;
            this.m_gvLocalProjects.ReadOnly = true;
            this.m_gvLocalProjects.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLocalProjectNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.m_gvLocalProjects.EndSorting += new System.EventHandler(this.m_gvLocalProjects_EndSorting);
            this.m_gvLocalProjects.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_gvLocalProjects_FocusedRowChanged);
            // 
            // colLocalProjectName
            // 
            resources.ApplyResources(this.colLocalProjectName, "colLocalProjectName");
            this.colLocalProjectName.FieldName = "ProjectName";
            this.colLocalProjectName.Name = "colLocalProjectName";
            // 
            // colLocalProjectNumber
            // 
            resources.ApplyResources(this.colLocalProjectNumber, "colLocalProjectNumber");
            this.colLocalProjectNumber.FieldName = "ProjectNumber";
            this.colLocalProjectNumber.Name = "colLocalProjectNumber";
            // 
            // colLocalProjectLastModified
            // 
            resources.ApplyResources(this.colLocalProjectLastModified, "colLocalProjectLastModified");
            this.colLocalProjectLastModified.DisplayFormat.FormatString = "g";
            this.colLocalProjectLastModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLocalProjectLastModified.FieldName = "LastModified";
            this.colLocalProjectLastModified.Name = "colLocalProjectLastModified";
            // 
            // colDatabaseName
            // 
            resources.ApplyResources(this.colDatabaseName, "colDatabaseName");
            this.colDatabaseName.FieldName = "DatabaseName";
            this.colDatabaseName.Name = "colDatabaseName";
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "DatabaseSchemaVersion";
            this.colVersion.Name = "colVersion";
            // 
            // m_btnNewLocalProject
            // 
            resources.ApplyResources(this.m_btnNewLocalProject, "m_btnNewLocalProject");
            this.m_btnNewLocalProject.Name = "m_btnNewLocalProject";
            this.m_btnNewLocalProject.StyleController = this.m_lcProjectList;
            this.m_btnNewLocalProject.Click += new System.EventHandler(this.m_btnNewLocalProject_Click);
            // 
            // m_btnOpenLocalProject
            // 
            resources.ApplyResources(this.m_btnOpenLocalProject, "m_btnOpenLocalProject");
            this.m_btnOpenLocalProject.Name = "m_btnOpenLocalProject";
            this.m_btnOpenLocalProject.StyleController = this.m_lcProjectList;
            this.m_btnOpenLocalProject.Click += new System.EventHandler(this.m_btnOpenLocalProject_Click);
            // 
            // m_btnDeleteRemoteProject
            // 
            resources.ApplyResources(this.m_btnDeleteRemoteProject, "m_btnDeleteRemoteProject");
            this.m_btnDeleteRemoteProject.Name = "m_btnDeleteRemoteProject";
            this.m_btnDeleteRemoteProject.StyleController = this.m_lcProjectList;
            this.m_btnDeleteRemoteProject.Click += new System.EventHandler(this.m_btnDeleteRemoteProject_Click);
            // 
            // m_btnNewRemoteProject
            // 
            resources.ApplyResources(this.m_btnNewRemoteProject, "m_btnNewRemoteProject");
            this.m_btnNewRemoteProject.Name = "m_btnNewRemoteProject";
            this.m_btnNewRemoteProject.StyleController = this.m_lcProjectList;
            this.m_btnNewRemoteProject.Click += new System.EventHandler(this.m_btnNewRemoteProject_Click);
            // 
            // m_btnOpenRemoteProject
            // 
            resources.ApplyResources(this.m_btnOpenRemoteProject, "m_btnOpenRemoteProject");
            this.m_btnOpenRemoteProject.Name = "m_btnOpenRemoteProject";
            this.m_btnOpenRemoteProject.StyleController = this.m_lcProjectList;
            this.m_btnOpenRemoteProject.Click += new System.EventHandler(this.m_btnOpenRemoteProject_Click);
            // 
            // m_gridRemoteProjects
            // 
            this.m_gridRemoteProjects.DataSource = this.m_bindRemoteProjects;
            // 
            // 
            // 
            this.m_gridRemoteProjects.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridRemoteProjects.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.Anchor")));
            this.m_gridRemoteProjects.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridRemoteProjects.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.ImeMode")));
            this.m_gridRemoteProjects.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.TextLocation")));
            this.m_gridRemoteProjects.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridRemoteProjects.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridRemoteProjects.FocusedView = this.m_gvRemoteProjects;
            resources.ApplyResources(this.m_gridRemoteProjects, "m_gridRemoteProjects");
            this.m_gridRemoteProjects.MainView = this.m_gvRemoteProjects;
            this.m_gridRemoteProjects.Name = "m_gridRemoteProjects";
            this.m_gridRemoteProjects.ShowOnlyPredefinedDetails = true;
            this.m_gridRemoteProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvRemoteProjects});
            this.m_gridRemoteProjects.ShowRowDetail += new System.EventHandler<Galvinia.Client.Main.CustomControls.ShowRowDetailsArgs>(this.m_gridRemoteProjects_ShowRowDetail);
            this.m_gridRemoteProjects.Click += new System.EventHandler(this.m_gridRemoteProjects_Click);
            // 
            // m_bindRemoteProjects
            // 
            this.m_bindRemoteProjects.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableProjectListItem);
            // 
            // m_gvRemoteProjects
            // 
            this.m_gvRemoteProjects.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(245)))));
            this.m_gvRemoteProjects.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvRemoteProjects.Appearance.GroupRow.BackColor = System.Drawing.Color.DarkGray;
            this.m_gvRemoteProjects.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvRemoteProjects.Appearance.GroupRow.Font")));
            this.m_gvRemoteProjects.Appearance.GroupRow.ForeColor = System.Drawing.Color.White;
            this.m_gvRemoteProjects.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvRemoteProjects.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvRemoteProjects.Appearance.GroupRow.Options.UseForeColor = true;
            this.m_gvRemoteProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemoteProjectName,
            this.colRemoteProjectNumber,
            this.colRemoteProjectLastModified,
            this.colRemoteDatabaseName,
            this.colRemoteVersion});
            this.m_gvRemoteProjects.CompuTraceEntityType = ((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes)(((((Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Project | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Loops) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Circuit) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ReportSections) 
            | Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.Reports)));
            this.m_gvRemoteProjects.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.m_gvRemoteProjects.GridControl = this.m_gridRemoteProjects;
            this.m_gvRemoteProjects.Name = "m_gvRemoteProjects";
            this.m_gvRemoteProjects.OptionsBehavior.Editable = false;
            this.m_gvRemoteProjects.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvRemoteProjects.OptionsCustomization.AllowFilter = false;
            this.m_gvRemoteProjects.OptionsCustomization.AllowGroup = false;
            this.m_gvRemoteProjects.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvRemoteProjects.OptionsMenu.EnableColumnMenu = false;
            this.m_gvRemoteProjects.OptionsMenu.EnableFooterMenu = false;
            this.m_gvRemoteProjects.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvRemoteProjects.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvRemoteProjects.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvRemoteProjects.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvRemoteProjects.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gvRemoteProjects.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvRemoteProjects.OptionsView.ShowGroupPanel = false;
            this.m_gvRemoteProjects.ReadOnly = true;
            this.m_gvRemoteProjects.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRemoteProjectNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.m_gvRemoteProjects.EndSorting += new System.EventHandler(this.m_gvRemoteProjects_EndSorting);
            this.m_gvRemoteProjects.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_gvRemoteProjects_FocusedRowChanged);
            // 
            // colRemoteProjectName
            // 
            resources.ApplyResources(this.colRemoteProjectName, "colRemoteProjectName");
            this.colRemoteProjectName.FieldName = "ProjectName";
            this.colRemoteProjectName.Name = "colRemoteProjectName";
            // 
            // colRemoteProjectNumber
            // 
            resources.ApplyResources(this.colRemoteProjectNumber, "colRemoteProjectNumber");
            this.colRemoteProjectNumber.FieldName = "ProjectNumber";
            this.colRemoteProjectNumber.Name = "colRemoteProjectNumber";
            // 
            // colRemoteProjectLastModified
            // 
            resources.ApplyResources(this.colRemoteProjectLastModified, "colRemoteProjectLastModified");
            this.colRemoteProjectLastModified.DisplayFormat.FormatString = "g";
            this.colRemoteProjectLastModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRemoteProjectLastModified.FieldName = "LastModified";
            this.colRemoteProjectLastModified.Name = "colRemoteProjectLastModified";
            // 
            // colRemoteDatabaseName
            // 
            resources.ApplyResources(this.colRemoteDatabaseName, "colRemoteDatabaseName");
            this.colRemoteDatabaseName.FieldName = "DatabaseName";
            this.colRemoteDatabaseName.Name = "colRemoteDatabaseName";
            // 
            // colRemoteVersion
            // 
            resources.ApplyResources(this.colRemoteVersion, "colRemoteVersion");
            this.colRemoteVersion.FieldName = "DatabaseSchemaVersion";
            this.colRemoteVersion.Name = "colRemoteVersion";
            // 
            // m_lueRemoteConnection
            // 
            resources.ApplyResources(this.m_lueRemoteConnection, "m_lueRemoteConnection");
            this.m_lueRemoteConnection.Name = "m_lueRemoteConnection";
            this.m_lueRemoteConnection.Properties.AutoHeight = ((bool)(resources.GetObject("m_lueRemoteConnection.Properties.AutoHeight")));
            this.m_lueRemoteConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueRemoteConnection.Properties.Buttons"))))});
            this.m_lueRemoteConnection.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueRemoteConnection.Properties.Columns"), resources.GetString("m_lueRemoteConnection.Properties.Columns1"), ((int)(resources.GetObject("m_lueRemoteConnection.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueRemoteConnection.Properties.Columns3"))), resources.GetString("m_lueRemoteConnection.Properties.Columns4"), ((bool)(resources.GetObject("m_lueRemoteConnection.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueRemoteConnection.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueRemoteConnection.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueRemoteConnection.Properties.Columns8"))))});
            this.m_lueRemoteConnection.Properties.DataSource = this.m_bindRemoteConnections;
            this.m_lueRemoteConnection.Properties.DisplayMember = "DatabaseName";
            this.m_lueRemoteConnection.Properties.KeyMember = "ProjectDatabaseID";
            this.m_lueRemoteConnection.Properties.NullText = resources.GetString("m_lueRemoteConnection.Properties.NullText");
            this.m_lueRemoteConnection.Properties.NullValuePrompt = resources.GetString("m_lueRemoteConnection.Properties.NullValuePrompt");
            this.m_lueRemoteConnection.StyleController = this.m_lcProjectList;
            this.m_lueRemoteConnection.EditValueChanged += new System.EventHandler(this.m_lueRemoteConnection_EditValueChanged);
            this.m_lueRemoteConnection.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_lueRemoteConnection_EditValueChanging);
            // 
            // m_bindRemoteConnections
            // 
            this.m_bindRemoteConnections.DataSource = typeof(Galvinia.Common.Base.Metadata.MetadataItems.IProjectDatabase);
            // 
            // m_lcgProjectList
            // 
            resources.ApplyResources(this.m_lcgProjectList, "m_lcgProjectList");
            this.m_lcgProjectList.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgProjectList.GroupBordersVisible = false;
            this.m_lcgProjectList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_tcgProjectListTabs});
            this.m_lcgProjectList.Name = "Root";
            this.m_lcgProjectList.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgProjectList.Size = new System.Drawing.Size(768, 419);
            this.m_lcgProjectList.TextVisible = false;
            // 
            // m_tcgProjectListTabs
            // 
            resources.ApplyResources(this.m_tcgProjectListTabs, "m_tcgProjectListTabs");
            this.m_tcgProjectListTabs.Location = new System.Drawing.Point(0, 0);
            this.m_tcgProjectListTabs.Name = "m_tcgProjectListTabs";
            this.m_tcgProjectListTabs.SelectedTabPage = this.m_lcgRemoteProjects;
            this.m_tcgProjectListTabs.Size = new System.Drawing.Size(768, 419);
            this.m_tcgProjectListTabs.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgLocalProjects,
            this.m_lcgRemoteProjects,
            this.m_lcgServerProjects});
            // 
            // m_lcgRemoteProjects
            // 
            this.m_lcgRemoteProjects.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciOpenRemoteProject,
            this.m_lciNewRemoteProject,
            this.m_lciDeleteRemoteProject,
            this.m_esiRemoteProjectButtonsRight,
            this.m_esiRemoteProjectButtonsLeft,
            this.m_lciRemoteProjectsGrid,
            this.m_lciRemoteConnectionList});
            this.m_lcgRemoteProjects.Location = new System.Drawing.Point(0, 0);
            this.m_lcgRemoteProjects.Name = "m_lcgRemoteProjects";
            this.m_lcgRemoteProjects.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgRemoteProjects.Size = new System.Drawing.Size(758, 389);
            resources.ApplyResources(this.m_lcgRemoteProjects, "m_lcgRemoteProjects");
            // 
            // m_lciOpenRemoteProject
            // 
            this.m_lciOpenRemoteProject.Control = this.m_btnOpenRemoteProject;
            this.m_lciOpenRemoteProject.Location = new System.Drawing.Point(347, 357);
            this.m_lciOpenRemoteProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciOpenRemoteProject.MinSize = new System.Drawing.Size(119, 32);
            this.m_lciOpenRemoteProject.Name = "m_lciOpenRemoteProject";
            this.m_lciOpenRemoteProject.Size = new System.Drawing.Size(183, 32);
            this.m_lciOpenRemoteProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOpenRemoteProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOpenRemoteProject.TextVisible = false;
            // 
            // m_lciNewRemoteProject
            // 
            this.m_lciNewRemoteProject.Control = this.m_btnNewRemoteProject;
            this.m_lciNewRemoteProject.Location = new System.Drawing.Point(0, 357);
            this.m_lciNewRemoteProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciNewRemoteProject.MinSize = new System.Drawing.Size(126, 32);
            this.m_lciNewRemoteProject.Name = "m_lciNewRemoteProject";
            this.m_lciNewRemoteProject.Size = new System.Drawing.Size(231, 32);
            this.m_lciNewRemoteProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNewRemoteProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciNewRemoteProject.TextVisible = false;
            // 
            // m_lciDeleteRemoteProject
            // 
            this.m_lciDeleteRemoteProject.Control = this.m_btnDeleteRemoteProject;
            this.m_lciDeleteRemoteProject.Location = new System.Drawing.Point(542, 357);
            this.m_lciDeleteRemoteProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciDeleteRemoteProject.MinSize = new System.Drawing.Size(124, 32);
            this.m_lciDeleteRemoteProject.Name = "m_lciDeleteRemoteProject";
            this.m_lciDeleteRemoteProject.Size = new System.Drawing.Size(216, 32);
            this.m_lciDeleteRemoteProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDeleteRemoteProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDeleteRemoteProject.TextVisible = false;
            // 
            // m_esiRemoteProjectButtonsRight
            // 
            this.m_esiRemoteProjectButtonsRight.AllowHotTrack = false;
            this.m_esiRemoteProjectButtonsRight.Location = new System.Drawing.Point(530, 357);
            this.m_esiRemoteProjectButtonsRight.Name = "m_esiRemoteProjectButtonsRight";
            this.m_esiRemoteProjectButtonsRight.Size = new System.Drawing.Size(12, 32);
            this.m_esiRemoteProjectButtonsRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_esiRemoteProjectButtonsLeft
            // 
            this.m_esiRemoteProjectButtonsLeft.AllowHotTrack = false;
            this.m_esiRemoteProjectButtonsLeft.Location = new System.Drawing.Point(231, 357);
            this.m_esiRemoteProjectButtonsLeft.Name = "m_esiRemoteProjectButtonsLeft";
            this.m_esiRemoteProjectButtonsLeft.Size = new System.Drawing.Size(116, 32);
            this.m_esiRemoteProjectButtonsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciRemoteProjectsGrid
            // 
            this.m_lciRemoteProjectsGrid.Control = this.m_gridRemoteProjects;
            this.m_lciRemoteProjectsGrid.Location = new System.Drawing.Point(0, 34);
            this.m_lciRemoteProjectsGrid.Name = "m_lciRemoteProjectsGrid";
            this.m_lciRemoteProjectsGrid.Size = new System.Drawing.Size(758, 323);
            this.m_lciRemoteProjectsGrid.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciRemoteProjectsGrid.TextVisible = false;
            // 
            // m_lciRemoteConnectionList
            // 
            this.m_lciRemoteConnectionList.Control = this.m_lueRemoteConnection;
            this.m_lciRemoteConnectionList.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciRemoteConnectionList, "m_lciRemoteConnectionList");
            this.m_lciRemoteConnectionList.Location = new System.Drawing.Point(0, 0);
            this.m_lciRemoteConnectionList.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciRemoteConnectionList.MinSize = new System.Drawing.Size(224, 34);
            this.m_lciRemoteConnectionList.Name = "m_lciRemoteConnectionList";
            this.m_lciRemoteConnectionList.Size = new System.Drawing.Size(758, 34);
            this.m_lciRemoteConnectionList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciRemoteConnectionList.TextSize = new System.Drawing.Size(159, 13);
            // 
            // m_lcgLocalProjects
            // 
            resources.ApplyResources(this.m_lcgLocalProjects, "m_lcgLocalProjects");
            this.m_lcgLocalProjects.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciOpenLocalProject,
            this.m_lciNewLocalProject,
            this.m_lciDeleteLocalProject,
            this.m_esiMyProjectButtonsRight,
            this.m_esiMyProjectButtonsLeft,
            this.m_lciLocalProjectsGrid});
            this.m_lcgLocalProjects.Location = new System.Drawing.Point(0, 0);
            this.m_lcgLocalProjects.Name = "m_lcgLocalProjects";
            this.m_lcgLocalProjects.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgLocalProjects.Size = new System.Drawing.Size(758, 389);
            // 
            // m_lciOpenLocalProject
            // 
            this.m_lciOpenLocalProject.Control = this.m_btnOpenLocalProject;
            resources.ApplyResources(this.m_lciOpenLocalProject, "m_lciOpenLocalProject");
            this.m_lciOpenLocalProject.Location = new System.Drawing.Point(347, 357);
            this.m_lciOpenLocalProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciOpenLocalProject.MinSize = new System.Drawing.Size(119, 32);
            this.m_lciOpenLocalProject.Name = "m_lciOpenLocalProject";
            this.m_lciOpenLocalProject.Size = new System.Drawing.Size(183, 32);
            this.m_lciOpenLocalProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOpenLocalProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOpenLocalProject.TextVisible = false;
            // 
            // m_lciNewLocalProject
            // 
            this.m_lciNewLocalProject.Control = this.m_btnNewLocalProject;
            resources.ApplyResources(this.m_lciNewLocalProject, "m_lciNewLocalProject");
            this.m_lciNewLocalProject.Location = new System.Drawing.Point(0, 357);
            this.m_lciNewLocalProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciNewLocalProject.MinSize = new System.Drawing.Size(126, 32);
            this.m_lciNewLocalProject.Name = "m_lciNewLocalProject";
            this.m_lciNewLocalProject.Size = new System.Drawing.Size(231, 32);
            this.m_lciNewLocalProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNewLocalProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciNewLocalProject.TextVisible = false;
            // 
            // m_lciDeleteLocalProject
            // 
            this.m_lciDeleteLocalProject.Control = this.m_btnDeleteLocalProject;
            resources.ApplyResources(this.m_lciDeleteLocalProject, "m_lciDeleteLocalProject");
            this.m_lciDeleteLocalProject.Location = new System.Drawing.Point(542, 357);
            this.m_lciDeleteLocalProject.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciDeleteLocalProject.MinSize = new System.Drawing.Size(124, 32);
            this.m_lciDeleteLocalProject.Name = "m_lciDeleteLocalProject";
            this.m_lciDeleteLocalProject.Size = new System.Drawing.Size(216, 32);
            this.m_lciDeleteLocalProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDeleteLocalProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDeleteLocalProject.TextVisible = false;
            // 
            // m_esiMyProjectButtonsRight
            // 
            this.m_esiMyProjectButtonsRight.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiMyProjectButtonsRight, "m_esiMyProjectButtonsRight");
            this.m_esiMyProjectButtonsRight.Location = new System.Drawing.Point(530, 357);
            this.m_esiMyProjectButtonsRight.Name = "m_esiMyProjectButtonsRight";
            this.m_esiMyProjectButtonsRight.Size = new System.Drawing.Size(12, 32);
            this.m_esiMyProjectButtonsRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_esiMyProjectButtonsLeft
            // 
            this.m_esiMyProjectButtonsLeft.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiMyProjectButtonsLeft, "m_esiMyProjectButtonsLeft");
            this.m_esiMyProjectButtonsLeft.Location = new System.Drawing.Point(231, 357);
            this.m_esiMyProjectButtonsLeft.Name = "m_esiMyProjectButtonsLeft";
            this.m_esiMyProjectButtonsLeft.Size = new System.Drawing.Size(116, 32);
            this.m_esiMyProjectButtonsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciLocalProjectsGrid
            // 
            this.m_lciLocalProjectsGrid.Control = this.m_gridLocalProjects;
            resources.ApplyResources(this.m_lciLocalProjectsGrid, "m_lciLocalProjectsGrid");
            this.m_lciLocalProjectsGrid.Location = new System.Drawing.Point(0, 0);
            this.m_lciLocalProjectsGrid.Name = "m_lciLocalProjectsGrid";
            this.m_lciLocalProjectsGrid.Size = new System.Drawing.Size(758, 357);
            this.m_lciLocalProjectsGrid.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciLocalProjectsGrid.TextVisible = false;
            // 
            // m_lcgServerProjects
            // 
            resources.ApplyResources(this.m_lcgServerProjects, "m_lcgServerProjects");
            this.m_lcgServerProjects.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgServerProjectList,
            this.m_lciServerConnectionList,
            this.m_lciDisconnectServer,
            this.m_lciOfflineWarning});
            this.m_lcgServerProjects.Location = new System.Drawing.Point(0, 0);
            this.m_lcgServerProjects.Name = "m_lcgServerProjects";
            this.m_lcgServerProjects.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgServerProjects.Size = new System.Drawing.Size(758, 389);
            this.m_lcgServerProjects.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_lcgServerProjectList
            // 
            resources.ApplyResources(this.m_lcgServerProjectList, "m_lcgServerProjectList");
            this.m_lcgServerProjectList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciNewServerProject,
            this.m_esiServerProjectButtonsTop,
            this.m_lciConnectToServerProject,
            this.m_lciServerProjectsGrid,
            this.m_lciCopyServerProjectToLocal,
            this.m_esiServerProjectButtonsLeft,
            this.m_lciOpenServerProject,
            this.m_esiServerProjectButtonsRight,
            this.m_lciDisconnectServerProject,
            this.layoutControlItem1,
            this.m_lciShowArchivedProjects,
            this.m_lciSynchronizeProject});
            this.m_lcgServerProjectList.Location = new System.Drawing.Point(0, 34);
            this.m_lcgServerProjectList.Name = "m_lcgServerProjectList";
            this.m_lcgServerProjectList.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgServerProjectList.Size = new System.Drawing.Size(758, 355);
            // 
            // m_lciNewServerProject
            // 
            this.m_lciNewServerProject.Control = this.m_btnNewServerProject;
            resources.ApplyResources(this.m_lciNewServerProject, "m_lciNewServerProject");
            this.m_lciNewServerProject.Location = new System.Drawing.Point(0, 0);
            this.m_lciNewServerProject.Name = "m_lciNewServerProject";
            this.m_lciNewServerProject.Size = new System.Drawing.Size(256, 34);
            this.m_lciNewServerProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciNewServerProject.TextVisible = false;
            // 
            // m_esiServerProjectButtonsTop
            // 
            this.m_esiServerProjectButtonsTop.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiServerProjectButtonsTop, "m_esiServerProjectButtonsTop");
            this.m_esiServerProjectButtonsTop.Location = new System.Drawing.Point(256, 0);
            this.m_esiServerProjectButtonsTop.Name = "m_esiServerProjectButtonsTop";
            this.m_esiServerProjectButtonsTop.Size = new System.Drawing.Size(15, 34);
            this.m_esiServerProjectButtonsTop.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciConnectToServerProject
            // 
            this.m_lciConnectToServerProject.Control = this.m_btnConnectToServerProject;
            resources.ApplyResources(this.m_lciConnectToServerProject, "m_lciConnectToServerProject");
            this.m_lciConnectToServerProject.Location = new System.Drawing.Point(271, 0);
            this.m_lciConnectToServerProject.Name = "m_lciConnectToServerProject";
            this.m_lciConnectToServerProject.Size = new System.Drawing.Size(298, 34);
            this.m_lciConnectToServerProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciConnectToServerProject.TextVisible = false;
            // 
            // m_lciServerProjectsGrid
            // 
            resources.ApplyResources(this.m_lciServerProjectsGrid, "m_lciServerProjectsGrid");
            this.m_lciServerProjectsGrid.Control = this.m_gridServerProjects;
            this.m_lciServerProjectsGrid.Location = new System.Drawing.Point(0, 34);
            this.m_lciServerProjectsGrid.Name = "m_lciServerProjectsGrid";
            this.m_lciServerProjectsGrid.Size = new System.Drawing.Size(750, 261);
            this.m_lciServerProjectsGrid.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciServerProjectsGrid.TextVisible = false;
            // 
            // m_lciCopyServerProjectToLocal
            // 
            this.m_lciCopyServerProjectToLocal.Control = this.m_btnCopyServerProjectToLocal;
            resources.ApplyResources(this.m_lciCopyServerProjectToLocal, "m_lciCopyServerProjectToLocal");
            this.m_lciCopyServerProjectToLocal.Location = new System.Drawing.Point(0, 295);
            this.m_lciCopyServerProjectToLocal.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciCopyServerProjectToLocal.MinSize = new System.Drawing.Size(190, 34);
            this.m_lciCopyServerProjectToLocal.Name = "m_lciCopyServerProjectToLocal";
            this.m_lciCopyServerProjectToLocal.Size = new System.Drawing.Size(190, 34);
            this.m_lciCopyServerProjectToLocal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCopyServerProjectToLocal.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciCopyServerProjectToLocal.TextVisible = false;
            // 
            // m_esiServerProjectButtonsLeft
            // 
            this.m_esiServerProjectButtonsLeft.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiServerProjectButtonsLeft, "m_esiServerProjectButtonsLeft");
            this.m_esiServerProjectButtonsLeft.Location = new System.Drawing.Point(190, 295);
            this.m_esiServerProjectButtonsLeft.Name = "m_esiServerProjectButtonsLeft";
            this.m_esiServerProjectButtonsLeft.Size = new System.Drawing.Size(10, 34);
            this.m_esiServerProjectButtonsLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciOpenServerProject
            // 
            this.m_lciOpenServerProject.Control = this.m_btnOpenServerProject;
            resources.ApplyResources(this.m_lciOpenServerProject, "m_lciOpenServerProject");
            this.m_lciOpenServerProject.Location = new System.Drawing.Point(200, 295);
            this.m_lciOpenServerProject.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciOpenServerProject.MinSize = new System.Drawing.Size(119, 34);
            this.m_lciOpenServerProject.Name = "m_lciOpenServerProject";
            this.m_lciOpenServerProject.Size = new System.Drawing.Size(119, 34);
            this.m_lciOpenServerProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOpenServerProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOpenServerProject.TextVisible = false;
            // 
            // m_esiServerProjectButtonsRight
            // 
            this.m_esiServerProjectButtonsRight.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiServerProjectButtonsRight, "m_esiServerProjectButtonsRight");
            this.m_esiServerProjectButtonsRight.Location = new System.Drawing.Point(468, 295);
            this.m_esiServerProjectButtonsRight.Name = "m_esiServerProjectButtonsRight";
            this.m_esiServerProjectButtonsRight.Size = new System.Drawing.Size(10, 34);
            this.m_esiServerProjectButtonsRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciDisconnectServerProject
            // 
            this.m_lciDisconnectServerProject.Control = this.m_btnDisconnectServerProject;
            resources.ApplyResources(this.m_lciDisconnectServerProject, "m_lciDisconnectServerProject");
            this.m_lciDisconnectServerProject.Location = new System.Drawing.Point(605, 295);
            this.m_lciDisconnectServerProject.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciDisconnectServerProject.MinSize = new System.Drawing.Size(145, 34);
            this.m_lciDisconnectServerProject.Name = "m_lciDisconnectServerProject";
            this.m_lciDisconnectServerProject.Size = new System.Drawing.Size(145, 34);
            this.m_lciDisconnectServerProject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDisconnectServerProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDisconnectServerProject.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_btnArchiveProject;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(478, 295);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(127, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_lciShowArchivedProjects
            // 
            this.m_lciShowArchivedProjects.Control = this.m_chkShowArchivedProjects;
            resources.ApplyResources(this.m_lciShowArchivedProjects, "m_lciShowArchivedProjects");
            this.m_lciShowArchivedProjects.Location = new System.Drawing.Point(569, 0);
            this.m_lciShowArchivedProjects.Name = "m_lciShowArchivedProjects";
            this.m_lciShowArchivedProjects.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.m_lciShowArchivedProjects.Size = new System.Drawing.Size(181, 34);
            this.m_lciShowArchivedProjects.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciShowArchivedProjects.TextVisible = false;
            // 
            // m_lciSynchronizeProject
            // 
            this.m_lciSynchronizeProject.Control = this.m_btnSynchronizeProject;
            resources.ApplyResources(this.m_lciSynchronizeProject, "m_lciSynchronizeProject");
            this.m_lciSynchronizeProject.Location = new System.Drawing.Point(319, 295);
            this.m_lciSynchronizeProject.Name = "m_lciSynchronizeProject";
            this.m_lciSynchronizeProject.Size = new System.Drawing.Size(149, 34);
            this.m_lciSynchronizeProject.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciSynchronizeProject.TextVisible = false;
            // 
            // m_lciServerConnectionList
            // 
            this.m_lciServerConnectionList.Control = this.m_lueServerConnection;
            this.m_lciServerConnectionList.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciServerConnectionList, "m_lciServerConnectionList");
            this.m_lciServerConnectionList.FillControlToClientArea = false;
            this.m_lciServerConnectionList.Location = new System.Drawing.Point(0, 0);
            this.m_lciServerConnectionList.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciServerConnectionList.MinSize = new System.Drawing.Size(224, 34);
            this.m_lciServerConnectionList.Name = "m_lciServerConnectionList";
            this.m_lciServerConnectionList.Size = new System.Drawing.Size(427, 34);
            this.m_lciServerConnectionList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciServerConnectionList.TextSize = new System.Drawing.Size(159, 13);
            // 
            // m_lciDisconnectServer
            // 
            this.m_lciDisconnectServer.Control = this.m_btnDisconnectServer;
            this.m_lciDisconnectServer.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciDisconnectServer, "m_lciDisconnectServer");
            this.m_lciDisconnectServer.FillControlToClientArea = false;
            this.m_lciDisconnectServer.Location = new System.Drawing.Point(587, 0);
            this.m_lciDisconnectServer.MinSize = new System.Drawing.Size(168, 34);
            this.m_lciDisconnectServer.Name = "m_lciDisconnectServer";
            this.m_lciDisconnectServer.Size = new System.Drawing.Size(171, 34);
            this.m_lciDisconnectServer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDisconnectServer.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDisconnectServer.TextVisible = false;
            // 
            // m_lciOfflineWarning
            // 
            this.m_lciOfflineWarning.Control = this.m_lblOfflineWarning;
            resources.ApplyResources(this.m_lciOfflineWarning, "m_lciOfflineWarning");
            this.m_lciOfflineWarning.Location = new System.Drawing.Point(427, 0);
            this.m_lciOfflineWarning.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciOfflineWarning.MinSize = new System.Drawing.Size(160, 30);
            this.m_lciOfflineWarning.Name = "m_lciOfflineWarning";
            this.m_lciOfflineWarning.Size = new System.Drawing.Size(160, 34);
            this.m_lciOfflineWarning.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOfflineWarning.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOfflineWarning.TextVisible = false;
            this.m_lciOfflineWarning.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_DefaultLookAndFeel
            // 
            this.m_DefaultLookAndFeel.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 417);
            // 
            // SelectProjectForm
            // 
            this.AcceptButton = this.m_btnOpenLocalProject;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcProjectList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "SelectProjectForm";
            this.Load += new System.EventHandler(this.SelectProjectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcProjectList)).EndInit();
            this.m_lcProjectList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkShowArchivedProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueServerConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindServerConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridServerProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindServerProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvServerProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkIsServerProjectModified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridLocalProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindLocalProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvLocalProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridRemoteProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindRemoteProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvRemoteProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueRemoteConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindRemoteConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcgProjectListTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgRemoteProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenRemoteProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewRemoteProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteRemoteProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiRemoteProjectButtonsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiRemoteProjectButtonsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRemoteProjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRemoteConnectionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenLocalProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewLocalProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDeleteLocalProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiMyProjectButtonsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiMyProjectButtonsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalProjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerProjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewServerProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectToServerProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerProjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCopyServerProjectToLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOpenServerProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiServerProjectButtonsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisconnectServerProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciShowArchivedProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSynchronizeProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerConnectionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisconnectServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOfflineWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DefaultBarAndDockingController.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton m_btnNewLocalProject;
        private DevExpress.XtraEditors.SimpleButton m_btnDeleteLocalProject;
        private DevExpress.XtraEditors.SimpleButton m_btnOpenLocalProject;

        private DevExpress.XtraEditors.SimpleButton m_btnNewRemoteProject;
        private DevExpress.XtraEditors.SimpleButton m_btnDeleteRemoteProject;
        private DevExpress.XtraEditors.SimpleButton m_btnOpenRemoteProject;

        private DevExpress.XtraLayout.LayoutControl m_lcProjectList;
        private LayoutControlGroup m_lcgProjectList;
        private LayoutControlItem m_lciNewLocalProject;
        private LayoutControlItem m_lciNewRemoteProject;
        private LayoutControlItem m_lciOpenLocalProject;
        private LayoutControlItem m_lciOpenRemoteProject;
        private TabbedControlGroup m_tcgProjectListTabs;
        private LayoutControlGroup m_lcgLocalProjects;
        private LayoutControlGroup m_lcgServerProjects;
        private LayoutControlItem m_lciDeleteLocalProject;
        private LayoutControlItem m_lciDeleteRemoteProject;

        private EmptySpaceItem m_esiMyProjectButtonsLeft;
        private EmptySpaceItem m_esiRemoteProjectButtonsLeft;
        private EmptySpaceItem m_esiMyProjectButtonsRight;
        private EmptySpaceItem m_esiRemoteProjectButtonsRight;

        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.Bar m_barTools;
        private DevExpress.XtraBars.Bar m_barMenu;
        private DevExpress.XtraBars.Bar m_barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem m_menuImport;
        private DevExpress.XtraBars.BarButtonItem m_btnImportFile;
        private DevExpress.XtraBars.BarButtonItem m_btnImportLineList;
        private DevExpress.XtraBars.DefaultBarAndDockingController m_DefaultBarAndDockingController;
        private DevExpress.LookAndFeel.DefaultLookAndFeel m_DefaultLookAndFeel;

        private System.Windows.Forms.BindingSource m_bindLocalProjects;
        private CustomControls.CompuTraceGridControl m_gridLocalProjects;
        private CustomControls.CompuTraceGridView m_gvLocalProjects;
        private LayoutControlItem m_lciLocalProjectsGrid;
        private LayoutControlItem m_lciRemoteProjectsGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalProjectNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalProjectLastModified;

        private System.Windows.Forms.BindingSource m_bindRemoteProjects;
        private CustomControls.CompuTraceGridControl m_gridRemoteProjects;
        private CustomControls.CompuTraceGridView m_gvRemoteProjects;

        private CustomControls.CompuTraceGridControl m_gridServerProjects;
        private CustomControls.CompuTraceGridView m_gvServerProjects;
        private LayoutControlItem m_lciServerProjectsGrid;
        private System.Windows.Forms.BindingSource m_bindServerProjects;
        private DevExpress.XtraGrid.Columns.GridColumn colServerProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colServerProjectNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colServerProjectLastModified;
        private Client.Main.CustomControls.CompuTraceLookUpEdit m_lueServerConnection;
        private DevExpress.XtraEditors.SimpleButton m_btnDisconnectServerProject;
        private DevExpress.XtraEditors.SimpleButton m_btnCopyServerProjectToLocal;
        private DevExpress.XtraEditors.SimpleButton m_btnOpenServerProject;   
        private LayoutControlItem m_lciOpenServerProject;
        private LayoutControlItem m_lciCopyServerProjectToLocal;
        private LayoutControlItem m_lciDisconnectServerProject;
        private EmptySpaceItem m_esiServerProjectButtonsLeft;
        private EmptySpaceItem m_esiServerProjectButtonsRight;

        private DevExpress.XtraEditors.SimpleButton m_btnNewServerProject;
        private LayoutControlItem m_lciNewServerProject;

        private DevExpress.XtraEditors.SimpleButton m_btnConnectToServerProject;
        private LayoutControlItem m_lciConnectToServerProject;
        private System.Windows.Forms.BindingSource m_bindServerConnections;
        private System.Windows.Forms.BindingSource m_bindRemoteConnections;



        private LayoutControlGroup m_lcgServerProjectList;
        private EmptySpaceItem m_esiServerProjectButtonsTop;
        private DevExpress.XtraEditors.SimpleButton m_btnDisconnectServer;
        private LayoutControlItem m_lciServerConnectionList;
        private LayoutControlItem m_lciDisconnectServer;
        private DevExpress.XtraGrid.Columns.GridColumn colIsServerProjectModified;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_chkIsServerProjectModified;
        private DevExpress.XtraEditors.SimpleButton m_btnArchiveProject;
        private LayoutControlItem layoutControlItem1;
        private CustomControls.CompuTraceCheckEdit m_chkShowArchivedProjects;
        private LayoutControlItem m_lciShowArchivedProjects;
        private DevExpress.XtraGrid.Columns.GridColumn colServerProjectOwnerName;
        private DevExpress.XtraEditors.LabelControl m_lblOfflineWarning;
        private LayoutControlItem m_lciOfflineWarning;
        private DevExpress.XtraEditors.SimpleButton m_btnSynchronizeProject;
        private LayoutControlItem m_lciSynchronizeProject;

        private BarButtonItem m_btnMoveLocalProjectToServer;
        private DevExpress.XtraGrid.Columns.GridColumn colDatabaseName;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup m_lcgRemoteProjects;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteProjectNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteProjectLastModified;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteDatabaseName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoteVersion;
        private CustomControls.CompuTraceLookUpEdit m_lueRemoteConnection;
        private LayoutControlItem m_lciRemoteConnectionList;
    }
}
