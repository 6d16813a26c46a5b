namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
   partial class ExternalLoadCircuitTreeControl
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalLoadCircuitTreeControl));
         this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
         this.m_gcCircuitManager = new DevExpress.XtraEditors.GroupControl();
         this.m_tlpCircuitManager = new System.Windows.Forms.TableLayoutPanel();
         this.m_treeCircuitManager = new DevExpress.XtraTreeList.TreeList();
         this.m_colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtName = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
         this.m_colOrder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_colOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_colPipeNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtPipeNumber = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
         this.m_colArea = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtArea = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
         this.m_colWorkPackage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtWorkPackage = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
         this.m_colModule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtModule = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
         this.m_colHeaterNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
         this.m_txtHeaterNumber = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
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
         this.m_bindCircuitTreeExternalLoadRecord = new System.Windows.Forms.BindingSource(this.components);
         this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.m_bbiCopyExternalLoad = new DevExpress.XtraBars.BarButtonItem();
         this.m_bbiDeleteExternalLoad = new DevExpress.XtraBars.BarButtonItem();
         this.m_bbiGenerateBOM = new DevExpress.XtraBars.BarButtonItem();
         this.m_bbiClaimOwnership = new DevExpress.XtraBars.BarButtonItem();
         this.m_bbiMakeDefaultLoad = new DevExpress.XtraBars.BarButtonItem();
         this.m_btnNewCircuit = new DevExpress.XtraEditors.SimpleButton();
         this.m_lblCircuitCount = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
         this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
         this.m_ceViewAllCircuits = new DevExpress.XtraEditors.CheckEdit();
         this.m_imgsNodeState = new System.Windows.Forms.ImageList(this.components);
         this.m_menuExternalLoad = new DevExpress.XtraBars.PopupMenu(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitManager)).BeginInit();
         this.m_gcCircuitManager.SuspendLayout();
         this.m_tlpCircuitManager.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitManager)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtPipeNumber)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtArea)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtModule)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaterNumber)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtDrawing)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtRev)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_nteSheet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_nteSheets)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitTreeExternalLoadRecord)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ceViewAllCircuits.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_menuExternalLoad)).BeginInit();
         this.SuspendLayout();
         // 
         // repositoryItemCheckEdit1
         // 
         resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
         this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
         // 
         // m_gcCircuitManager
         // 
         this.m_gcCircuitManager.Controls.Add(this.m_tlpCircuitManager);
         resources.ApplyResources(this.m_gcCircuitManager, "m_gcCircuitManager");
         this.m_gcCircuitManager.Name = "m_gcCircuitManager";
         // 
         // m_tlpCircuitManager
         // 
         this.m_tlpCircuitManager.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(this.m_tlpCircuitManager, "m_tlpCircuitManager");
         this.m_tlpCircuitManager.Controls.Add(this.m_treeCircuitManager, 0, 1);
         this.m_tlpCircuitManager.Controls.Add(this.m_btnNewCircuit, 0, 0);
         this.m_tlpCircuitManager.Controls.Add(this.m_lblCircuitCount, 1, 0);
         this.m_tlpCircuitManager.Controls.Add(this.m_ceViewAllCircuits, 2, 0);
         this.m_tlpCircuitManager.Name = "m_tlpCircuitManager";
         // 
         // m_treeCircuitManager
         // 
         this.m_treeCircuitManager.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_colName,
            this.m_colOrder,
            this.m_colOwner,
            this.m_colPipeNumber,
            this.m_colArea,
            this.m_colWorkPackage,
            this.m_colModule,
            this.m_colHeaterNumber,
            this.m_colDrawing,
            this.m_colRev,
            this.m_colSheet,
            this.m_colSheets,
            this.m_colIsConflict,
            this.m_colOwned});
         this.m_tlpCircuitManager.SetColumnSpan(this.m_treeCircuitManager, 3);
         this.m_treeCircuitManager.DataSource = this.m_bindCircuitTreeExternalLoadRecord;
         resources.ApplyResources(this.m_treeCircuitManager, "m_treeCircuitManager");
         this.m_treeCircuitManager.MenuManager = this.m_BarManager;
         this.m_treeCircuitManager.Name = "m_treeCircuitManager";
         this.m_treeCircuitManager.OptionsBehavior.ResizeNodes = false;
         this.m_treeCircuitManager.OptionsLayout.AddNewColumns = false;
         this.m_treeCircuitManager.OptionsMenu.EnableFooterMenu = false;
         this.m_treeCircuitManager.OptionsMenu.ShowAutoFilterRowItem = false;
         this.m_treeCircuitManager.OptionsPrint.UsePrintStyles = true;
         this.m_treeCircuitManager.OptionsView.ShowHorzLines = false;
         this.m_treeCircuitManager.OptionsView.ShowIndicator = false;
         this.m_treeCircuitManager.OptionsView.ShowVertLines = false;
         this.m_treeCircuitManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_txtDrawing,
            this.m_txtRev,
            this.m_nteSheet,
            this.m_nteSheets,
            this.m_txtName,
            this.m_txtPipeNumber,
            this.m_txtArea,
            this.m_txtWorkPackage,
            this.m_txtModule,
            this.m_txtHeaterNumber});
         this.m_treeCircuitManager.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.m_treeCircuitManager_GetStateImage);
         this.m_treeCircuitManager.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.m_treeCircuitManager_NodeCellStyle);
         this.m_treeCircuitManager.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_treeCircuitManager_FocusedNodeChanged);
         this.m_treeCircuitManager.InvalidNodeException += new DevExpress.XtraTreeList.InvalidNodeExceptionEventHandler(this.m_treeCircuitManager_InvalidNodeException);
         this.m_treeCircuitManager.ValidateNode += new DevExpress.XtraTreeList.ValidateNodeEventHandler(this.m_treeCircuitManager_ValidateNode);
         this.m_treeCircuitManager.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_treeCircuitManager_PopupMenuShowing);
         this.m_treeCircuitManager.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_treeCircuitManager_ShowingEditor);
         this.m_treeCircuitManager.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.m_treeCircuitManager_FilterNode);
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
         this.m_txtName.MaxLength = 50;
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
         // m_colPipeNumber
         // 
         resources.ApplyResources(this.m_colPipeNumber, "m_colPipeNumber");
         this.m_colPipeNumber.ColumnEdit = this.m_txtPipeNumber;
         this.m_colPipeNumber.FieldName = "PipeNumber";
         this.m_colPipeNumber.Name = "m_colPipeNumber";
         // 
         // m_txtPipeNumber
         // 
         resources.ApplyResources(this.m_txtPipeNumber, "m_txtPipeNumber");
         this.m_txtPipeNumber.MaxLength = 50;
         this.m_txtPipeNumber.Name = "m_txtPipeNumber";
         // 
         // m_colArea
         // 
         resources.ApplyResources(this.m_colArea, "m_colArea");
         this.m_colArea.ColumnEdit = this.m_txtArea;
         this.m_colArea.FieldName = "Area";
         this.m_colArea.Name = "m_colArea";
         // 
         // m_txtArea
         // 
         resources.ApplyResources(this.m_txtArea, "m_txtArea");
         this.m_txtArea.MaxLength = 50;
         this.m_txtArea.Name = "m_txtArea";
         // 
         // m_colWorkPackage
         // 
         resources.ApplyResources(this.m_colWorkPackage, "m_colWorkPackage");
         this.m_colWorkPackage.ColumnEdit = this.m_txtWorkPackage;
         this.m_colWorkPackage.FieldName = "WorkPackage";
         this.m_colWorkPackage.Name = "m_colWorkPackage";
         // 
         // m_txtWorkPackage
         // 
         resources.ApplyResources(this.m_txtWorkPackage, "m_txtWorkPackage");
         this.m_txtWorkPackage.MaxLength = 50;
         this.m_txtWorkPackage.Name = "m_txtWorkPackage";
         // 
         // m_colModule
         // 
         resources.ApplyResources(this.m_colModule, "m_colModule");
         this.m_colModule.ColumnEdit = this.m_txtModule;
         this.m_colModule.FieldName = "Module";
         this.m_colModule.Name = "m_colModule";
         // 
         // m_txtModule
         // 
         resources.ApplyResources(this.m_txtModule, "m_txtModule");
         this.m_txtModule.MaxLength = 50;
         this.m_txtModule.Name = "m_txtModule";
         // 
         // m_colHeaterNumber
         // 
         resources.ApplyResources(this.m_colHeaterNumber, "m_colHeaterNumber");
         this.m_colHeaterNumber.ColumnEdit = this.m_txtHeaterNumber;
         this.m_colHeaterNumber.FieldName = "HeaterNumber";
         this.m_colHeaterNumber.Name = "m_colHeaterNumber";
         this.m_colHeaterNumber.OptionsColumn.AllowMove = false;
         this.m_colHeaterNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
         this.m_colHeaterNumber.OptionsColumn.AllowSort = false;
         // 
         // m_txtHeaterNumber
         // 
         resources.ApplyResources(this.m_txtHeaterNumber, "m_txtHeaterNumber");
         this.m_txtHeaterNumber.MaxLength = 50;
         this.m_txtHeaterNumber.Name = "m_txtHeaterNumber";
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
         // m_bindCircuitTreeExternalLoadRecord
         // 
         this.m_bindCircuitTreeExternalLoadRecord.AllowNew = true;
         this.m_bindCircuitTreeExternalLoadRecord.DataSource = typeof(CircuitTreeExternalLoadRecord);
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
            this.m_bbiCopyExternalLoad,
            this.m_bbiDeleteExternalLoad,
            this.m_bbiGenerateBOM,
            this.m_bbiClaimOwnership,
            this.m_bbiMakeDefaultLoad});
         this.m_BarManager.MaxItemId = 24;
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
         // m_bbiCopyExternalLoad
         // 
         resources.ApplyResources(this.m_bbiCopyExternalLoad, "m_bbiCopyExternalLoad");
         this.m_bbiCopyExternalLoad.Id = 19;
         this.m_bbiCopyExternalLoad.Name = "m_bbiCopyExternalLoad";
         this.m_bbiCopyExternalLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiCopyExternalLoad_ItemClick);
         // 
         // m_bbiDeleteExternalLoad
         // 
         resources.ApplyResources(this.m_bbiDeleteExternalLoad, "m_bbiDeleteExternalLoad");
         this.m_bbiDeleteExternalLoad.Id = 20;
         this.m_bbiDeleteExternalLoad.Name = "m_bbiDeleteExternalLoad";
         this.m_bbiDeleteExternalLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDeleteExternalLoad_ItemClick);
         // 
         // m_bbiGenerateBOM
         // 
         resources.ApplyResources(this.m_bbiGenerateBOM, "m_bbiGenerateBOM");
         this.m_bbiGenerateBOM.Id = 21;
         this.m_bbiGenerateBOM.Name = "m_bbiGenerateBOM";
         this.m_bbiGenerateBOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiGenerateBoM_ItemClick);
         // 
         // m_bbiClaimOwnership
         // 
         resources.ApplyResources(this.m_bbiClaimOwnership, "m_bbiClaimOwnership");
         this.m_bbiClaimOwnership.Id = 22;
         this.m_bbiClaimOwnership.Name = "m_bbiClaimOwnership";
         this.m_bbiClaimOwnership.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiClaimOwnership_ItemClick);
         // 
         // m_bbiMakeDefaultLoad
         // 
         resources.ApplyResources(this.m_bbiMakeDefaultLoad, "m_bbiMakeDefaultLoad");
         this.m_bbiMakeDefaultLoad.Id = 23;
         this.m_bbiMakeDefaultLoad.Name = "m_bbiMakeDefaultLoad";
         this.m_bbiMakeDefaultLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiMakeDefaultExternalLoad_ItemClick);
         // 
         // m_btnNewCircuit
         // 
         resources.ApplyResources(this.m_btnNewCircuit, "m_btnNewCircuit");
         this.m_btnNewCircuit.Appearance.Options.UseTextOptions = true;
         this.m_btnNewCircuit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.m_btnNewCircuit.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
         this.m_btnNewCircuit.Name = "m_btnNewCircuit";
         this.m_btnNewCircuit.Click += new System.EventHandler(this.m_btnNewCircuit_Click);
         // 
         // m_lblCircuitCount
         // 
         resources.ApplyResources(this.m_lblCircuitCount, "m_lblCircuitCount");
         this.m_lblCircuitCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "ExternalLoadCountDisplay", true));
         this.m_lblCircuitCount.Name = "m_lblCircuitCount";
         // 
         // m_bindProject
         // 
         this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
         // 
         // m_ceViewAllCircuits
         // 
         resources.ApplyResources(this.m_ceViewAllCircuits, "m_ceViewAllCircuits");
         this.m_ceViewAllCircuits.Name = "m_ceViewAllCircuits";
         this.m_ceViewAllCircuits.Properties.Caption = resources.GetString("m_ceViewAllCircuits.Properties.Caption");
         this.m_ceViewAllCircuits.CheckedChanged += new System.EventHandler(this.m_ceViewAllCircuits_CheckedChanged);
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
         // m_menuExternalLoad
         // 
         this.m_menuExternalLoad.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiCopyExternalLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDeleteExternalLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiGenerateBOM),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiClaimOwnership),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiMakeDefaultLoad)});
         this.m_menuExternalLoad.Manager = this.m_BarManager;
         this.m_menuExternalLoad.Name = "m_menuExternalLoad";
         // 
         // ExternalLoadCircuitTreeControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.m_gcCircuitManager);
         this.Controls.Add(this.barDockControlLeft);
         this.Controls.Add(this.barDockControlRight);
         this.Controls.Add(this.barDockControlBottom);
         this.Controls.Add(this.barDockControlTop);
         this.Name = "ExternalLoadCircuitTreeControl";
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitManager)).EndInit();
         this.m_gcCircuitManager.ResumeLayout(false);
         this.m_tlpCircuitManager.ResumeLayout(false);
         this.m_tlpCircuitManager.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtPipeNumber)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtArea)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtModule)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtHeaterNumber)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtDrawing)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_txtRev)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_nteSheet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_nteSheets)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitTreeExternalLoadRecord)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_ceViewAllCircuits.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_menuExternalLoad)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraEditors.GroupControl m_gcCircuitManager;
      private System.Windows.Forms.TableLayoutPanel m_tlpCircuitManager;
      private DevExpress.XtraTreeList.TreeList m_treeCircuitManager;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colName;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtName;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOrder;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOwner;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colDrawing;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtDrawing;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colRev;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtRev;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colSheet;
      private Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit m_nteSheet;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colSheets;
      private Galvinia.Client.Main.CustomControls.RepositoryItemNumericTextEdit m_nteSheets;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colIsConflict;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colOwned;
      private DevExpress.XtraEditors.SimpleButton m_btnNewCircuit;
      private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblCircuitCount;
      private DevExpress.XtraEditors.CheckEdit m_ceViewAllCircuits;
      private System.Windows.Forms.BindingSource m_bindProject;
      private DevExpress.XtraBars.BarManager m_BarManager;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private System.Windows.Forms.ImageList m_imgsNodeState;
      private System.Windows.Forms.BindingSource m_bindCircuitTreeExternalLoadRecord;
      private DevExpress.XtraBars.PopupMenu m_menuExternalLoad;
      private DevExpress.XtraBars.BarButtonItem m_bbiCopyExternalLoad;
      private DevExpress.XtraBars.BarButtonItem m_bbiDeleteExternalLoad;
      private DevExpress.XtraBars.BarButtonItem m_bbiGenerateBOM;
      private DevExpress.XtraBars.BarButtonItem m_bbiClaimOwnership;
      private DevExpress.XtraBars.BarButtonItem m_bbiMakeDefaultLoad;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colPipeNumber;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtPipeNumber;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colArea;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtArea;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colWorkPackage;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtWorkPackage;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colModule;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtModule;
      private DevExpress.XtraTreeList.Columns.TreeListColumn m_colHeaterNumber;
      private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtHeaterNumber;
      private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
   }
}
