namespace Galvinia.Client.Main.Dialogs
{
  partial class ServerRepositoryForm
  {
    /// <summary> Required designer variable. </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> Clean up any resources being used. </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerRepositoryForm));
      this.m_gridServerProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
      this.m_bindProjectCollaborationSummaries = new System.Windows.Forms.BindingSource(this.components);
      this.m_gvServerProjects = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
      this.colSelectedProjects = new DevExpress.XtraGrid.Columns.GridColumn();
      this.m_chkProject = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colServerProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colServerProjectNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colServerProjectOwner = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colServerProjectLastModified = new DevExpress.XtraGrid.Columns.GridColumn();
      this.m_lblServerName = new DevExpress.XtraEditors.LabelControl();
      this.m_lcServerRepository = new DevExpress.XtraLayout.LayoutControl();
      this.m_chkShowArchivedProjects = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
      this.m_btnConnectToProject = new DevExpress.XtraEditors.SimpleButton();
      this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.m_lcgServerRepository = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lciServerName = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciServerProjectsGrid = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciConnectToProject = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciShowArchivedProjects = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_gridServerProjects)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindProjectCollaborationSummaries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_gvServerProjects)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_chkProject)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcServerRepository)).BeginInit();
      this.m_lcServerRepository.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_chkShowArchivedProjects.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerRepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciServerProjectsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectToProject)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciShowArchivedProjects)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // m_gridServerProjects
      // 
      this.m_gridServerProjects.DataSource = this.m_bindProjectCollaborationSummaries;
      this.m_gridServerProjects.FocusedView = this.m_gvServerProjects;
      gridLevelNode1.RelationName = "Level1";
      this.m_gridServerProjects.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      resources.ApplyResources(this.m_gridServerProjects, "m_gridServerProjects");
      this.m_gridServerProjects.MainView = this.m_gvServerProjects;
      this.m_gridServerProjects.Name = "m_gridServerProjects";
      this.m_gridServerProjects.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_chkProject});
      this.m_gridServerProjects.ShowOnlyPredefinedDetails = true;
      this.m_gridServerProjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvServerProjects});
      // 
      // m_bindProjectCollaborationSummaries
      // 
      this.m_bindProjectCollaborationSummaries.DataSource = typeof(Galvinia.Collaboration.Common.Data.ProjectCollaborationSummary);
      // 
      // m_gvServerProjects
      // 
      this.m_gvServerProjects.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvServerProjects.Appearance.EvenRow.BackColor")));
      this.m_gvServerProjects.Appearance.EvenRow.Options.UseBackColor = true;
      this.m_gvServerProjects.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvServerProjects.Appearance.GroupRow.BackColor")));
      this.m_gvServerProjects.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvServerProjects.Appearance.GroupRow.Font")));
      this.m_gvServerProjects.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gvServerProjects.Appearance.GroupRow.ForeColor")));
      this.m_gvServerProjects.Appearance.GroupRow.Options.UseBackColor = true;
      this.m_gvServerProjects.Appearance.GroupRow.Options.UseFont = true;
      this.m_gvServerProjects.Appearance.GroupRow.Options.UseForeColor = true;
      this.m_gvServerProjects.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectedProjects,
            this.colServerProjectName,
            this.colServerProjectNumber,
            this.colServerProjectOwner,
            this.colServerProjectLastModified});
      this.m_gvServerProjects.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ProjectCollaborationSummary;
      this.m_gvServerProjects.GridControl = this.m_gridServerProjects;
      this.m_gvServerProjects.Name = "m_gvServerProjects";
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
      this.m_gvServerProjects.OptionsSelection.MultiSelect = true;
      this.m_gvServerProjects.OptionsView.EnableAppearanceEvenRow = true;
      this.m_gvServerProjects.OptionsView.ShowGroupPanel = false;
      this.m_gvServerProjects.ReadOnly = false;
      this.m_gvServerProjects.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colServerProjectName, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.m_gvServerProjects.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.m_gvServerProjects_RowCellStyle);
      this.m_gvServerProjects.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_gvServerProjects_ShowingEditor);
      // 
      // colSelectedProjects
      // 
      this.colSelectedProjects.ColumnEdit = this.m_chkProject;
      this.colSelectedProjects.FieldName = "Checked";
      this.colSelectedProjects.Name = "colSelectedProjects";
      this.colSelectedProjects.OptionsColumn.ShowCaption = false;
      resources.ApplyResources(this.colSelectedProjects, "colSelectedProjects");
      // 
      // m_chkProject
      // 
      this.m_chkProject.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("m_chkProject.AppearanceDisabled.BackColor")));
      this.m_chkProject.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("m_chkProject.AppearanceDisabled.BackColor2")));
      this.m_chkProject.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_chkProject.AppearanceDisabled.ForeColor")));
      this.m_chkProject.AppearanceDisabled.Options.UseBackColor = true;
      this.m_chkProject.AppearanceDisabled.Options.UseForeColor = true;
      resources.ApplyResources(this.m_chkProject, "m_chkProject");
      this.m_chkProject.Name = "m_chkProject";
      this.m_chkProject.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
      // 
      // colServerProjectName
      // 
      resources.ApplyResources(this.colServerProjectName, "colServerProjectName");
      this.colServerProjectName.FieldName = "Name";
      this.colServerProjectName.Name = "colServerProjectName";
      this.colServerProjectName.OptionsColumn.AllowEdit = false;
      // 
      // colServerProjectNumber
      // 
      resources.ApplyResources(this.colServerProjectNumber, "colServerProjectNumber");
      this.colServerProjectNumber.FieldName = "ProjectNumber";
      this.colServerProjectNumber.Name = "colServerProjectNumber";
      this.colServerProjectNumber.OptionsColumn.AllowEdit = false;
      // 
      // colServerProjectOwner
      // 
      resources.ApplyResources(this.colServerProjectOwner, "colServerProjectOwner");
      this.colServerProjectOwner.FieldName = "OwnerUserInformation.DisplayName";
      this.colServerProjectOwner.Name = "colServerProjectOwner";
      this.colServerProjectOwner.OptionsColumn.AllowEdit = false;
      // 
      // colServerProjectLastModified
      // 
      resources.ApplyResources(this.colServerProjectLastModified, "colServerProjectLastModified");
      this.colServerProjectLastModified.DisplayFormat.FormatString = "g";
      this.colServerProjectLastModified.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colServerProjectLastModified.FieldName = "RevisionDateLocal";
      this.colServerProjectLastModified.Name = "colServerProjectLastModified";
      this.colServerProjectLastModified.OptionsColumn.AllowEdit = false;
      // 
      // m_lblServerName
      // 
      resources.ApplyResources(this.m_lblServerName, "m_lblServerName");
      this.m_lblServerName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblServerName.Appearance.Font")));
      this.m_lblServerName.Name = "m_lblServerName";
      this.m_lblServerName.StyleController = this.m_lcServerRepository;
      // 
      // m_lcServerRepository
      // 
      this.m_lcServerRepository.Controls.Add(this.m_chkShowArchivedProjects);
      this.m_lcServerRepository.Controls.Add(this.m_btnConnectToProject);
      this.m_lcServerRepository.Controls.Add(this.m_btnCancel);
      this.m_lcServerRepository.Controls.Add(this.m_gridServerProjects);
      this.m_lcServerRepository.Controls.Add(this.m_lblServerName);
      resources.ApplyResources(this.m_lcServerRepository, "m_lcServerRepository");
      this.m_lcServerRepository.Name = "m_lcServerRepository";
      this.m_lcServerRepository.Root = this.m_lcgServerRepository;
      // 
      // m_chkShowArchivedProjects
      // 
      resources.ApplyResources(this.m_chkShowArchivedProjects, "m_chkShowArchivedProjects");
      this.m_chkShowArchivedProjects.Name = "m_chkShowArchivedProjects";
      this.m_chkShowArchivedProjects.Properties.Caption = resources.GetString("m_chkShowArchivedProjects.Properties.Caption");
      this.m_chkShowArchivedProjects.StyleController = this.m_lcServerRepository;
      this.m_chkShowArchivedProjects.CheckedChanged += new System.EventHandler(this.m_chkShowArchivedProjects_CheckedChanged);
      // 
      // m_btnConnectToProject
      // 
      resources.ApplyResources(this.m_btnConnectToProject, "m_btnConnectToProject");
      this.m_btnConnectToProject.Name = "m_btnConnectToProject";
      this.m_btnConnectToProject.StyleController = this.m_lcServerRepository;
      this.m_btnConnectToProject.Click += new System.EventHandler(this.m_btnConnectToProject_Click);
      // 
      // m_btnCancel
      // 
      resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.StyleController = this.m_lcServerRepository;
      this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
      // 
      // m_lcgServerRepository
      // 
      resources.ApplyResources(this.m_lcgServerRepository, "m_lcgServerRepository");
      this.m_lcgServerRepository.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_lcgServerRepository.GroupBordersVisible = false;
      this.m_lcgServerRepository.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciServerName,
            this.m_lciServerProjectsGrid,
            this.m_lciConnectToProject,
            this.m_lciCancel,
            this.m_lciShowArchivedProjects,
            this.emptySpaceItem1});
      this.m_lcgServerRepository.Location = new System.Drawing.Point(0, 0);
      this.m_lcgServerRepository.Name = "m_lcgServerRepository";
      this.m_lcgServerRepository.Size = new System.Drawing.Size(709, 318);
      this.m_lcgServerRepository.TextVisible = false;
      // 
      // m_lciServerName
      // 
      this.m_lciServerName.Control = this.m_lblServerName;
      resources.ApplyResources(this.m_lciServerName, "m_lciServerName");
      this.m_lciServerName.Location = new System.Drawing.Point(0, 0);
      this.m_lciServerName.Name = "m_lciServerName";
      this.m_lciServerName.Size = new System.Drawing.Size(120, 28);
      this.m_lciServerName.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciServerName.TextToControlDistance = 0;
      this.m_lciServerName.TextVisible = false;
      // 
      // m_lciServerProjectsGrid
      // 
      this.m_lciServerProjectsGrid.Control = this.m_gridServerProjects;
      resources.ApplyResources(this.m_lciServerProjectsGrid, "m_lciServerProjectsGrid");
      this.m_lciServerProjectsGrid.Location = new System.Drawing.Point(0, 28);
      this.m_lciServerProjectsGrid.Name = "m_lciServerProjectsGrid";
      this.m_lciServerProjectsGrid.Size = new System.Drawing.Size(709, 256);
      this.m_lciServerProjectsGrid.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciServerProjectsGrid.TextToControlDistance = 0;
      this.m_lciServerProjectsGrid.TextVisible = false;
      // 
      // m_lciConnectToProject
      // 
      this.m_lciConnectToProject.Control = this.m_btnConnectToProject;
      resources.ApplyResources(this.m_lciConnectToProject, "m_lciConnectToProject");
      this.m_lciConnectToProject.Location = new System.Drawing.Point(0, 284);
      this.m_lciConnectToProject.Name = "m_lciConnectToProject";
      this.m_lciConnectToProject.Size = new System.Drawing.Size(210, 34);
      this.m_lciConnectToProject.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciConnectToProject.TextToControlDistance = 0;
      this.m_lciConnectToProject.TextVisible = false;
      // 
      // m_lciCancel
      // 
      this.m_lciCancel.Control = this.m_btnCancel;
      this.m_lciCancel.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
      resources.ApplyResources(this.m_lciCancel, "m_lciCancel");
      this.m_lciCancel.Location = new System.Drawing.Point(210, 284);
      this.m_lciCancel.Name = "m_lciCancel";
      this.m_lciCancel.Size = new System.Drawing.Size(499, 34);
      this.m_lciCancel.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciCancel.TextToControlDistance = 0;
      this.m_lciCancel.TextVisible = false;
      // 
      // m_lciShowArchivedProjects
      // 
      this.m_lciShowArchivedProjects.Control = this.m_chkShowArchivedProjects;
      resources.ApplyResources(this.m_lciShowArchivedProjects, "m_lciShowArchivedProjects");
      this.m_lciShowArchivedProjects.Location = new System.Drawing.Point(533, 0);
      this.m_lciShowArchivedProjects.Name = "m_lciShowArchivedProjects";
      this.m_lciShowArchivedProjects.Size = new System.Drawing.Size(176, 28);
      this.m_lciShowArchivedProjects.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciShowArchivedProjects.TextToControlDistance = 0;
      this.m_lciShowArchivedProjects.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
      this.emptySpaceItem1.Location = new System.Drawing.Point(120, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(413, 28);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // ServerRepositoryForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_lcServerRepository);
      this.Name = "ServerRepositoryForm";
      ((System.ComponentModel.ISupportInitialize)(this.m_gridServerProjects)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindProjectCollaborationSummaries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_gvServerProjects)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_chkProject)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcServerRepository)).EndInit();
      this.m_lcServerRepository.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_chkShowArchivedProjects.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerRepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciServerProjectsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectToProject)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciShowArchivedProjects)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridServerProjects;
    private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvServerProjects;
    private DevExpress.XtraGrid.Columns.GridColumn colServerProjectName;
    private DevExpress.XtraGrid.Columns.GridColumn colServerProjectNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colServerProjectOwner;
    private DevExpress.XtraGrid.Columns.GridColumn colServerProjectLastModified;
    private DevExpress.XtraEditors.LabelControl m_lblServerName;
    private DevExpress.XtraEditors.SimpleButton m_btnConnectToProject;
    private DevExpress.XtraEditors.SimpleButton m_btnCancel;
    private System.Windows.Forms.BindingSource m_bindProjectCollaborationSummaries;
    private DevExpress.XtraGrid.Columns.GridColumn colSelectedProjects;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_chkProject;
    private DevExpress.XtraLayout.LayoutControl m_lcServerRepository;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgServerRepository;
    private DevExpress.XtraLayout.LayoutControlItem m_lciServerName;
    private DevExpress.XtraLayout.LayoutControlItem m_lciServerProjectsGrid;
    private DevExpress.XtraLayout.LayoutControlItem m_lciConnectToProject;
    private DevExpress.XtraLayout.LayoutControlItem m_lciCancel;
    private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkShowArchivedProjects;
    private DevExpress.XtraLayout.LayoutControlItem m_lciShowArchivedProjects;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
  }
}
