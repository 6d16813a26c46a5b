/*
 * Shows a project's data in a nested, read-only report grid and manages named report templates for
 * that grid in a docked side panel. The project constructor gets a template data store from the
 * project context. It then builds the controls, creates two event managers that share one
 * persistence manager, fills the report grid and binds the template list. Every grid, toolbar and
 * button event is passed to one of the two managers. The form itself only keeps the template
 * buttons enabled or disabled according to whether any template exists.
 */
namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Client.Model;
    /// <summary>
    /// Contains the report design control.
    /// </summary>
    public class ReportDesigner : CompuTraceForm
    {
        #region Fields

        /// <summary>
        /// The assigned report template event manager.
        /// </summary>
        private ReportTemplateGridEventManager m_ReportTemplateEventManager;

        /// <summary>
        /// The assigned report grid event manager.
        /// </summary>
        private ReportGridEventManager m_ReportGridEventManager;

        /// <summary>
        /// The assigned persistence manager.
        /// </summary>
        private ReportDesignerPersistenceManager m_PersistenceManager = new ReportDesignerPersistenceManager();

        /// <summary>
        /// Gets or sets the data store factory.
        /// </summary>
        /// <value>
        /// The data store factory.
        /// </value>
        private DataStoreFactory DataStoreFactory { get; set; }

        /// <summary>
        /// Gets or sets the report template data store.
        /// </summary>
        /// <value>
        /// The report template data store.
        /// </value>
        private IReportTemplateDataStore ReportTemplateDataStore { get; set; }

        /// <summary>
        /// Designer-managed controls, all created and wired in InitializeComponent; the form reads
        /// only the report grid, the template grid and the template buttons.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ReportGridControl m_gridReport;
        private GridView m_viewProject;
        private BarManager m_BarManager;
        private Bar m_barMainMenu;
        private BarButtonItem m_btnResetReportGrid;
        private Bar m_barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager m_DockManager;
        private DevExpress.XtraBars.Docking.DockPanel m_dockReportSelector;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private PanelControl panelControl1;
        private SimpleButton m_btnLoadTemplate;
        private SimpleButton m_btnCreateNewTemplate;
        private SimpleButton m_btnSaveTemplate;
        private DevExpress.XtraGrid.GridControl m_gcReportTemplates;
        private GridView m_gvReportTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private SimpleButton m_btnDeleteTemplate;
        private BarButtonItem m_btnExpandReportGrid;
        private BarButtonItem m_btnExportReport;
        private BindingSource m_bindProject;
        private GridView m_viewCircuit;
        private GridView m_viewConnection;
        private GridView m_viewSegment;
        private GridView m_viewHeaterSet;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDesigner" /> class.
        /// </summary>
        public ReportDesigner()
        {
            // Builds only the controls; the data stores and both event managers stay unset on this
            // path.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDesigner" /> class.
        /// </summary>
        public ReportDesigner(IProjectContext projectContext) : base(projectContext, true)
        {
            // The factory is kept because the template store below is created from it.
            this.DataStoreFactory = projectContext.Agent.DataStoreFactory;
            this.ReportTemplateDataStore = this.DataStoreFactory.GetNewReportTemplateDataStore(null);
            this.InitializeComponent();
            // The managers are created before the grid is filled, so any view or focus event
            // raised while PopulateGrid runs finds them already set.
            this.SetUpEventHandling();
            this.m_gridReport.PopulateGrid(projectContext);
            // The template grid is bound to an array taken from the store's templates at this
            // moment, not to the store itself.
            this.m_gcReportTemplates.DataSource = this.ReportTemplateDataStore.ReportTemplates.ToArray();
            // Runs last so the button state reflects the templates just bound.
            this.SetStateOfReportTemplateButtons();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Focus of a grid is changed, event will be fired once per grid.
        /// </summary>
        /// <param name="sender">
        /// sender object.
        /// </param>
        /// <param name="e">
        /// Event argument.
        /// </param>
        private void FocusChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            // The `as` casts give null for any view that is not a GridView, so the manager may
            // receive null for either view.
            this.m_ReportGridEventManager.OnFocusChanged(
                this.m_gridReport, 
                e.PreviousView as GridView, 
                e.View as GridView);
        }

        /// <summary>
        /// View is registered.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event arguments.</param>
        private void ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            // Passes the form's own column handlers along with the new view, the same handlers
            // wired to the project view in InitializeComponent.
            this.m_ReportGridEventManager.OnViewRegistered(
                this.m_gridReport,
                e.View as GridView,
                this.ColumnChanged,
                this.ColumnWidthChanged);
        }

        private void ReportGridLoad(object sender, EventArgs e)
        {
            this.m_ReportGridEventManager.OnLoad(this.m_gridReport);
        }

        private void ColumnChanged(object sender, EventArgs e)
        {
            // ColumnPositionChanged carries plain EventArgs, so the moved column comes from the
            // sender; a non-column sender becomes null.
            this.m_ReportGridEventManager.OnColumnChanged(sender as DevExpress.XtraGrid.Columns.GridColumn);
        }

        private void ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Width changes and position changes both go to OnColumnChanged.
            this.m_ReportGridEventManager.OnColumnChanged(e.Column);
        }

        private void barReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.m_ReportGridEventManager.OnResetRequested(this.m_gridReport);
        }

        private void barExpand_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.m_ReportGridEventManager.OnExpandRequested(this.m_gridReport);
        }

        private void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception from the export is logged and shown as a message, so it does not
                // escape the click handler.
                this.m_ReportGridEventManager.OnExport(this.m_gridReport, ProjectDataStore.Project);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.OpeningReportFailed);
            }
        }

        /// <summary>
        /// The template name changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void TemplateNameChanged(object sender, RowObjectEventArgs e)
        {
            // Raised on the template view's RowUpdated, which follows a row edit that passed
            // ValidateRow.
            this.m_ReportTemplateEventManager.OnTemplateNameChanged();
        }

        /// <summary>
        /// The create new button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void createNewButton_Click(object sender, EventArgs e)
        {
            this.m_ReportTemplateEventManager.OnCreateNew(this.m_gcReportTemplates);
            // Creating or deleting a template can change whether any exist, so the button state is
            // refreshed; saving and loading do not, so they skip it.
            this.SetStateOfReportTemplateButtons();
        }

        /// <summary>
        /// The save button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            this.m_ReportTemplateEventManager.OnSave(this.m_gcReportTemplates);
        }

        /// <summary>
        /// The load button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void loadButton_Click(object sender, EventArgs e)
        {
            this.m_ReportTemplateEventManager.OnLoad(this.m_gcReportTemplates, this.m_gridReport);
        }

        /// <summary>
        /// The delete button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            this.m_ReportTemplateEventManager.OnDelete(this.m_gcReportTemplates);
            this.SetStateOfReportTemplateButtons();
        }

        /// <summary>
        /// The m_gv report templates_ validate row.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_gvReportTemplates_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Starts as valid with no error; the manager may change either value through the ref
            // parameters, and both are then copied into the event arguments.
            bool valid = true;
            string error = null;
            this.m_ReportTemplateEventManager.OnValidateTemplateName(
                sender as GridView, 
                ref valid, 
                ref error, 
                e.Row as ReportTemplate);
            // When Valid ends up false, the grid refuses to commit the row and shows ErrorText.
            e.ErrorText = error;
            e.Valid = valid;
        }

        #endregion

        #region Methods

        private void SetUpEventHandling()
        {
            // Both managers receive the same persistence manager instance, so the layout and
            // template handlers work against one shared object.
            this.m_ReportTemplateEventManager = new ReportTemplateGridEventManager(
                this.ReportTemplateDataStore, 
                this.m_PersistenceManager);
            this.m_ReportGridEventManager = new ReportGridEventManager(this.m_PersistenceManager);
        }

        private void SetStateOfReportTemplateButtons()
        {
            // Count() walks the whole sequence; with zero templates, delete, save and load are
            // disabled, while create is never touched and stays enabled.
            var empty = this.ReportTemplateDataStore.ReportTemplates.Count() == 0;
            this.m_btnDeleteTemplate.Enabled = !empty;
            this.m_btnSaveTemplate.Enabled = !empty;
            this.m_btnLoadTemplate.Enabled = !empty;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the report grid's level tree: Project, then Circuits, then Connections, which has
        /// two children, Segments and DesignHeaterSets. Each level uses its own read-only,
        /// non-groupable view that prints its details. Only the project view gets column handlers
        /// here; the other views reach them through ViewRegistered. The template grid has one
        /// column, bound to TemplateName. Its ValidateRow and RowUpdated events and the four
        /// template buttons are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDesigner));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.m_viewCircuit = new GridView();
            this.m_gridReport = new ReportGridControl();
            this.m_viewProject = new GridView();
            this.m_viewConnection = new GridView();
            this.m_viewSegment = new GridView();
            this.m_viewHeaterSet = new GridView();
            this.m_bindProject = new BindingSource();
            this.m_BarManager = new BarManager();
            this.m_barMainMenu = new Bar();
            this.m_btnResetReportGrid = new BarButtonItem();
            this.m_btnExpandReportGrid = new BarButtonItem();
            this.m_btnExportReport = new BarButtonItem();
            this.m_barStatus = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.m_DockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.m_dockReportSelector = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_gcReportTemplates = new DevExpress.XtraGrid.GridControl();
            this.m_gvReportTemplates = new GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new PanelControl();
            this.m_btnDeleteTemplate = new SimpleButton();
            this.m_btnCreateNewTemplate = new SimpleButton();
            this.m_btnSaveTemplate = new SimpleButton();
            this.m_btnLoadTemplate = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.m_viewCircuit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_gridReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewConnection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewSegment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewHeaterSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_bindProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_BarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_DockManager).BeginInit();
            this.m_dockReportSelector.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.m_gcReportTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.m_gvReportTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_viewCircuit
            // 
            this.m_viewCircuit.GridControl = this.m_gridReport;
            this.m_viewCircuit.Name = "m_viewCircuit";
            this.m_viewCircuit.OptionsBehavior.AutoExpandAllGroups = true;
            this.m_viewCircuit.OptionsBehavior.Editable = false;
            this.m_viewCircuit.OptionsBehavior.ReadOnly = true;
            this.m_viewCircuit.OptionsCustomization.AllowGroup = false;
            this.m_viewCircuit.OptionsPrint.PrintDetails = true;
            this.m_viewCircuit.OptionsView.ShowGroupPanel = false;
            this.m_viewCircuit.OptionsView.ShowIndicator = false;
            // 
            // m_gridReport
            // 
            resources.ApplyResources(this.m_gridReport, "m_gridReport");
            gridLevelNode1.LevelTemplate = this.m_viewCircuit;
            gridLevelNode2.LevelTemplate = this.m_viewConnection;
            gridLevelNode3.LevelTemplate = this.m_viewSegment;
            gridLevelNode3.RelationName = "Segments";
            gridLevelNode4.LevelTemplate = this.m_viewHeaterSet;
            gridLevelNode4.RelationName = "DesignHeaterSets";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode3, gridLevelNode4 });
            gridLevelNode2.RelationName = "Connections";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridLevelNode1.RelationName = "Circuits";
            this.m_gridReport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.m_gridReport.MainView = this.m_viewProject;
            this.m_gridReport.Name = "m_gridReport";
            this.m_gridReport.ShowOnlyPredefinedDetails = true;
            this.m_gridReport.ViewCollection.AddRange(new BaseView[] { this.m_viewProject, this.m_viewConnection, this.m_viewSegment, this.m_viewHeaterSet, this.m_viewCircuit });
            this.m_gridReport.Load += new EventHandler(this.ReportGridLoad);
            this.m_gridReport.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.ViewRegistered);
            this.m_gridReport.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.FocusChanged);
            // 
            // m_viewProject
            // 
            this.m_viewProject.GridControl = this.m_gridReport;
            this.m_viewProject.Name = "m_viewProject";
            this.m_viewProject.OptionsBehavior.AutoExpandAllGroups = true;
            this.m_viewProject.OptionsBehavior.Editable = false;
            this.m_viewProject.OptionsBehavior.ReadOnly = true;
            this.m_viewProject.OptionsCustomization.AllowGroup = false;
            this.m_viewProject.OptionsPrint.PrintDetails = true;
            this.m_viewProject.OptionsView.ShowGroupPanel = false;
            this.m_viewProject.OptionsView.ShowIndicator = false;
            this.m_viewProject.ColumnWidthChanged += new ColumnEventHandler(this.ColumnWidthChanged);
            this.m_viewProject.ColumnPositionChanged += new EventHandler(this.ColumnChanged);
            // 
            // m_viewConnection
            // 
            this.m_viewConnection.GridControl = this.m_gridReport;
            this.m_viewConnection.Name = "m_viewConnection";
            this.m_viewConnection.OptionsBehavior.AutoExpandAllGroups = true;
            this.m_viewConnection.OptionsBehavior.Editable = false;
            this.m_viewConnection.OptionsBehavior.ReadOnly = true;
            this.m_viewConnection.OptionsCustomization.AllowGroup = false;
            this.m_viewConnection.OptionsPrint.PrintDetails = true;
            this.m_viewConnection.OptionsView.ShowGroupPanel = false;
            this.m_viewConnection.OptionsView.ShowIndicator = false;
            // 
            // m_viewSegment
            // 
            this.m_viewSegment.GridControl = this.m_gridReport;
            this.m_viewSegment.Name = "m_viewSegment";
            this.m_viewSegment.OptionsBehavior.AutoExpandAllGroups = true;
            this.m_viewSegment.OptionsBehavior.Editable = false;
            this.m_viewSegment.OptionsBehavior.ReadOnly = true;
            this.m_viewSegment.OptionsCustomization.AllowGroup = false;
            this.m_viewSegment.OptionsPrint.PrintDetails = true;
            this.m_viewSegment.OptionsView.ShowGroupPanel = false;
            // 
            // m_viewHeaterSet
            // 
            this.m_viewHeaterSet.GridControl = this.m_gridReport;
            this.m_viewHeaterSet.Name = "m_viewHeaterSet";
            this.m_viewHeaterSet.OptionsBehavior.AutoExpandAllGroups = true;
            this.m_viewHeaterSet.OptionsBehavior.Editable = false;
            this.m_viewHeaterSet.OptionsBehavior.ReadOnly = true;
            this.m_viewHeaterSet.OptionsCustomization.AllowGroup = false;
            this.m_viewHeaterSet.OptionsPrint.PrintDetails = true;
            this.m_viewHeaterSet.OptionsView.ShowGroupPanel = false;
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // m_BarManager
            // 
            this.m_BarManager.Bars.AddRange(new Bar[] { this.m_barMainMenu, this.m_barStatus });
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.DockManager = this.m_DockManager;
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new BarItem[] { this.m_btnResetReportGrid, this.m_btnExpandReportGrid, this.m_btnExportReport });
            this.m_BarManager.MainMenu = this.m_barMainMenu;
            this.m_BarManager.MaxItemId = 5;
            this.m_BarManager.StatusBar = this.m_barStatus;
            // 
            // m_barMainMenu
            // 
            this.m_barMainMenu.BarName = "Main menu";
            this.m_barMainMenu.DockCol = 0;
            this.m_barMainMenu.DockRow = 0;
            this.m_barMainMenu.DockStyle = BarDockStyle.Top;
            this.m_barMainMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(this.m_btnResetReportGrid),
                new LinkPersistInfo(this.m_btnExpandReportGrid),
                new LinkPersistInfo(this.m_btnExportReport)
            });
            this.m_barMainMenu.OptionsBar.MultiLine = true;
            this.m_barMainMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.m_barMainMenu, "m_barMainMenu");
            // 
            // m_btnResetReportGrid
            // 
            resources.ApplyResources(this.m_btnResetReportGrid, "m_btnResetReportGrid");
            this.m_btnResetReportGrid.Id = 0;
            this.m_btnResetReportGrid.Name = "m_btnResetReportGrid";
            this.m_btnResetReportGrid.ItemClick += new ItemClickEventHandler(this.barReset_ItemClick);
            // 
            // m_btnExpandReportGrid
            // 
            resources.ApplyResources(this.m_btnExpandReportGrid, "m_btnExpandReportGrid");
            this.m_btnExpandReportGrid.Id = 3;
            this.m_btnExpandReportGrid.Name = "m_btnExpandReportGrid";
            this.m_btnExpandReportGrid.ItemClick += new ItemClickEventHandler(this.barExpand_ItemClick);
            // 
            // m_btnExportReport
            // 
            resources.ApplyResources(this.m_btnExportReport, "m_btnExportReport");
            this.m_btnExportReport.Id = 4;
            this.m_btnExportReport.Name = "m_btnExportReport";
            this.m_btnExportReport.ItemClick += new ItemClickEventHandler(this.barExport_ItemClick);
            // 
            // m_barStatus
            // 
            this.m_barStatus.BarName = "Status bar";
            this.m_barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            this.m_barStatus.DockCol = 0;
            this.m_barStatus.DockRow = 0;
            this.m_barStatus.DockStyle = BarDockStyle.Bottom;
            this.m_barStatus.OptionsBar.AllowQuickCustomization = false;
            this.m_barStatus.OptionsBar.DrawDragBorder = false;
            this.m_barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.m_barStatus, "m_barStatus");
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // m_DockManager
            // 
            this.m_DockManager.DockingOptions.FloatOnDblClick = false;
            this.m_DockManager.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.m_DockManager.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.VS2005;
            this.m_DockManager.Form = this;
            this.m_DockManager.MenuManager = this.m_BarManager;
            this.m_DockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.m_dockReportSelector });
            this.m_DockManager.TopZIndexControls.AddRange(new string[]
            {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"
            });
            // 
            // m_dockReportSelector
            // 
            this.m_dockReportSelector.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("m_dockReportSelector.Appearance.BackColor");
            this.m_dockReportSelector.Appearance.Options.UseBackColor = true;
            this.m_dockReportSelector.Controls.Add(this.dockPanel1_Container);
            this.m_dockReportSelector.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.m_dockReportSelector.ID = new Guid("89b07566-25fa-442a-b299-6a12163b0d65");
            resources.ApplyResources(this.m_dockReportSelector, "m_dockReportSelector");
            this.m_dockReportSelector.Name = "m_dockReportSelector";
            this.m_dockReportSelector.Options.AllowDockBottom = false;
            this.m_dockReportSelector.Options.AllowDockFill = false;
            this.m_dockReportSelector.Options.AllowDockTop = false;
            this.m_dockReportSelector.Options.AllowFloating = false;
            this.m_dockReportSelector.Options.ShowCloseButton = false;
            this.m_dockReportSelector.OriginalSize = new System.Drawing.Size(200, 200);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.m_gcReportTemplates);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // m_gcReportTemplates
            // 
            resources.ApplyResources(this.m_gcReportTemplates, "m_gcReportTemplates");
            this.m_gcReportTemplates.MainView = this.m_gvReportTemplates;
            this.m_gcReportTemplates.MenuManager = this.m_BarManager;
            this.m_gcReportTemplates.Name = "m_gcReportTemplates";
            this.m_gcReportTemplates.ViewCollection.AddRange(new BaseView[] { this.m_gvReportTemplates });
            // 
            // m_gvReportTemplates
            // 
            this.m_gvReportTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName });
            this.m_gvReportTemplates.GridControl = this.m_gcReportTemplates;
            this.m_gvReportTemplates.Name = "m_gvReportTemplates";
            this.m_gvReportTemplates.OptionsView.ShowGroupPanel = false;
            this.m_gvReportTemplates.ValidateRow += new ValidateRowEventHandler(this.m_gvReportTemplates_ValidateRow);
            this.m_gvReportTemplates.RowUpdated += new RowObjectEventHandler(this.TemplateNameChanged);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "TemplateName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.AllowShowHide = false;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.m_btnDeleteTemplate);
            this.panelControl1.Controls.Add(this.m_btnCreateNewTemplate);
            this.panelControl1.Controls.Add(this.m_btnSaveTemplate);
            this.panelControl1.Controls.Add(this.m_btnLoadTemplate);
            this.panelControl1.Name = "panelControl1";
            // 
            // m_btnDeleteTemplate
            // 
            resources.ApplyResources(this.m_btnDeleteTemplate, "m_btnDeleteTemplate");
            this.m_btnDeleteTemplate.Name = "m_btnDeleteTemplate";
            this.m_btnDeleteTemplate.Click += new EventHandler(this.deleteButton_Click);
            // 
            // m_btnCreateNewTemplate
            // 
            resources.ApplyResources(this.m_btnCreateNewTemplate, "m_btnCreateNewTemplate");
            this.m_btnCreateNewTemplate.Name = "m_btnCreateNewTemplate";
            this.m_btnCreateNewTemplate.Click += new EventHandler(this.createNewButton_Click);
            // 
            // m_btnSaveTemplate
            // 
            resources.ApplyResources(this.m_btnSaveTemplate, "m_btnSaveTemplate");
            this.m_btnSaveTemplate.Name = "m_btnSaveTemplate";
            this.m_btnSaveTemplate.Click += new EventHandler(this.saveButton_Click);
            // 
            // m_btnLoadTemplate
            // 
            resources.ApplyResources(this.m_btnLoadTemplate, "m_btnLoadTemplate");
            this.m_btnLoadTemplate.Name = "m_btnLoadTemplate";
            this.m_btnLoadTemplate.Click += new EventHandler(this.loadButton_Click);
            // 
            // ReportDesigner
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_gridReport);
            this.Controls.Add(this.m_dockReportSelector);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReportDesigner";
            ((System.ComponentModel.ISupportInitialize)this.m_viewCircuit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_gridReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewConnection).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewSegment).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_viewHeaterSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_bindProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_BarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_DockManager).EndInit();
            this.m_dockReportSelector.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.m_gcReportTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.m_gvReportTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
