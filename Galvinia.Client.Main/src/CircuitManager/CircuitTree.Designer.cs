namespace Galvinia.Client.Main.CircuitManager
{
    partial class CircuitTree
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitTree));
            this.m_gcCircuitManager = new DevExpress.XtraEditors.GroupControl();
            this.m_tlpCircuitManager = new System.Windows.Forms.TableLayoutPanel();
            this.m_treeCircuitManager = new DevExpress.XtraTreeList.TreeList();
            this.m_colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_txtName = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.m_colOrder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_colOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_colDrawing = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_txtDrawing = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.m_colRev = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_txtRev = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.m_colSheet = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_nteSheet = new Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit();
            this.m_colSheets = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_nteSheets = new Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit();
            this.m_colIsConflict = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_colOwned = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_bindICircuitTreeRecord = new System.Windows.Forms.BindingSource(this.components);
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.m_bbiDeleteConnection = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiDesignCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiAddConnection = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiMakeDefaultCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiDeleteCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiGenerateHeatUpReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiGenerateCoolDownReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiGenerateBillOfMaterials = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiGenerateMIQFabSheets = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiClassIDiv1Checklist = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiCopyCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiClaimOwnership = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.m_mbi_MoveConnection = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiSingleSegmentReport = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiSplitCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOverrideMIQFabSheet = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiMakeTemplateCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_imgsNodeState = new System.Windows.Forms.ImageList(this.components);
            this.m_lblDefaultCircuitName = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblCircuitCount = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_ceViewAllCircuits = new DevExpress.XtraEditors.CheckEdit();
            this.m_slueTemplateCircuits = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.m_bindTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_toolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.m_menuCircuit = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_menuConnection = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitManager)).BeginInit();
            this.m_gcCircuitManager.SuspendLayout();
            this.m_tlpCircuitManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteSheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindICircuitTreeRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceViewAllCircuits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_slueTemplateCircuits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gcCircuitManager
            // 
            resources.ApplyResources(this.m_gcCircuitManager, "m_gcCircuitManager");
            this.m_gcCircuitManager.Controls.Add(this.m_tlpCircuitManager);
            this.m_gcCircuitManager.Name = "m_gcCircuitManager";
            this.m_gcCircuitManager.ToolTipController = this.m_toolTipController.DefaultController;
            // 
            // m_tlpCircuitManager
            // 
            this.m_toolTipController.SetAllowHtmlText(this.m_tlpCircuitManager, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_tlpCircuitManager.AllowHtmlText"))));
            this.m_tlpCircuitManager.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_tlpCircuitManager, "m_tlpCircuitManager");
            this.m_tlpCircuitManager.Controls.Add(this.m_treeCircuitManager, 0, 1);
            this.m_tlpCircuitManager.Controls.Add(this.m_lblDefaultCircuitName, 0, 0);
            this.m_tlpCircuitManager.Controls.Add(this.m_lblCircuitCount, 1, 0);
            this.m_tlpCircuitManager.Controls.Add(this.m_ceViewAllCircuits, 3, 0);
            this.m_tlpCircuitManager.Controls.Add(this.m_slueTemplateCircuits, 2, 0);
            this.m_tlpCircuitManager.Name = "m_tlpCircuitManager";
            // 
            // m_treeCircuitManager
            // 
            resources.ApplyResources(this.m_treeCircuitManager, "m_treeCircuitManager");
            this.m_treeCircuitManager.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_colName,
            this.m_colOrder,
            this.m_colOwner,
            this.m_colDrawing,
            this.m_colRev,
            this.m_colSheet,
            this.m_colSheets,
            this.m_colIsConflict,
            this.m_colOwned});
            this.m_tlpCircuitManager.SetColumnSpan(this.m_treeCircuitManager, 4);
            this.m_treeCircuitManager.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_treeCircuitManager.DataSource = this.m_bindICircuitTreeRecord;
            this.m_treeCircuitManager.MenuManager = this.m_BarManager;
            this.m_treeCircuitManager.Name = "m_treeCircuitManager";
            this.m_treeCircuitManager.OptionsBehavior.ResizeNodes = false;
            this.m_treeCircuitManager.OptionsLayout.AddNewColumns = false;
            this.m_treeCircuitManager.OptionsMenu.EnableFooterMenu = false;
            this.m_treeCircuitManager.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_treeCircuitManager.OptionsView.ShowHorzLines = false;
            this.m_treeCircuitManager.OptionsView.ShowIndicator = false;
            this.m_treeCircuitManager.OptionsView.ShowVertLines = false;
            this.m_treeCircuitManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_txtDrawing,
            this.m_txtRev,
            this.m_nteSheet,
            this.m_nteSheets,
            this.m_txtName});
            this.m_treeCircuitManager.StateImageList = this.m_imgsNodeState;
            this.m_treeCircuitManager.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.m_treeCircuitManager_FilterNode);
            this.m_treeCircuitManager.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.m_treeCircuitManager_GetStateImage);
            this.m_treeCircuitManager.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.m_treeCircuitManager_NodeCellStyle);
            this.m_treeCircuitManager.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_treeCircuitManager_FocusedNodeChanged);
            this.m_treeCircuitManager.InvalidNodeException += new DevExpress.XtraTreeList.InvalidNodeExceptionEventHandler(this.m_treeCircuitManager_InvalidNodeException);
            this.m_treeCircuitManager.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.m_treeCircuitManager_ValidateNode);
            this.m_treeCircuitManager.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.m_treeCircuitManager_CustomDrawColumnHeader);
            this.m_treeCircuitManager.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_treeCircuitManager_PopupMenuShowing);
            this.m_treeCircuitManager.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_treeCircuitManager_ShowingEditor);
            this.m_treeCircuitManager.EndSorting += new System.EventHandler(this.m_treeCircuitManager_EndSorting);
            this.m_treeCircuitManager.Load += new System.EventHandler(this.m_treeCircuitManager_Load);
            // 
            // m_colName
            // 
            resources.ApplyResources(this.m_colName, "m_colName");
            this.m_colName.ColumnEdit = this.m_txtName;
            this.m_colName.FieldName = "Name";
            this.m_colName.Name = "m_colName";
            this.m_colName.OptionsColumn.AllowMove = false;
            this.m_colName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.m_colName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // m_txtName
            // 
            resources.ApplyResources(this.m_txtName, "m_txtName");
            this.m_txtName.Name = "m_txtName";
            // 
            // m_colOrder
            // 
            this.m_colOrder.AllowIncrementalSearch = false;
            resources.ApplyResources(this.m_colOrder, "m_colOrder");
            this.m_colOrder.FieldName = "Order";
            this.m_colOrder.Name = "m_colOrder";
            this.m_colOrder.OptionsColumn.AllowEdit = false;
            this.m_colOrder.OptionsColumn.AllowFocus = false;
            this.m_colOrder.OptionsColumn.AllowMove = false;
            this.m_colOrder.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.m_colOrder.OptionsColumn.AllowSize = false;
            this.m_colOrder.OptionsColumn.ReadOnly = true;
            this.m_colOrder.OptionsColumn.ShowInCustomizationForm = false;
            this.m_colOrder.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // m_colOwner
            // 
            resources.ApplyResources(this.m_colOwner, "m_colOwner");
            this.m_colOwner.FieldName = "OwnerName";
            this.m_colOwner.Name = "m_colOwner";
            this.m_colOwner.OptionsColumn.AllowEdit = false;
            this.m_colOwner.OptionsColumn.AllowFocus = false;
            this.m_colOwner.OptionsColumn.ReadOnly = true;
            // 
            // m_colDrawing
            // 
            resources.ApplyResources(this.m_colDrawing, "m_colDrawing");
            this.m_colDrawing.ColumnEdit = this.m_txtDrawing;
            this.m_colDrawing.FieldName = "DrawingNumber";
            this.m_colDrawing.Name = "m_colDrawing";
            this.m_colDrawing.OptionsColumn.AllowMove = false;
            this.m_colDrawing.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.m_colDrawing.OptionsColumn.AllowSort = false;
            // 
            // m_txtDrawing
            // 
            resources.ApplyResources(this.m_txtDrawing, "m_txtDrawing");
            this.m_txtDrawing.MaxLength = 50;
            this.m_txtDrawing.Name = "m_txtDrawing";
            // 
            // m_colRev
            // 
            resources.ApplyResources(this.m_colRev, "m_colRev");
            this.m_colRev.ColumnEdit = this.m_txtRev;
            this.m_colRev.FieldName = "DrawingRevision";
            this.m_colRev.Name = "m_colRev";
            this.m_colRev.OptionsColumn.AllowMove = false;
            this.m_colRev.OptionsColumn.AllowMoveToCustomizationForm = false;
            // 
            // m_txtRev
            // 
            resources.ApplyResources(this.m_txtRev, "m_txtRev");
            this.m_txtRev.MaxLength = 10;
            this.m_txtRev.Name = "m_txtRev";
            // 
            // m_colSheet
            // 
            resources.ApplyResources(this.m_colSheet, "m_colSheet");
            this.m_colSheet.ColumnEdit = this.m_nteSheet;
            this.m_colSheet.FieldName = "DrawingSheet";
            this.m_colSheet.Name = "m_colSheet";
            this.m_colSheet.OptionsColumn.AllowMove = false;
            this.m_colSheet.OptionsColumn.AllowMoveToCustomizationForm = false;
            // 
            // m_nteSheet
            // 
            this.m_nteSheet.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.m_nteSheet, "m_nteSheet");
            this.m_nteSheet.DisplayFormat.FormatString = "d";
            this.m_nteSheet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteSheet.EditFormat.FormatString = "d";
            this.m_nteSheet.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteSheet.Mask.EditMask = resources.GetString("m_nteSheet.Mask.EditMask");
            this.m_nteSheet.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteSheet.Mask.MaskType")));
            this.m_nteSheet.Name = "m_nteSheet";
            this.m_nteSheet.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            // 
            // m_colSheets
            // 
            resources.ApplyResources(this.m_colSheets, "m_colSheets");
            this.m_colSheets.ColumnEdit = this.m_nteSheets;
            this.m_colSheets.FieldName = "DrawingSheets";
            this.m_colSheets.Name = "m_colSheets";
            this.m_colSheets.OptionsColumn.AllowMove = false;
            this.m_colSheets.OptionsColumn.AllowMoveToCustomizationForm = false;
            // 
            // m_nteSheets
            // 
            this.m_nteSheets.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.m_nteSheets, "m_nteSheets");
            this.m_nteSheets.DisplayFormat.FormatString = "d";
            this.m_nteSheets.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteSheets.EditFormat.FormatString = "d";
            this.m_nteSheets.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteSheets.Mask.EditMask = resources.GetString("m_nteSheets.Mask.EditMask");
            this.m_nteSheets.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteSheets.Mask.MaskType")));
            this.m_nteSheets.Name = "m_nteSheets";
            this.m_nteSheets.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            // 
            // m_colIsConflict
            // 
            resources.ApplyResources(this.m_colIsConflict, "m_colIsConflict");
            this.m_colIsConflict.FieldName = "IsConflict";
            this.m_colIsConflict.Name = "m_colIsConflict";
            this.m_colIsConflict.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.m_colIsConflict.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // m_colOwned
            // 
            resources.ApplyResources(this.m_colOwned, "m_colOwned");
            this.m_colOwned.FieldName = "IsCurrentUserOwner";
            this.m_colOwned.Name = "m_colOwned";
            // 
            // m_bindICircuitTreeRecord
            // 
            this.m_bindICircuitTreeRecord.AllowNew = true;
            this.m_bindICircuitTreeRecord.DataSource = typeof(ICircuitTreeRecord);
            // 
            // m_BarManager
            // 
            this.m_BarManager.AllowCustomization = false;
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_bbiDeleteConnection,
            this.m_bbiDesignCircuit,
            this.m_bbiAddConnection,
            this.m_bbiMakeDefaultCircuit,
            this.m_bbiDeleteCircuit,
            this.m_bbiGenerateHeatUpReport,
            this.m_bbiGenerateCoolDownReport,
            this.m_bbiGenerateBillOfMaterials,
            this.m_bbiGenerateMIQFabSheets,
            this.m_bbiClassIDiv1Checklist,
            this.barButtonItem1,
            this.m_bbiCopyCircuit,
            this.m_bbiClaimOwnership,
            this.barSubItem1,
            this.m_mbi_MoveConnection,
            this.barButtonItem2,
            this.m_bbiSingleSegmentReport,
            this.m_bbiSplitCircuit,
            this.bbiOverrideMIQFabSheet,
            this.m_bbiMakeTemplateCircuit});
            this.m_BarManager.MaxItemId = 29;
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
            // m_bbiDeleteConnection
            // 
            resources.ApplyResources(this.m_bbiDeleteConnection, "m_bbiDeleteConnection");
            this.m_bbiDeleteConnection.CausesValidation = true;
            this.m_bbiDeleteConnection.Id = 4;
            this.m_bbiDeleteConnection.Name = "m_bbiDeleteConnection";
            this.m_bbiDeleteConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDeleteConnection_ItemClick);
            // 
            // m_bbiDesignCircuit
            // 
            resources.ApplyResources(this.m_bbiDesignCircuit, "m_bbiDesignCircuit");
            this.m_bbiDesignCircuit.CausesValidation = true;
            this.m_bbiDesignCircuit.Id = 5;
            this.m_bbiDesignCircuit.Name = "m_bbiDesignCircuit";
            this.m_bbiDesignCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDesignCircuit_ItemClick);
            // 
            // m_bbiAddConnection
            // 
            resources.ApplyResources(this.m_bbiAddConnection, "m_bbiAddConnection");
            this.m_bbiAddConnection.CausesValidation = true;
            this.m_bbiAddConnection.Id = 6;
            this.m_bbiAddConnection.Name = "m_bbiAddConnection";
            this.m_bbiAddConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiAddConnection_ItemClick);
            // 
            // m_bbiMakeDefaultCircuit
            // 
            resources.ApplyResources(this.m_bbiMakeDefaultCircuit, "m_bbiMakeDefaultCircuit");
            this.m_bbiMakeDefaultCircuit.CausesValidation = true;
            this.m_bbiMakeDefaultCircuit.Id = 7;
            this.m_bbiMakeDefaultCircuit.Name = "m_bbiMakeDefaultCircuit";
            this.m_bbiMakeDefaultCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiMakeDefaultCircuit_ItemClick);
            // 
            // m_bbiDeleteCircuit
            // 
            resources.ApplyResources(this.m_bbiDeleteCircuit, "m_bbiDeleteCircuit");
            this.m_bbiDeleteCircuit.CausesValidation = true;
            this.m_bbiDeleteCircuit.Id = 8;
            this.m_bbiDeleteCircuit.Name = "m_bbiDeleteCircuit";
            this.m_bbiDeleteCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDeleteCircuit_ItemClick);
            // 
            // m_bbiGenerateHeatUpReport
            // 
            resources.ApplyResources(this.m_bbiGenerateHeatUpReport, "m_bbiGenerateHeatUpReport");
            this.m_bbiGenerateHeatUpReport.CausesValidation = true;
            this.m_bbiGenerateHeatUpReport.Id = 26;
            this.m_bbiGenerateHeatUpReport.Name = "m_bbiGenerateHeatUpReport";
            this.m_bbiGenerateHeatUpReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiGenerateHeatUpReport_ItemClick);
            // 
            // m_bbiGenerateCoolDownReport
            // 
            resources.ApplyResources(this.m_bbiGenerateCoolDownReport, "m_bbiGenerateCoolDownReport");
            this.m_bbiGenerateCoolDownReport.CausesValidation = true;
            this.m_bbiGenerateCoolDownReport.Id = 28;
            this.m_bbiGenerateCoolDownReport.Name = "m_bbiGenerateCoolDownReport";
            this.m_bbiGenerateCoolDownReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiGenerateCoolDownReport_ItemClick);
            // 
            // m_bbiGenerateBillOfMaterials
            // 
            resources.ApplyResources(this.m_bbiGenerateBillOfMaterials, "m_bbiGenerateBillOfMaterials");
            this.m_bbiGenerateBillOfMaterials.CausesValidation = true;
            this.m_bbiGenerateBillOfMaterials.Id = 11;
            this.m_bbiGenerateBillOfMaterials.Name = "m_bbiGenerateBillOfMaterials";
            this.m_bbiGenerateBillOfMaterials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiGenerateBillOfMaterials_ItemClick);
            // 
            // m_bbiGenerateMIQFabSheets
            // 
            resources.ApplyResources(this.m_bbiGenerateMIQFabSheets, "m_bbiGenerateMIQFabSheets");
            this.m_bbiGenerateMIQFabSheets.CausesValidation = true;
            this.m_bbiGenerateMIQFabSheets.Id = 13;
            this.m_bbiGenerateMIQFabSheets.Name = "m_bbiGenerateMIQFabSheets";
            this.m_bbiGenerateMIQFabSheets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiGenerateMIQFabSheets_ItemClick);
            // 
            // m_bbiClassIDiv1Checklist
            // 
            resources.ApplyResources(this.m_bbiClassIDiv1Checklist, "m_bbiClassIDiv1Checklist");
            this.m_bbiClassIDiv1Checklist.Id = 14;
            this.m_bbiClassIDiv1Checklist.Name = "m_bbiClassIDiv1Checklist";
            this.m_bbiClassIDiv1Checklist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiClassIDiv1Checklist_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // m_bbiCopyCircuit
            // 
            resources.ApplyResources(this.m_bbiCopyCircuit, "m_bbiCopyCircuit");
            this.m_bbiCopyCircuit.CausesValidation = true;
            this.m_bbiCopyCircuit.Id = 16;
            this.m_bbiCopyCircuit.Name = "m_bbiCopyCircuit";
            this.m_bbiCopyCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiCopyCircuit_ItemClick);
            // 
            // m_bbiClaimOwnership
            // 
            resources.ApplyResources(this.m_bbiClaimOwnership, "m_bbiClaimOwnership");
            this.m_bbiClaimOwnership.Id = 17;
            this.m_bbiClaimOwnership.Name = "m_bbiClaimOwnership";
            this.m_bbiClaimOwnership.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiClaimOwnership_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 18;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // m_mbi_MoveConnection
            // 
            resources.ApplyResources(this.m_mbi_MoveConnection, "m_mbi_MoveConnection");
            this.m_mbi_MoveConnection.CausesValidation = true;
            this.m_mbi_MoveConnection.Id = 19;
            this.m_mbi_MoveConnection.Name = "m_mbi_MoveConnection";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 20;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // m_bbiSingleSegmentReport
            // 
            resources.ApplyResources(this.m_bbiSingleSegmentReport, "m_bbiSingleSegmentReport");
            this.m_bbiSingleSegmentReport.Id = 21;
            this.m_bbiSingleSegmentReport.Name = "m_bbiSingleSegmentReport";
            this.m_bbiSingleSegmentReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiSingleSegmentReport_ItemClick);
            // 
            // m_bbiSplitCircuit
            // 
            resources.ApplyResources(this.m_bbiSplitCircuit, "m_bbiSplitCircuit");
            this.m_bbiSplitCircuit.Id = 22;
            this.m_bbiSplitCircuit.Name = "m_bbiSplitCircuit";
            this.m_bbiSplitCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiSplitCircuit_ItemClick);
            // 
            // bbiOverrideMIQFabSheet
            // 
            resources.ApplyResources(this.bbiOverrideMIQFabSheet, "bbiOverrideMIQFabSheet");
            this.bbiOverrideMIQFabSheet.Id = 23;
            this.bbiOverrideMIQFabSheet.Name = "bbiOverrideMIQFabSheet";
            this.bbiOverrideMIQFabSheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOverrideMIQFabSheet_ItemClick);
            // 
            // m_bbiMakeTemplateCircuit
            // 
            resources.ApplyResources(this.m_bbiMakeTemplateCircuit, "m_bbiMakeTemplateCircuit");
            this.m_bbiMakeTemplateCircuit.Id = 24;
            this.m_bbiMakeTemplateCircuit.Name = "m_bbiMakeTemplateCircuit";
            this.m_bbiMakeTemplateCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiMakeTemplateCircuit_ItemClick);
            // 
            // m_imgsNodeState
            // 
            this.m_imgsNodeState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imgsNodeState.ImageStream")));
            this.m_imgsNodeState.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imgsNodeState.Images.SetKeyName(0, "CalculatorHS.png");
            this.m_imgsNodeState.Images.SetKeyName(1, "OK.png");
            this.m_imgsNodeState.Images.SetKeyName(2, "ErrorIndicator.png");
            this.m_imgsNodeState.Images.SetKeyName(3, "OK_warning.png");
            this.m_imgsNodeState.Images.SetKeyName(4, "Warning.png");
            // 
            // m_lblDefaultCircuitName
            // 
            this.m_lblDefaultCircuitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "DefaultCircuitName", true));
            resources.ApplyResources(this.m_lblDefaultCircuitName, "m_lblDefaultCircuitName");
            this.m_lblDefaultCircuitName.Name = "m_lblDefaultCircuitName";
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // m_lblCircuitCount
            // 
            resources.ApplyResources(this.m_lblCircuitCount, "m_lblCircuitCount");
            this.m_lblCircuitCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "CircuitCountDisplay", true));
            this.m_lblCircuitCount.Name = "m_lblCircuitCount";
            // 
            // m_ceViewAllCircuits
            // 
            resources.ApplyResources(this.m_ceViewAllCircuits, "m_ceViewAllCircuits");
            this.m_ceViewAllCircuits.MenuManager = this.m_BarManager;
            this.m_ceViewAllCircuits.Name = "m_ceViewAllCircuits";
            this.m_ceViewAllCircuits.Properties.Caption = resources.GetString("m_ceViewAllCircuits.Properties.Caption");
            this.m_ceViewAllCircuits.CheckedChanged += new System.EventHandler(this.m_ceViewAllCircuits_CheckedChanged);
            // 
            // m_slueTemplateCircuits
            // 
            resources.ApplyResources(this.m_slueTemplateCircuits, "m_slueTemplateCircuits");
            this.m_slueTemplateCircuits.MenuManager = this.m_BarManager;
            this.m_slueTemplateCircuits.Name = "m_slueTemplateCircuits";
            this.m_slueTemplateCircuits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_slueTemplateCircuits.Properties.Buttons"))))});
            this.m_slueTemplateCircuits.Properties.DataSource = this.m_bindTemplates;
            this.m_slueTemplateCircuits.Properties.DisplayMember = "Name";
            this.m_slueTemplateCircuits.Properties.NullText = resources.GetString("m_slueTemplateCircuits.Properties.NullText");
            this.m_slueTemplateCircuits.Properties.PopupView = this.searchLookUpEdit1View;
            this.m_slueTemplateCircuits.Properties.ShowFooter = false;
            this.m_slueTemplateCircuits.Properties.ValueMember = "CircuitID";
            this.m_slueTemplateCircuits.EditValueChanged += new System.EventHandler(this.m_slueTemplateCircuits_EditValueChanged);
            // 
            // m_bindTemplates
            // 
            this.m_bindTemplates.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Circuit);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // m_toolTipController
            // 
            this.m_toolTipController.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.m_toolTipController_DefaultController_GetActiveObjectInfo);
            // 
            // m_menuCircuit
            // 
            this.m_menuCircuit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiClaimOwnership),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDesignCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiAddConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiMakeDefaultCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiCopyCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDeleteCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiGenerateHeatUpReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiGenerateCoolDownReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiGenerateBillOfMaterials),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiGenerateMIQFabSheets),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOverrideMIQFabSheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiClassIDiv1Checklist),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiSingleSegmentReport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.m_bbiSplitCircuit, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiMakeTemplateCircuit)});
            this.m_menuCircuit.Manager = this.m_BarManager;
            this.m_menuCircuit.Name = "m_menuCircuit";
            // 
            // m_menuConnection
            // 
            this.m_menuConnection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDeleteConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_mbi_MoveConnection)});
            this.m_menuConnection.Manager = this.m_BarManager;
            this.m_menuConnection.Name = "m_menuConnection";
            // 
            // CircuitTree
            // 
            this.m_toolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gcCircuitManager);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CircuitTree";
            ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitManager)).EndInit();
            this.m_gcCircuitManager.ResumeLayout(false);
            this.m_tlpCircuitManager.ResumeLayout(false);
            this.m_tlpCircuitManager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteSheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindICircuitTreeRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceViewAllCircuits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_slueTemplateCircuits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuCircuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl m_gcCircuitManager;
        private System.Windows.Forms.TableLayoutPanel m_tlpCircuitManager;
        private DevExpress.XtraTreeList.TreeList m_treeCircuitManager;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colName;
        private System.Windows.Forms.ImageList m_imgsNodeState;
        private DevExpress.XtraBars.PopupMenu m_menuCircuit;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu m_menuConnection;
        private DevExpress.XtraBars.BarButtonItem m_bbiDeleteConnection;
        private DevExpress.XtraBars.BarButtonItem m_bbiDesignCircuit;
        private DevExpress.XtraBars.BarButtonItem m_bbiAddConnection;
        private DevExpress.XtraBars.BarButtonItem m_bbiMakeDefaultCircuit;
        private DevExpress.XtraBars.BarButtonItem m_bbiDeleteCircuit;
        private System.Windows.Forms.BindingSource m_bindProject;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblCircuitCount;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblDefaultCircuitName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOrder;
        private System.Windows.Forms.BindingSource m_bindICircuitTreeRecord;
        private DevExpress.XtraBars.BarButtonItem m_bbiGenerateBillOfMaterials;
        private DevExpress.XtraBars.BarButtonItem m_bbiGenerateMIQFabSheets;
        private DevExpress.XtraBars.BarButtonItem m_bbiClassIDiv1Checklist;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colDrawing;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtDrawing;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colRev;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtRev;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colSheet;
        private Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit m_nteSheet;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colSheets;
        private Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit m_nteSheets;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem m_bbiCopyCircuit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOwner;
        private DevExpress.XtraBars.BarButtonItem m_bbiClaimOwnership;
        private DevExpress.XtraEditors.CheckEdit m_ceViewAllCircuits;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colIsConflict;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOwned;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem m_mbi_MoveConnection;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem m_bbiSingleSegmentReport;
        private DevExpress.Utils.DefaultToolTipController m_toolTipController;
        private DevExpress.XtraBars.BarButtonItem m_bbiSplitCircuit;
        private DevExpress.XtraBars.BarButtonItem bbiOverrideMIQFabSheet;
        private DevExpress.XtraBars.BarButtonItem m_bbiMakeTemplateCircuit;
        private DevExpress.XtraEditors.SearchLookUpEdit m_slueTemplateCircuits;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.BindingSource m_bindTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarButtonItem m_bbiGenerateHeatUpReport;
        private DevExpress.XtraBars.BarButtonItem m_bbiGenerateCoolDownReport;
    }
}
