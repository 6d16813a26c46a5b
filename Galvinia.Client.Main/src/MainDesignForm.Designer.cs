using Galvinia.Client.Model.Reports;

namespace Galvinia.Client.Main
{
    partial class MainDesignForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.Bar m_barTools;
        private DevExpress.XtraBars.Bar m_barMenu;
        private DevExpress.XtraBars.Bar m_barStatus;
        private DevExpress.XtraBars.BarDockControl m_barDockControlTop;
        private DevExpress.XtraBars.BarDockControl m_barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl m_barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl m_barDockControlRight;
        private DevExpress.XtraBars.BarSubItem m_menuFile;
        private DevExpress.XtraBars.BarSubItem m_menuEdit;
        private DevExpress.XtraBars.BarSubItem m_menuPreferences;
        private DevExpress.XtraBars.BarSubItem m_menuDesign;
        private DevExpress.XtraBars.BarSubItem m_menuReports;
        private DevExpress.XtraBars.BarSubItem m_menuHelp;
        private DevExpress.XtraBars.BarButtonItem m_btnProjectNew;
        private DevExpress.XtraBars.BarButtonItem m_btnCircuitNew;
        private DevExpress.XtraBars.BarButtonItem m_btnFileOpen;
        private DevExpress.XtraBars.BarButtonItem m_btnFileSave;
        private DevExpress.XtraBars.BarButtonItem m_btnRefresh;
        private DevExpress.XtraBars.BarButtonItem m_btnFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem m_btnFileExport;
        private DevExpress.XtraBars.BarButtonItem m_btnFileExit;
        private DevExpress.XtraBars.BarButtonItem m_btnEditCut;
        private DevExpress.XtraBars.BarButtonItem m_btnEditCopy;
        private DevExpress.XtraBars.BarButtonItem m_btnEditPaste;
        private DevExpress.XtraBars.BarButtonItem m_btnPrefsProjectProperties;
        private DevExpress.XtraBars.BarButtonItem m_btnSetReportSaveDirectory;
        private DevExpress.XtraBars.BarSubItem m_menuPrefsSetLanguage;
        private DevExpress.XtraBars.BarButtonItem m_btnDesignCurrentCircuit;
        private DevExpress.XtraBars.BarButtonItem m_tbrBtnDesignChangedCircuits;
        private DevExpress.XtraBars.BarButtonItem m_btnDesignChangedCircuits;
        private DevExpress.XtraBars.BarButtonItem m_btnHelpHelpWithCompuTrace;
        private DevExpress.XtraBars.BarButtonItem m_btnHelpAboutCompuTrace;
        private DevExpress.XtraBars.BarButtonItem m_btnEditSearchAndReplace;
        private DevExpress.XtraBars.BarButtonItem m_btnReportsReportGenerator;
        private DevExpress.XtraEditors.SplitContainerControl m_spltMainDesign;
        private Galvinia.Client.Main.ProjectPanelControls.ProjectPanel m_ctlProject;
        private DevExpress.XtraEditors.SplitContainerControl m_spltCircuitSegment;
        private Galvinia.Client.Main.CircuitPanelControls.CircuitPanel m_ctlCircuit;
        private Galvinia.Client.Main.SegmentPanelControls.SegmentPanel m_ctlSegment;
        private DevExpress.XtraBars.DefaultBarAndDockingController m_DefaultBarAndDockingController;
        private DevExpress.LookAndFeel.DefaultLookAndFeel m_DefaultLookAndFeel;
        private DevExpress.XtraBars.BarCheckItem m_chkPrefLangEnglish;
        private CatenaLogic.Help.HelpComponent m_HelpComponent;
        private DevExpress.XtraBars.BarButtonItem m_btnHeatUpReport;
        private DevExpress.XtraBars.BarButtonItem m_btnCoolDownReport;
        private DevExpress.XtraBars.BarButtonItem m_btnCircuitSegmentReport;
        private DevExpress.XtraBars.BarButtonItem m_btnImportFromFile;
        private DevExpress.XtraBars.BarButtonItem m_btnCircuitTagReport;
        private DevExpress.XtraBars.BarButtonItem m_btnCircuitSegmentHeatTraceLineListReport;
        private DevExpress.XtraBars.BarButtonItem m_btnBillOfMaterialsReport;
        private DevExpress.XtraBars.BarButtonItem m_btnMIQReport;
        private DevExpress.XtraBars.BarSubItem m_menuBillOfMaterials;
        private DevExpress.XtraBars.BarSubItem m_menuBOMByWorkPackage;
        private DevExpress.XtraBars.BarSubItem m_menuBOMByModule;
        private DevExpress.XtraBars.BarSubItem m_menuBOMByArea;
        private DevExpress.XtraBars.BarButtonItem m_btnCircuitHeatTraceLineListReport;
        private DevExpress.XtraBars.BarButtonItem m_btnImportFromLineList;
        private DevExpress.Utils.ToolTipController m_ToolTipController;
        private DevExpress.XtraBars.BarButtonItem m_btnClassIDiv1Checklists;
        private DevExpress.XtraBars.BarStaticItem m_bsiLastSyncedLabel;
        private DevExpress.XtraBars.BarStaticItem m_bsiLastSyncTime;
        private System.Windows.Forms.Timer m_timerLastSynchronized;
        private DevExpress.XtraBars.BarButtonItem m_btnManageExternalLoadCircuits;
        private DevExpress.XtraBars.BarButtonItem m_btnAssignPanelCircuitBreakers;
        private DevExpress.XtraBars.BarButtonItem m_btnEquipmentCoordinatesReport;
        private DevExpress.XtraBars.BarButtonItem m_btnVisiTraceImport;
        private DevExpress.XtraBars.BarButtonItem m_menuBOMAxaptaExport;
        private DevExpress.XtraBars.BarButtonItem btn_AllMiQFabSheets;
        private DevExpress.XtraBars.BarButtonItem m_bbSearchReplace;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tabProject;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabPageProjectPanel;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabPageSpreadsheet;
        private DevExpress.XtraBars.BarButtonItem m_btnToggleExcelView;
        private Galvinia.Client.Main.ProjectPanelControls.ProjectSpreadsheet m_spreadsheetProject;
        private DevExpress.XtraBars.BarButtonItem m_btnGridResizer;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem m_btnDisplayCol;
        private DevExpress.XtraBars.BarButtonItem m_btnReportDocumentation;
        private DevExpress.XtraBars.BarButtonItem m_btnExportPanel;
        private DevExpress.XtraBars.BarSubItem m_menuExportControllerSettings;
        private DevExpress.XtraBars.BarButtonItem m_btnExportPanelsToFile;
        private System.ComponentModel.BackgroundWorker backgroundWorkerForPanelAssignment;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDesignForm));
            this.m_spltMainDesign = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_tabProject = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabPageProjectPanel = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlProject = new Galvinia.Client.Main.ProjectPanelControls.ProjectPanel();
            this.m_tabPageSpreadsheet = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_spreadsheetProject = new Galvinia.Client.Main.ProjectPanelControls.ProjectSpreadsheet();
            this.m_spltCircuitSegment = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_ctlCircuit = new Galvinia.Client.Main.CircuitPanelControls.CircuitPanel();
            this.m_ctlSegment = new Galvinia.Client.Main.SegmentPanelControls.SegmentPanel();
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.m_barTools = new DevExpress.XtraBars.Bar();
            this.m_btnCircuitNew = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnEditCut = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnEditCopy = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnEditPaste = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnEditSearchAndReplace = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnDesignCurrentCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_tbrBtnDesignChangedCircuits = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnManageExternalLoadCircuits = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnAssignPanelCircuitBreakers = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnToggleExcelView = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnGridResizer = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnDisplayCol = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnHelpHelpWithCompuTrace = new DevExpress.XtraBars.BarButtonItem();
            this.m_barMenu = new DevExpress.XtraBars.Bar();
            this.m_menuFile = new DevExpress.XtraBars.BarSubItem();
            this.m_btnProjectNew = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbSearchReplace = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnFileExport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnImportFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnImportFromLineList = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnVisiTraceImport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuDesign = new DevExpress.XtraBars.BarSubItem();
            this.m_menuPreferences = new DevExpress.XtraBars.BarSubItem();
            this.m_btnPrefsProjectProperties = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnSetReportSaveDirectory = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuPrefsSetLanguage = new DevExpress.XtraBars.BarSubItem();
            this.m_chkPrefLangEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.m_menuReports = new DevExpress.XtraBars.BarSubItem();
            this.m_btnReportsReportGenerator = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnHeatUpReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnCoolDownReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnCircuitSegmentReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnCircuitTagReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnCircuitSegmentHeatTraceLineListReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnCircuitHeatTraceLineListReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuBillOfMaterials = new DevExpress.XtraBars.BarSubItem();
            this.m_btnBillOfMaterialsReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuBOMByWorkPackage = new DevExpress.XtraBars.BarSubItem();
            this.m_menuBOMByModule = new DevExpress.XtraBars.BarSubItem();
            this.m_menuBOMByArea = new DevExpress.XtraBars.BarSubItem();
            this.m_menuBOMAxaptaExport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnClassIDiv1Checklists = new DevExpress.XtraBars.BarButtonItem();
            this.btn_AllMiQFabSheets = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnEquipmentCoordinatesReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnReportDocumentation = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuExportControllerSettings = new DevExpress.XtraBars.BarSubItem();
            this.m_btnExportPanel = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnExportPanelsToFile = new DevExpress.XtraBars.BarButtonItem();
            this.m_menuHelp = new DevExpress.XtraBars.BarSubItem();
            this.m_btnHelpAboutCompuTrace = new DevExpress.XtraBars.BarButtonItem();
            this.m_bsiLastSyncedLabel = new DevExpress.XtraBars.BarStaticItem();
            this.m_bsiLastSyncTime = new DevExpress.XtraBars.BarStaticItem();
            this.m_barStatus = new DevExpress.XtraBars.Bar();
            this.m_barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.m_barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.m_barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.m_barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.m_menuEdit = new DevExpress.XtraBars.BarSubItem();
            this.m_btnDesignChangedCircuits = new DevExpress.XtraBars.BarButtonItem();
            this.m_btnMIQReport = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.m_ToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.m_DefaultBarAndDockingController = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.m_DefaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.m_HelpComponent = new CatenaLogic.Help.HelpComponent(this.components);
            this.m_timerLastSynchronized = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerForPanelAssignment = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.m_spltMainDesign)).BeginInit();
            this.m_spltMainDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabProject)).BeginInit();
            this.m_tabProject.SuspendLayout();
            this.m_tabPageProjectPanel.SuspendLayout();
            this.m_tabPageSpreadsheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_spltCircuitSegment)).BeginInit();
            this.m_spltCircuitSegment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DefaultBarAndDockingController.Controller)).BeginInit();
            this.SuspendLayout();
            // 
            // m_spltMainDesign
            // 
            this.m_spltMainDesign.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_spltMainDesign.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_spltMainDesign, "m_spltMainDesign");
            this.m_spltMainDesign.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.m_spltMainDesign.Horizontal = false;
            this.m_spltMainDesign.Name = "m_spltMainDesign";
            this.m_spltMainDesign.Panel1.Controls.Add(this.m_tabProject);
            resources.ApplyResources(this.m_spltMainDesign.Panel1, "m_spltMainDesign.Panel1");
            this.m_spltMainDesign.Panel2.Controls.Add(this.m_spltCircuitSegment);
            resources.ApplyResources(this.m_spltMainDesign.Panel2, "m_spltMainDesign.Panel2");
            this.m_spltMainDesign.SplitterPosition = SPLITTER_MIN_SIZE;
            // 
            // m_tabProject
            // 
            this.m_tabProject.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_tabProject.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_tabProject, "m_tabProject");
            this.m_tabProject.Name = "m_tabProject";
            this.m_tabProject.PreloadAllTabPages = false;
            this.m_tabProject.SelectedTabPage = this.m_tabPageProjectPanel;
            this.m_tabProject.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabPageProjectPanel,
            this.m_tabPageSpreadsheet});
            // 
            // m_tabPageProjectPanel
            // 
            this.m_tabPageProjectPanel.Controls.Add(this.m_ctlProject);
            this.m_tabPageProjectPanel.Name = "m_tabPageProjectPanel";
            resources.ApplyResources(this.m_tabPageProjectPanel, "m_tabPageProjectPanel");
            // 
            // m_ctlProject
            // 
            this.m_ctlProject.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.m_ctlProject.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_ctlProject, "m_ctlProject");
            this.m_ctlProject.Name = "m_ctlProject";
            this.m_ToolTipController.SetToolTipIconType(this.m_ctlProject, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_ctlProject.ToolTipIconType"))));
            // 
            // m_tabPageSpreadsheet
            // 
            this.m_tabPageSpreadsheet.Controls.Add(this.m_spreadsheetProject);
            this.m_tabPageSpreadsheet.Name = "m_tabPageSpreadsheet";
            resources.ApplyResources(this.m_tabPageSpreadsheet, "m_tabPageSpreadsheet");
            // 
            // m_spreadsheetProject
            // 
            resources.ApplyResources(this.m_spreadsheetProject, "m_spreadsheetProject");
            this.m_spreadsheetProject.ErrorProvider = null;
            this.m_spreadsheetProject.Name = "m_spreadsheetProject";
            // 
            // m_spltCircuitSegment
            // 
            resources.ApplyResources(this.m_spltCircuitSegment, "m_spltCircuitSegment");
            this.m_spltCircuitSegment.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.m_spltCircuitSegment.Name = "m_spltCircuitSegment";
            this.m_spltCircuitSegment.Panel1.Controls.Add(this.m_ctlCircuit);
            resources.ApplyResources(this.m_spltCircuitSegment.Panel1, "m_spltCircuitSegment.Panel1");
            this.m_spltCircuitSegment.Panel2.Controls.Add(this.m_ctlSegment);
            resources.ApplyResources(this.m_spltCircuitSegment.Panel2, "m_spltCircuitSegment.Panel2");
            this.m_spltCircuitSegment.SplitterPosition = 652;
            // 
            // m_ctlCircuit
            // 
            resources.ApplyResources(this.m_ctlCircuit, "m_ctlCircuit");
            this.m_ctlCircuit.Name = "m_ctlCircuit";
            this.m_ToolTipController.SetToolTipIconType(this.m_ctlCircuit, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_ctlCircuit.ToolTipIconType"))));
            // 
            // m_ctlSegment
            // 
            resources.ApplyResources(this.m_ctlSegment, "m_ctlSegment");
            this.m_ctlSegment.Name = "m_ctlSegment";
            this.m_ToolTipController.SetToolTipIconType(this.m_ctlSegment, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_ctlSegment.ToolTipIconType"))));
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
            this.m_BarManager.DockControls.Add(this.m_barDockControlTop);
            this.m_BarManager.DockControls.Add(this.m_barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.m_barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.m_barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_menuFile,
            this.m_menuEdit,
            this.m_menuPreferences,
            this.m_menuDesign,
            this.m_menuReports,
            this.m_menuHelp,
            this.m_btnProjectNew,
            this.m_btnCircuitNew,
            this.m_btnFileOpen,
            this.m_btnFileSave,
            this.m_btnFileSaveAs,
            this.m_btnFileExport,
            this.m_btnFileExit,
            this.m_btnEditCut,
            this.m_btnEditCopy,
            this.m_btnEditPaste,
            this.m_btnPrefsProjectProperties,
            this.m_btnSetReportSaveDirectory,
            this.m_menuPrefsSetLanguage,
            this.m_btnDesignCurrentCircuit,
            this.m_tbrBtnDesignChangedCircuits,
            this.m_btnDesignChangedCircuits,
            this.m_btnHelpHelpWithCompuTrace,
            this.m_btnHelpAboutCompuTrace,
            this.m_btnEditSearchAndReplace,
            this.m_btnReportsReportGenerator,
            this.m_chkPrefLangEnglish,
            this.m_btnHeatUpReport,
            this.m_btnCoolDownReport,
            this.m_btnCircuitSegmentReport,
            this.m_btnImportFromFile,
            this.m_btnCircuitTagReport,
            this.m_btnCircuitSegmentHeatTraceLineListReport,
            this.m_btnBillOfMaterialsReport,
            this.m_btnMIQReport,
            this.m_menuBillOfMaterials,
            this.m_menuBOMByWorkPackage,
            this.m_menuBOMByModule,
            this.m_menuBOMByArea,
            this.m_btnCircuitHeatTraceLineListReport,
            this.m_btnImportFromLineList,
            this.m_btnClassIDiv1Checklists,
            this.m_bsiLastSyncedLabel,
            this.m_bsiLastSyncTime,
            this.m_btnManageExternalLoadCircuits,
            this.m_btnAssignPanelCircuitBreakers,
            this.m_btnEquipmentCoordinatesReport,
            this.m_btnVisiTraceImport,
            this.btn_AllMiQFabSheets,
            this.m_menuBOMAxaptaExport,
            this.m_bbSearchReplace,
            this.m_btnToggleExcelView,
            this.m_btnGridResizer,
            this.barEditItem1,
            this.m_btnDisplayCol,
            this.m_btnReportDocumentation,
            this.m_btnExportPanel,
            this.m_menuExportControllerSettings,
            this.m_btnExportPanelsToFile,
            this.m_btnRefresh});
            this.m_BarManager.MainMenu = this.m_barMenu;
            this.m_BarManager.MaxItemId = 90;
            this.m_BarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.m_BarManager.ShowFullMenus = true;
            this.m_BarManager.StatusBar = this.m_barStatus;
            this.m_BarManager.ToolTipController = this.m_ToolTipController;
            // 
            // m_barTools
            // 
            this.m_barTools.BarName = "Tools";
            this.m_barTools.DockCol = 0;
            this.m_barTools.DockRow = 1;
            this.m_barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.m_barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCircuitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditSearchAndReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnDesignCurrentCircuit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_tbrBtnDesignChangedCircuits),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnManageExternalLoadCircuits, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.m_btnAssignPanelCircuitBreakers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnToggleExcelView),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnGridResizer),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnDisplayCol),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnHelpHelpWithCompuTrace, true)});
            this.m_barTools.OptionsBar.AllowQuickCustomization = false;
            this.m_barTools.OptionsBar.DisableClose = true;
            this.m_barTools.OptionsBar.DisableCustomization = true;
            this.m_barTools.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.m_barTools, "m_barTools");
            // 
            // m_btnCircuitNew
            // 
            resources.ApplyResources(this.m_btnCircuitNew, "m_btnCircuitNew");
            this.m_btnCircuitNew.CausesValidation = true;
            this.m_btnCircuitNew.Id = 8;
            this.m_btnCircuitNew.ImageOptions.Image = Properties.Resources.NewDocumentHS;
            this.m_btnCircuitNew.Name = "m_btnCircuitNew";
            this.m_btnCircuitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCircuitNew_ItemClick);
            // 
            // m_btnFileOpen
            // 
            resources.ApplyResources(this.m_btnFileOpen, "m_btnFileOpen");
            this.m_btnFileOpen.CausesValidation = true;
            this.m_btnFileOpen.Id = 9;
            this.m_btnFileOpen.ImageOptions.Image = Properties.Resources.openHS;
            this.m_btnFileOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.m_btnFileOpen.Name = "m_btnFileOpen";
            this.m_btnFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnFileOpen_ItemClick);
            // 
            // m_btnFileSave
            // 
            resources.ApplyResources(this.m_btnFileSave, "m_btnFileSave");
            this.m_btnFileSave.CausesValidation = true;
            this.m_btnFileSave.Id = 10;
            this.m_btnFileSave.ImageOptions.Image = Properties.Resources.saveHS;
            this.m_btnFileSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.m_btnFileSave.Name = "m_btnFileSave";
            this.m_btnFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnFileSave_ItemClick);
            // 
            // m_btnRefresh
            // 
            this.m_btnRefresh.CausesValidation = true;
            this.m_btnRefresh.Id = 12;
            this.m_btnRefresh.ImageOptions.Image = Properties.Resources.RefreshDocViewHS;
            this.m_btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.m_btnRefresh.Name = "m_btnRefresh";
            this.m_btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnRefresh_ItemClick);
            // 
            // m_btnEditCut
            // 
            resources.ApplyResources(this.m_btnEditCut, "m_btnEditCut");
            this.m_btnEditCut.CausesValidation = true;
            this.m_btnEditCut.Enabled = false;
            this.m_btnEditCut.Id = 15;
            this.m_btnEditCut.ImageOptions.Image = Properties.Resources.CutHS;
            this.m_btnEditCut.Name = "m_btnEditCut";
            this.m_btnEditCut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.m_btnEditCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEditCut_ItemClick);
            // 
            // m_btnEditCopy
            // 
            resources.ApplyResources(this.m_btnEditCopy, "m_btnEditCopy");
            this.m_btnEditCopy.CausesValidation = true;
            this.m_btnEditCopy.Enabled = false;
            this.m_btnEditCopy.Id = 16;
            this.m_btnEditCopy.ImageOptions.Image = Properties.Resources.CopyHS;
            this.m_btnEditCopy.Name = "m_btnEditCopy";
            this.m_btnEditCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.m_btnEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEditCopy_ItemClick);
            // 
            // m_btnEditPaste
            // 
            resources.ApplyResources(this.m_btnEditPaste, "m_btnEditPaste");
            this.m_btnEditPaste.CausesValidation = true;
            this.m_btnEditPaste.Enabled = false;
            this.m_btnEditPaste.Id = 17;
            this.m_btnEditPaste.ImageOptions.Image = Properties.Resources.PasteHS;
            this.m_btnEditPaste.Name = "m_btnEditPaste";
            this.m_btnEditPaste.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.m_btnEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEditPaste_ItemClick);
            // 
            // m_btnEditSearchAndReplace
            // 
            resources.ApplyResources(this.m_btnEditSearchAndReplace, "m_btnEditSearchAndReplace");
            this.m_btnEditSearchAndReplace.CausesValidation = true;
            this.m_btnEditSearchAndReplace.Id = 37;
            this.m_btnEditSearchAndReplace.ImageOptions.Image = Properties.Resources.SearchWebHS;
            this.m_btnEditSearchAndReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.m_btnEditSearchAndReplace.Name = "m_btnEditSearchAndReplace";
            this.m_btnEditSearchAndReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEditSearchAndReplace_ItemClick);
            // 
            // m_btnDesignCurrentCircuit
            // 
            resources.ApplyResources(this.m_btnDesignCurrentCircuit, "m_btnDesignCurrentCircuit");
            this.m_btnDesignCurrentCircuit.CausesValidation = true;
            this.m_btnDesignCurrentCircuit.Id = 31;
            this.m_btnDesignCurrentCircuit.ImageOptions.Image = Properties.Resources.gear_1;
            this.m_btnDesignCurrentCircuit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.m_btnDesignCurrentCircuit.Name = "m_btnDesignCurrentCircuit";
            this.m_btnDesignCurrentCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnDesignCurrentCircuit_ItemClick);
            // 
            // m_tbrBtnDesignChangedCircuits
            // 
            resources.ApplyResources(this.m_tbrBtnDesignChangedCircuits, "m_tbrBtnDesignChangedCircuits");
            this.m_tbrBtnDesignChangedCircuits.CausesValidation = true;
            this.m_tbrBtnDesignChangedCircuits.Id = 33;
            this.m_tbrBtnDesignChangedCircuits.ImageOptions.Image = Properties.Resources.gear_2;
            this.m_tbrBtnDesignChangedCircuits.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.D));
            this.m_tbrBtnDesignChangedCircuits.Name = "m_tbrBtnDesignChangedCircuits";
            this.m_tbrBtnDesignChangedCircuits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnDesignChangedCircuits_ItemClick);
            // 
            // m_btnManageExternalLoadCircuits
            // 
            resources.ApplyResources(this.m_btnManageExternalLoadCircuits, "m_btnManageExternalLoadCircuits");
            this.m_btnManageExternalLoadCircuits.Id = 65;
            this.m_btnManageExternalLoadCircuits.ImageOptions.Image = Properties.Resources.VSObject_DialogID;
            this.m_btnManageExternalLoadCircuits.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.m_btnManageExternalLoadCircuits.Name = "m_btnManageExternalLoadCircuits";
            this.m_btnManageExternalLoadCircuits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnExternalLoadForm_ItemClick);
            // 
            // m_btnAssignPanelCircuitBreakers
            // 
            resources.ApplyResources(this.m_btnAssignPanelCircuitBreakers, "m_btnAssignPanelCircuitBreakers");
            this.m_btnAssignPanelCircuitBreakers.Id = 66;
            this.m_btnAssignPanelCircuitBreakers.ImageOptions.Image = Properties.Resources.Webcontrol_ConnectionsZone;
            this.m_btnAssignPanelCircuitBreakers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.m_btnAssignPanelCircuitBreakers.Name = "m_btnAssignPanelCircuitBreakers";
            this.m_btnAssignPanelCircuitBreakers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnAssignPanelCircuitBreakers_ItemClick);
            // 
            // m_btnToggleExcelView
            // 
            resources.ApplyResources(this.m_btnToggleExcelView, "m_btnToggleExcelView");
            this.m_btnToggleExcelView.Id = 74;
            this.m_btnToggleExcelView.ImageOptions.Image = Properties.Resources.Control_TreeView;
            this.m_btnToggleExcelView.Name = "m_btnToggleExcelView";
            this.m_btnToggleExcelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnToggleExcelView_ItemClick);
            // 
            // m_btnGridResizer
            // 
            resources.ApplyResources(this.m_btnGridResizer, "m_btnGridResizer");
            this.m_btnGridResizer.Enabled = false;
            this.m_btnGridResizer.Id = 79;
            this.m_btnGridResizer.Name = "m_btnGridResizer";
            this.m_btnGridResizer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnGridResizer_ItemClick);
            // 
            // m_btnDisplayCol
            // 
            resources.ApplyResources(this.m_btnDisplayCol, "m_btnDisplayCol");
            this.m_btnDisplayCol.Enabled = false;
            this.m_btnDisplayCol.Id = 85;
            this.m_btnDisplayCol.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDisplayCol.ImageOptions.Image")));
            this.m_btnDisplayCol.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("m_btnDisplayCol.ImageOptions.LargeImage")));
            this.m_btnDisplayCol.Name = "m_btnDisplayCol";
            this.m_btnDisplayCol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnDisplayCol_ItemClick);
            // 
            // m_btnHelpHelpWithCompuTrace
            // 
            resources.ApplyResources(this.m_btnHelpHelpWithCompuTrace, "m_btnHelpHelpWithCompuTrace");
            this.m_btnHelpHelpWithCompuTrace.CausesValidation = true;
            this.m_btnHelpHelpWithCompuTrace.Id = 35;
            this.m_btnHelpHelpWithCompuTrace.ImageOptions.Image = Properties.Resources.Help;
            this.m_btnHelpHelpWithCompuTrace.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.m_btnHelpHelpWithCompuTrace.Name = "m_btnHelpHelpWithCompuTrace";
            this.m_btnHelpHelpWithCompuTrace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnHelpHelpWithCompuTrace_ItemClick);
            // 
            // m_barMenu
            // 
            this.m_barMenu.BarAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.m_barMenu.BarAppearance.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("m_barMenu.BarAppearance.Normal.BackColor2")));
            this.m_barMenu.BarAppearance.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.m_barMenu.BarAppearance.Normal.Options.UseBackColor = true;
            this.m_barMenu.BarAppearance.Normal.Options.UseBorderColor = true;
            this.m_barMenu.BarName = "Menu";
            this.m_barMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.m_barMenu.DockCol = 0;
            this.m_barMenu.DockRow = 0;
            this.m_barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.m_barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuDesign),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuPreferences),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bsiLastSyncedLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bsiLastSyncTime)});
            this.m_barMenu.OptionsBar.AllowQuickCustomization = false;
            this.m_barMenu.OptionsBar.DisableClose = true;
            this.m_barMenu.OptionsBar.DisableCustomization = true;
            this.m_barMenu.OptionsBar.DrawDragBorder = false;
            this.m_barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.m_barMenu, "m_barMenu");
            // 
            // m_menuFile
            // 
            resources.ApplyResources(this.m_menuFile, "m_menuFile");
            this.m_menuFile.Id = 0;
            this.m_menuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnProjectNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbSearchReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnImportFromFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnImportFromLineList),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnVisiTraceImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnFileExit, true)});
            this.m_menuFile.Name = "m_menuFile";
            // 
            // m_btnProjectNew
            // 
            resources.ApplyResources(this.m_btnProjectNew, "m_btnProjectNew");
            this.m_btnProjectNew.CausesValidation = true;
            this.m_btnProjectNew.Id = 8;
            this.m_btnProjectNew.ImageOptions.Image = Properties.Resources.NewDocumentHS;
            this.m_btnProjectNew.Name = "m_btnProjectNew";
            this.m_btnProjectNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnProjectNew_ItemClick);
            // 
            // m_btnFileSaveAs
            // 
            resources.ApplyResources(this.m_btnFileSaveAs, "m_btnFileSaveAs");
            this.m_btnFileSaveAs.CausesValidation = true;
            this.m_btnFileSaveAs.Id = 11;
            this.m_btnFileSaveAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S));
            this.m_btnFileSaveAs.Name = "m_btnFileSaveAs";
            this.m_btnFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnFileSaveAs_ItemClick);
            // 
            // m_bbSearchReplace
            // 
            resources.ApplyResources(this.m_bbSearchReplace, "m_bbSearchReplace");
            this.m_bbSearchReplace.Id = 72;
            this.m_bbSearchReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.m_bbSearchReplace.Name = "m_bbSearchReplace";
            this.m_bbSearchReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbSearchReplace_ItemClick);
            // 
            // m_btnFileExport
            // 
            resources.ApplyResources(this.m_btnFileExport, "m_btnFileExport");
            this.m_btnFileExport.CausesValidation = true;
            this.m_btnFileExport.Enabled = Properties.Settings.Default.XMLImportExport_Enabled;
            this.m_btnFileExport.Id = 13;
            this.m_btnFileExport.Name = "m_btnFileExport";
            this.m_btnFileExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnFileExport_ItemClick);
            // 
            // m_btnImportFromFile
            // 
            resources.ApplyResources(this.m_btnImportFromFile, "m_btnImportFromFile");
            this.m_btnImportFromFile.CausesValidation = true;
            this.m_btnImportFromFile.Enabled = Properties.Settings.Default.XMLImportExport_Enabled;
            this.m_btnImportFromFile.Id = 50;
            this.m_btnImportFromFile.Name = "m_btnImportFromFile";
            this.m_btnImportFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnImportFromFile_ItemClick);
            // 
            // m_btnImportFromLineList
            // 
            resources.ApplyResources(this.m_btnImportFromLineList, "m_btnImportFromLineList");
            this.m_btnImportFromLineList.CausesValidation = true;
            this.m_btnImportFromLineList.Enabled = Properties.Settings.Default.LineListImport_Enabled;
            this.m_btnImportFromLineList.Id = 61;
            this.m_btnImportFromLineList.Name = "m_btnImportFromLineList";
            this.m_btnImportFromLineList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnImportFromLineList_ItemClick);
            // 
            // m_btnVisiTraceImport
            // 
            resources.ApplyResources(this.m_btnVisiTraceImport, "m_btnVisiTraceImport");
            this.m_btnVisiTraceImport.Id = 68;
            this.m_btnVisiTraceImport.Name = "m_btnVisiTraceImport";
            this.m_btnVisiTraceImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnVisiTraceImport_ItemClick);
            // 
            // m_btnFileExit
            // 
            resources.ApplyResources(this.m_btnFileExit, "m_btnFileExit");
            this.m_btnFileExit.CausesValidation = true;
            this.m_btnFileExit.Id = 14;
            this.m_btnFileExit.Name = "m_btnFileExit";
            this.m_btnFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnFileExit_ItemClick);
            // 
            // m_menuDesign
            // 
            resources.ApplyResources(this.m_menuDesign, "m_menuDesign");
            this.m_menuDesign.Id = 4;
            this.m_menuDesign.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnDesignCurrentCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_tbrBtnDesignChangedCircuits)});
            this.m_menuDesign.Name = "m_menuDesign";
            // 
            // m_menuPreferences
            // 
            resources.ApplyResources(this.m_menuPreferences, "m_menuPreferences");
            this.m_menuPreferences.Id = 2;
            this.m_menuPreferences.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnPrefsProjectProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSetReportSaveDirectory),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.m_menuPrefsSetLanguage, false)});
            this.m_menuPreferences.Name = "m_menuPreferences";
            // 
            // m_btnPrefsProjectProperties
            // 
            resources.ApplyResources(this.m_btnPrefsProjectProperties, "m_btnPrefsProjectProperties");
            this.m_btnPrefsProjectProperties.CausesValidation = true;
            this.m_btnPrefsProjectProperties.Id = 20;
            this.m_btnPrefsProjectProperties.Name = "m_btnPrefsProjectProperties";
            this.m_btnPrefsProjectProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnPrefsProjectProperties_ItemClick);
            // 
            // m_btnSetReportSaveDirectory
            // 
            resources.ApplyResources(this.m_btnSetReportSaveDirectory, "m_btnSetReportSaveDirectory");
            this.m_btnSetReportSaveDirectory.CausesValidation = true;
            this.m_btnSetReportSaveDirectory.Id = 21;
            this.m_btnSetReportSaveDirectory.Name = "m_btnSetReportSaveDirectory";
            this.m_btnSetReportSaveDirectory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSetReportSaveDirectory_ItemClick);
            // 
            // m_menuPrefsSetLanguage
            // 
            resources.ApplyResources(this.m_menuPrefsSetLanguage, "m_menuPrefsSetLanguage");
            this.m_menuPrefsSetLanguage.Id = 22;
            this.m_menuPrefsSetLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_chkPrefLangEnglish)});
            this.m_menuPrefsSetLanguage.Name = "m_menuPrefsSetLanguage";
            // 
            // m_chkPrefLangEnglish
            // 
            this.m_chkPrefLangEnglish.BindableChecked = true;
            resources.ApplyResources(this.m_chkPrefLangEnglish, "m_chkPrefLangEnglish");
            this.m_chkPrefLangEnglish.CausesValidation = true;
            this.m_chkPrefLangEnglish.Checked = true;
            this.m_chkPrefLangEnglish.CloseSubMenuOnClick = false;
            this.m_chkPrefLangEnglish.GroupIndex = 1;
            this.m_chkPrefLangEnglish.Id = 44;
            this.m_chkPrefLangEnglish.Name = "m_chkPrefLangEnglish";
            this.m_chkPrefLangEnglish.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.m_chkPrefsLanguage_CheckedChanged);
            // 
            // m_menuReports
            // 
            resources.ApplyResources(this.m_menuReports, "m_menuReports");
            this.m_menuReports.Id = 5;
            this.m_menuReports.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.m_menuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.m_btnReportsReportGenerator, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnHeatUpReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCoolDownReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCircuitSegmentReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCircuitTagReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCircuitSegmentHeatTraceLineListReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnCircuitHeatTraceLineListReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuBillOfMaterials),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnClassIDiv1Checklists),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_AllMiQFabSheets),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEquipmentCoordinatesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnReportDocumentation),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuExportControllerSettings)});
            this.m_menuReports.Name = "m_menuReports";
            this.m_menuReports.Popup += new System.EventHandler(this.m_menuReports_Popup);
            // 
            // m_btnReportsReportGenerator
            // 
            resources.ApplyResources(this.m_btnReportsReportGenerator, "m_btnReportsReportGenerator");
            this.m_btnReportsReportGenerator.CausesValidation = true;
            this.m_btnReportsReportGenerator.Id = 38;
            this.m_btnReportsReportGenerator.Name = "m_btnReportsReportGenerator";
            this.m_btnReportsReportGenerator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnReportsReportGenerator_ItemClick);
            // 
            // m_btnHeatUpReport
            // 
            resources.ApplyResources(this.m_btnHeatUpReport, "m_btnHeatUpReport");
            this.m_btnHeatUpReport.CausesValidation = true;
            this.m_btnHeatUpReport.Id = 46;
            this.m_btnHeatUpReport.Name = "m_btnHeatUpReport";
            this.m_btnHeatUpReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnHeatUpReport_ItemClick);
            // 
            // m_btnCoolDownReport
            // 
            resources.ApplyResources(this.m_btnCoolDownReport, "m_btnCoolDownReport");
            this.m_btnCoolDownReport.CausesValidation = true;
            this.m_btnCoolDownReport.Id = 47;
            this.m_btnCoolDownReport.Name = "m_btnCoolDownReport";
            this.m_btnCoolDownReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCoolDownReport_ItemClick);
            // 
            // m_btnCircuitSegmentReport
            // 
            resources.ApplyResources(this.m_btnCircuitSegmentReport, "m_btnCircuitSegmentReport");
            this.m_btnCircuitSegmentReport.CausesValidation = true;
            this.m_btnCircuitSegmentReport.Id = 48;
            this.m_btnCircuitSegmentReport.Name = "m_btnCircuitSegmentReport";
            this.m_btnCircuitSegmentReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCircuitSegmentReport_ItemClick);
            // 
            // m_btnCircuitTagReport
            // 
            resources.ApplyResources(this.m_btnCircuitTagReport, "m_btnCircuitTagReport");
            this.m_btnCircuitTagReport.CausesValidation = true;
            this.m_btnCircuitTagReport.Id = 52;
            this.m_btnCircuitTagReport.Name = "m_btnCircuitTagReport";
            this.m_btnCircuitTagReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCircuitTagReport_ItemClick);
            // 
            // m_btnCircuitSegmentHeatTraceLineListReport
            // 
            resources.ApplyResources(this.m_btnCircuitSegmentHeatTraceLineListReport, "m_btnCircuitSegmentHeatTraceLineListReport");
            this.m_btnCircuitSegmentHeatTraceLineListReport.CausesValidation = true;
            this.m_btnCircuitSegmentHeatTraceLineListReport.Id = 53;
            this.m_btnCircuitSegmentHeatTraceLineListReport.Name = "m_btnCircuitSegmentHeatTraceLineListReport";
            this.m_btnCircuitSegmentHeatTraceLineListReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCircuitSegmentHeatTraceLineListReport_ItemClick);
            // 
            // m_btnCircuitHeatTraceLineListReport
            // 
            resources.ApplyResources(this.m_btnCircuitHeatTraceLineListReport, "m_btnCircuitHeatTraceLineListReport");
            this.m_btnCircuitHeatTraceLineListReport.CausesValidation = true;
            this.m_btnCircuitHeatTraceLineListReport.Id = 60;
            this.m_btnCircuitHeatTraceLineListReport.Name = "m_btnCircuitHeatTraceLineListReport";
            this.m_btnCircuitHeatTraceLineListReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnCircuitHeatTraceLineListReport_ItemClick);
            // 
            // m_menuBillOfMaterials
            // 
            resources.ApplyResources(this.m_menuBillOfMaterials, "m_menuBillOfMaterials");
            this.m_menuBillOfMaterials.CausesValidation = true;
            this.m_menuBillOfMaterials.Id = 56;
            this.m_menuBillOfMaterials.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnBillOfMaterialsReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuBOMByWorkPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuBOMByModule),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuBOMByArea),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_menuBOMAxaptaExport)});
            this.m_menuBillOfMaterials.Name = "m_menuBillOfMaterials";
            // 
            // m_btnBillOfMaterialsReport
            // 
            resources.ApplyResources(this.m_btnBillOfMaterialsReport, "m_btnBillOfMaterialsReport");
            this.m_btnBillOfMaterialsReport.CausesValidation = true;
            this.m_btnBillOfMaterialsReport.Id = 54;
            this.m_btnBillOfMaterialsReport.Name = "m_btnBillOfMaterialsReport";
            this.m_btnBillOfMaterialsReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnBillOfMaterialsReport_ItemClick);
            // 
            // m_menuBOMByWorkPackage
            // 
            resources.ApplyResources(this.m_menuBOMByWorkPackage, "m_menuBOMByWorkPackage");
            this.m_menuBOMByWorkPackage.CausesValidation = true;
            this.m_menuBOMByWorkPackage.Id = 57;
            this.m_menuBOMByWorkPackage.Name = "m_menuBOMByWorkPackage";
            this.m_menuBOMByWorkPackage.Tag = ReportType.BOMReport;
            this.m_menuBOMByWorkPackage.GetItemData += new System.EventHandler(this.GetWorkPackageMenuItems);
            // 
            // m_menuBOMByModule
            // 
            resources.ApplyResources(this.m_menuBOMByModule, "m_menuBOMByModule");
            this.m_menuBOMByModule.CausesValidation = true;
            this.m_menuBOMByModule.Id = 58;
            this.m_menuBOMByModule.Name = "m_menuBOMByModule";
            this.m_menuBOMByModule.Tag = ReportType.BOMReport;
            this.m_menuBOMByModule.GetItemData += new System.EventHandler(this.GetModuleMenuItems);
            // 
            // m_menuBOMByArea
            // 
            resources.ApplyResources(this.m_menuBOMByArea, "m_menuBOMByArea");
            this.m_menuBOMByArea.CausesValidation = true;
            this.m_menuBOMByArea.Id = 59;
            this.m_menuBOMByArea.Name = "m_menuBOMByArea";
            this.m_menuBOMByArea.Tag = ReportType.BOMReport;
            this.m_menuBOMByArea.GetItemData += new System.EventHandler(this.GetAreaMenuItems);
            // 
            // m_menuBOMAxaptaExport
            // 
            resources.ApplyResources(this.m_menuBOMAxaptaExport, "m_menuBOMAxaptaExport");
            this.m_menuBOMAxaptaExport.Id = 71;
            this.m_menuBOMAxaptaExport.Name = "m_menuBOMAxaptaExport";
            this.m_menuBOMAxaptaExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_menuBOMAxaptaExport_ItemClick);
            // 
            // m_btnClassIDiv1Checklists
            // 
            resources.ApplyResources(this.m_btnClassIDiv1Checklists, "m_btnClassIDiv1Checklists");
            this.m_btnClassIDiv1Checklists.Id = 62;
            this.m_btnClassIDiv1Checklists.Name = "m_btnClassIDiv1Checklists";
            this.m_btnClassIDiv1Checklists.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnClassIDiv1Checklists_ItemClick);
            // 
            // btn_AllMiQFabSheets
            // 
            resources.ApplyResources(this.btn_AllMiQFabSheets, "btn_AllMiQFabSheets");
            this.btn_AllMiQFabSheets.Id = 72;
            this.btn_AllMiQFabSheets.Name = "btn_AllMiQFabSheets";
            this.btn_AllMiQFabSheets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_AllMiQFabSheets_ItemClick);
            // 
            // m_btnEquipmentCoordinatesReport
            // 
            resources.ApplyResources(this.m_btnEquipmentCoordinatesReport, "m_btnEquipmentCoordinatesReport");
            this.m_btnEquipmentCoordinatesReport.Id = 67;
            this.m_btnEquipmentCoordinatesReport.Name = "m_btnEquipmentCoordinatesReport";
            this.m_btnEquipmentCoordinatesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEquipmentCoordinatesReport_ItemClick);
            // 
            // m_btnReportDocumentation
            // 
            resources.ApplyResources(this.m_btnReportDocumentation, "m_btnReportDocumentation");
            this.m_btnReportDocumentation.Id = 87;
            this.m_btnReportDocumentation.Name = "m_btnReportDocumentation";
            this.m_btnReportDocumentation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnReportDocumentation_ItemClick);
            // 
            // m_menuExportControllerSettings
            // 
            resources.ApplyResources(this.m_menuExportControllerSettings, "m_menuExportControllerSettings");
            this.m_menuExportControllerSettings.Id = 88;
            this.m_menuExportControllerSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnExportPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnExportPanelsToFile)});
            this.m_menuExportControllerSettings.Name = "m_menuExportControllerSettings";
            this.m_menuExportControllerSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // m_btnExportPanel
            // 
            resources.ApplyResources(this.m_btnExportPanel, "m_btnExportPanel");
            this.m_btnExportPanel.Id = 87;
            this.m_btnExportPanel.Name = "m_btnExportPanel";
            this.m_btnExportPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnExportPanelToSync_ItemClick);
            // 
            // m_btnExportPanelsToFile
            // 
            resources.ApplyResources(this.m_btnExportPanelsToFile, "m_btnExportPanelsToFile");
            this.m_btnExportPanelsToFile.Id = 89;
            this.m_btnExportPanelsToFile.Name = "m_btnExportPanelsToFile";
            this.m_btnExportPanelsToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnExportPanelsToFile_ItemClick);
            // 
            // m_menuHelp
            // 
            resources.ApplyResources(this.m_menuHelp, "m_menuHelp");
            this.m_menuHelp.Id = 6;
            this.m_menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnHelpHelpWithCompuTrace),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnHelpAboutCompuTrace)});
            this.m_menuHelp.Name = "m_menuHelp";
            // 
            // m_btnHelpAboutCompuTrace
            // 
            resources.ApplyResources(this.m_btnHelpAboutCompuTrace, "m_btnHelpAboutCompuTrace");
            this.m_btnHelpAboutCompuTrace.CausesValidation = true;
            this.m_btnHelpAboutCompuTrace.Id = 36;
            this.m_btnHelpAboutCompuTrace.Name = "m_btnHelpAboutCompuTrace";
            this.m_btnHelpAboutCompuTrace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnHelpAboutCompuTrace_ItemClick);
            // 
            // m_bsiLastSyncedLabel
            // 
            this.m_bsiLastSyncedLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_bsiLastSyncedLabel, "m_bsiLastSyncedLabel");
            this.m_bsiLastSyncedLabel.Id = 63;
            this.m_bsiLastSyncedLabel.Name = "m_bsiLastSyncedLabel";
            // 
            // m_bsiLastSyncTime
            // 
            this.m_bsiLastSyncTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_bsiLastSyncTime, "m_bsiLastSyncTime");
            this.m_bsiLastSyncTime.Id = 64;
            this.m_bsiLastSyncTime.Name = "m_bsiLastSyncTime";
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
            // m_barDockControlTop
            // 
            this.m_barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.m_barDockControlTop, "m_barDockControlTop");
            this.m_barDockControlTop.Manager = this.m_BarManager;
            // 
            // m_barDockControlBottom
            // 
            this.m_barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.m_barDockControlBottom, "m_barDockControlBottom");
            this.m_barDockControlBottom.Manager = this.m_BarManager;
            // 
            // m_barDockControlLeft
            // 
            this.m_barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.m_barDockControlLeft, "m_barDockControlLeft");
            this.m_barDockControlLeft.Manager = this.m_BarManager;
            // 
            // m_barDockControlRight
            // 
            this.m_barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.m_barDockControlRight, "m_barDockControlRight");
            this.m_barDockControlRight.Manager = this.m_BarManager;
            // 
            // m_menuEdit
            // 
            resources.ApplyResources(this.m_menuEdit, "m_menuEdit");
            this.m_menuEdit.Id = 1;
            this.m_menuEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEditSearchAndReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnManageExternalLoadCircuits, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnAssignPanelCircuitBreakers, true)});
            this.m_menuEdit.Name = "m_menuEdit";
            // 
            // m_btnDesignChangedCircuits
            // 
            resources.ApplyResources(this.m_btnDesignChangedCircuits, "m_btnDesignChangedCircuits");
            this.m_btnDesignChangedCircuits.CausesValidation = true;
            this.m_btnDesignChangedCircuits.Id = 34;
            this.m_btnDesignChangedCircuits.Name = "m_btnDesignChangedCircuits";
            this.m_btnDesignChangedCircuits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnDesignChangedCircuits_ItemClick);
            // 
            // m_btnMIQReport
            // 
            resources.ApplyResources(this.m_btnMIQReport, "m_btnMIQReport");
            this.m_btnMIQReport.CausesValidation = true;
            this.m_btnMIQReport.Id = 55;
            this.m_btnMIQReport.Name = "m_btnMIQReport";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.Id = 81;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // m_DefaultLookAndFeel
            // 
            this.m_DefaultLookAndFeel.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // m_HelpComponent
            // 
            this.m_HelpComponent.Mode = ((CatenaLogic.Help.HelpComponent.ProviderMode)(1));
            // 
            // m_timerLastSynchronized
            // 
            this.m_timerLastSynchronized.Interval = 3000;
            this.m_timerLastSynchronized.Tick += new System.EventHandler(this.m_timerLastSynchronized_Tick);
            // 
            // backgroundWorkerForPanelAssignment
            // 
            this.backgroundWorkerForPanelAssignment.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerForPanelAssignment_DoWork);
            // 
            // MainDesignForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.m_spltMainDesign);
            this.Controls.Add(this.m_barDockControlLeft);
            this.Controls.Add(this.m_barDockControlRight);
            this.Controls.Add(this.m_barDockControlBottom);
            this.Controls.Add(this.m_barDockControlTop);
            this.Name = "MainDesignForm";
            this.m_ToolTipController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.m_spltMainDesign)).EndInit();
            this.m_spltMainDesign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tabProject)).EndInit();
            this.m_tabProject.ResumeLayout(false);
            this.m_tabPageProjectPanel.ResumeLayout(false);
            this.m_tabPageProjectPanel.PerformLayout();
            this.m_tabPageSpreadsheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_spltCircuitSegment)).EndInit();
            this.m_spltCircuitSegment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DefaultBarAndDockingController.Controller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
