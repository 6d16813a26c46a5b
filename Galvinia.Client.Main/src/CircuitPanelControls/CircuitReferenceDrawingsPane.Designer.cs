namespace Galvinia.Client.Main.CircuitPanelControls
{
    partial class CircuitReferenceDrawingsPane
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitReferenceDrawingsPane));
            this.m_lcCircuitReferenceDrawings = new DevExpress.XtraLayout.LayoutControl();
            this.btnGetTemplate = new System.Windows.Forms.Button();
            this.btnImportCircuitReferenceDrawings = new System.Windows.Forms.Button();
            this.m_lblReferenceDrawingsGridCaption = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_gridReferenceDrawings = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindEditableCircuitReferenceDrawing = new System.Windows.Forms.BindingSource();
            this.m_gvReferenceDrawings = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colCircuitReferenceDrawingID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitReferenceDrawingNumber = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.colCircuitReferenceDrawingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueCircuitReferenceDrawingType = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.m_bindCircuitReferenceDrawingType = new System.Windows.Forms.BindingSource();
            this.colRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitReferenceDrawingRevision = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.colReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_deCircuitReferenceDrawingReceived = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.m_lueCircuitReferenceLkist = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.m_bindCircuitReferenceDrawing = new System.Windows.Forms.BindingSource();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Received = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lcgCircuitReferenceDrawings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciReferenceDrawingsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciReferenceDrawingsGridCaption = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCircuitReferenceDrawing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_bindCircuit = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitReferenceDrawings)).BeginInit();
            this.m_lcCircuitReferenceDrawings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridReferenceDrawings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableCircuitReferenceDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvReferenceDrawings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitReferenceDrawingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitReferenceDrawingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitReferenceDrawingRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deCircuitReferenceDrawingReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitReferenceLkist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitReferenceDrawings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReferenceDrawingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReferenceDrawingsGridCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitReferenceDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcCircuitReferenceDrawings
            // 
            resources.ApplyResources(this.m_lcCircuitReferenceDrawings, "m_lcCircuitReferenceDrawings");
            this.m_lcCircuitReferenceDrawings.AllowCustomization = false;
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutGroupCaption.Image")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.GradientMode")));
            this.m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("m_lcCircuitReferenceDrawings.Appearance.DisabledLayoutItem.Image")));
            this.m_lcCircuitReferenceDrawings.Controls.Add(this.btnGetTemplate);
            this.m_lcCircuitReferenceDrawings.Controls.Add(this.btnImportCircuitReferenceDrawings);
            this.m_lcCircuitReferenceDrawings.Controls.Add(this.m_lblReferenceDrawingsGridCaption);
            this.m_lcCircuitReferenceDrawings.Controls.Add(this.m_gridReferenceDrawings);
            this.m_lcCircuitReferenceDrawings.Controls.Add(this.m_lueCircuitReferenceLkist);
            this.m_lcCircuitReferenceDrawings.Name = "m_lcCircuitReferenceDrawings";
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceGroupCaption.Image")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("m_lcCircuitReferenceDrawings.OptionsPrint.AppearanceItemCaption.Image")));
            this.m_lcCircuitReferenceDrawings.Root = this.m_lcgCircuitReferenceDrawings;
            // 
            // btnGetTemplate
            // 
            resources.ApplyResources(this.btnGetTemplate, "btnGetTemplate");
            this.btnGetTemplate.Name = "btnGetTemplate";
            this.btnGetTemplate.UseVisualStyleBackColor = true;
            this.btnGetTemplate.Click += new System.EventHandler(this.btnGetTemplate_Click);
            // 
            // btnImportCircuitReferenceDrawings
            // 
            resources.ApplyResources(this.btnImportCircuitReferenceDrawings, "btnImportCircuitReferenceDrawings");
            this.btnImportCircuitReferenceDrawings.Name = "btnImportCircuitReferenceDrawings";
            this.btnImportCircuitReferenceDrawings.UseVisualStyleBackColor = true;
            this.btnImportCircuitReferenceDrawings.Click += new System.EventHandler(this.btnImportCircuitReferenceDrawings_Click);
            // 
            // m_lblReferenceDrawingsGridCaption
            // 
            resources.ApplyResources(this.m_lblReferenceDrawingsGridCaption, "m_lblReferenceDrawingsGridCaption");
            this.m_lblReferenceDrawingsGridCaption.Appearance.FontSizeDelta = ((int)(resources.GetObject("m_lblReferenceDrawingsGridCaption.Appearance.FontSizeDelta")));
            this.m_lblReferenceDrawingsGridCaption.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_lblReferenceDrawingsGridCaption.Appearance.FontStyleDelta")));
            this.m_lblReferenceDrawingsGridCaption.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_lblReferenceDrawingsGridCaption.Appearance.GradientMode")));
            this.m_lblReferenceDrawingsGridCaption.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("m_lblReferenceDrawingsGridCaption.Appearance.Image")));
            this.m_lblReferenceDrawingsGridCaption.Appearance.Options.UseTextOptions = true;
            this.m_lblReferenceDrawingsGridCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.m_lblReferenceDrawingsGridCaption.Name = "m_lblReferenceDrawingsGridCaption";
            this.m_lblReferenceDrawingsGridCaption.StyleController = this.m_lcCircuitReferenceDrawings;
            // 
            // m_gridReferenceDrawings
            // 
            resources.ApplyResources(this.m_gridReferenceDrawings, "m_gridReferenceDrawings");
            this.m_gridReferenceDrawings.DataSource = this.m_bindEditableCircuitReferenceDrawing;
            this.m_gridReferenceDrawings.EmbeddedNavigator.AccessibleDescription = resources.GetString("m_gridReferenceDrawings.EmbeddedNavigator.AccessibleDescription");
            this.m_gridReferenceDrawings.EmbeddedNavigator.AccessibleName = resources.GetString("m_gridReferenceDrawings.EmbeddedNavigator.AccessibleName");
            this.m_gridReferenceDrawings.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.Anchor")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.BackgroundImage")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.ImeMode")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.Margin")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.MaximumSize")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.TextLocation")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.ToolTip = resources.GetString("m_gridReferenceDrawings.EmbeddedNavigator.ToolTip");
            this.m_gridReferenceDrawings.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridReferenceDrawings.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridReferenceDrawings.EmbeddedNavigator.ToolTipTitle = resources.GetString("m_gridReferenceDrawings.EmbeddedNavigator.ToolTipTitle");
            this.m_gridReferenceDrawings.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.m_gridReferenceDrawings_EmbeddedNavigator_ButtonClick);
            this.m_gridReferenceDrawings.FocusedView = this.m_gvReferenceDrawings;
            this.m_gridReferenceDrawings.MainView = this.m_gvReferenceDrawings;
            this.m_gridReferenceDrawings.Name = "m_gridReferenceDrawings";
            this.m_gridReferenceDrawings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_lueCircuitReferenceDrawingType,
            this.m_txtCircuitReferenceDrawingNumber,
            this.m_txtCircuitReferenceDrawingRevision,
            this.m_deCircuitReferenceDrawingReceived});
            this.m_gridReferenceDrawings.ShowOnlyPredefinedDetails = true;
            this.m_gridReferenceDrawings.UseEmbeddedNavigator = true;
            this.m_gridReferenceDrawings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvReferenceDrawings});
            // 
            // m_bindEditableCircuitReferenceDrawing
            // 
            this.m_bindEditableCircuitReferenceDrawing.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableCircuitReferenceDrawing);
            this.m_bindEditableCircuitReferenceDrawing.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.m_bindEditableCircuitReferenceDrawing_ListChanged);
            // 
            // m_gvReferenceDrawings
            // 
            this.m_gvReferenceDrawings.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvReferenceDrawings.Appearance.EvenRow.BackColor")));
            this.m_gvReferenceDrawings.Appearance.EvenRow.FontSizeDelta = ((int)(resources.GetObject("m_gvReferenceDrawings.Appearance.EvenRow.FontSizeDelta")));
            this.m_gvReferenceDrawings.Appearance.EvenRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_gvReferenceDrawings.Appearance.EvenRow.FontStyleDelta")));
            this.m_gvReferenceDrawings.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_gvReferenceDrawings.Appearance.EvenRow.GradientMode")));
            this.m_gvReferenceDrawings.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("m_gvReferenceDrawings.Appearance.EvenRow.Image")));
            this.m_gvReferenceDrawings.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvReferenceDrawings.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.BackColor")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.Font")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.FontSizeDelta = ((int)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.FontSizeDelta")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.FontStyleDelta")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.ForeColor")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.GradientMode")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("m_gvReferenceDrawings.Appearance.GroupRow.Image")));
            this.m_gvReferenceDrawings.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvReferenceDrawings.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvReferenceDrawings.Appearance.GroupRow.Options.UseForeColor = true;
            resources.ApplyResources(this.m_gvReferenceDrawings, "m_gvReferenceDrawings");
            this.m_gvReferenceDrawings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCircuitReferenceDrawingID,
            this.colNumber,
            this.colCircuitReferenceDrawingType,
            this.colRevision,
            this.colReceived});
            this.m_gvReferenceDrawings.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.CircuitReferenceDrawing;
            this.m_gvReferenceDrawings.GridControl = this.m_gridReferenceDrawings;
            this.m_gvReferenceDrawings.Name = "m_gvReferenceDrawings";
            this.m_gvReferenceDrawings.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvReferenceDrawings.OptionsCustomization.AllowFilter = false;
            this.m_gvReferenceDrawings.OptionsCustomization.AllowGroup = false;
            this.m_gvReferenceDrawings.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvReferenceDrawings.OptionsMenu.EnableColumnMenu = false;
            this.m_gvReferenceDrawings.OptionsMenu.EnableFooterMenu = false;
            this.m_gvReferenceDrawings.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvReferenceDrawings.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvReferenceDrawings.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvReferenceDrawings.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvReferenceDrawings.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvReferenceDrawings.OptionsView.ShowGroupPanel = false;
            this.m_gvReferenceDrawings.ReadOnly = false;
            this.m_gvReferenceDrawings.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.m_gvReferenceDrawings_InvalidRowException);
            this.m_gvReferenceDrawings.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.m_gvReferenceDrawings_ValidateRow);
            // 
            // colCircuitReferenceDrawingID
            // 
            resources.ApplyResources(this.colCircuitReferenceDrawingID, "colCircuitReferenceDrawingID");
            this.colCircuitReferenceDrawingID.FieldName = "CircuitReferenceDrawingID";
            this.colCircuitReferenceDrawingID.Name = "colCircuitReferenceDrawingID";
            this.colCircuitReferenceDrawingID.OptionsColumn.ReadOnly = true;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.ColumnEdit = this.m_txtCircuitReferenceDrawingNumber;
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            // 
            // m_txtCircuitReferenceDrawingNumber
            // 
            resources.ApplyResources(this.m_txtCircuitReferenceDrawingNumber, "m_txtCircuitReferenceDrawingNumber");
            this.m_txtCircuitReferenceDrawingNumber.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.AutoComplete")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.BeepOnError = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.BeepOnError")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.EditMask = resources.GetString("m_txtCircuitReferenceDrawingNumber.Mask.EditMask");
            this.m_txtCircuitReferenceDrawingNumber.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.IgnoreMaskBlank")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.MaskType")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.PlaceHolder = ((char)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.PlaceHolder")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.SaveLiteral = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.SaveLiteral")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.ShowPlaceHolders")));
            this.m_txtCircuitReferenceDrawingNumber.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingNumber.Mask.UseMaskAsDisplayFormat")));
            this.m_txtCircuitReferenceDrawingNumber.MaxLength = 50;
            this.m_txtCircuitReferenceDrawingNumber.Name = "m_txtCircuitReferenceDrawingNumber";
            // 
            // colCircuitReferenceDrawingType
            // 
            resources.ApplyResources(this.colCircuitReferenceDrawingType, "colCircuitReferenceDrawingType");
            this.colCircuitReferenceDrawingType.ColumnEdit = this.m_lueCircuitReferenceDrawingType;
            this.colCircuitReferenceDrawingType.FieldName = "DerivedCircuitReferenceDrawingType";
            this.colCircuitReferenceDrawingType.Name = "colCircuitReferenceDrawingType";
            // 
            // m_lueCircuitReferenceDrawingType
            // 
            resources.ApplyResources(this.m_lueCircuitReferenceDrawingType, "m_lueCircuitReferenceDrawingType");
            this.m_lueCircuitReferenceDrawingType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircuitReferenceDrawingType.Buttons"))))});
            this.m_lueCircuitReferenceDrawingType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueCircuitReferenceDrawingType.Columns"), resources.GetString("m_lueCircuitReferenceDrawingType.Columns1"), ((int)(resources.GetObject("m_lueCircuitReferenceDrawingType.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircuitReferenceDrawingType.Columns3"))), resources.GetString("m_lueCircuitReferenceDrawingType.Columns4"), ((bool)(resources.GetObject("m_lueCircuitReferenceDrawingType.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircuitReferenceDrawingType.Columns6"))))});
            this.m_lueCircuitReferenceDrawingType.DataSource = this.m_bindCircuitReferenceDrawingType;
            this.m_lueCircuitReferenceDrawingType.DisplayMember = "ReferenceDrawingTypeName";
            this.m_lueCircuitReferenceDrawingType.Name = "m_lueCircuitReferenceDrawingType";
            this.m_lueCircuitReferenceDrawingType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_lueCircuitReferenceDrawingType.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.m_lueCircuitReferenceDrawingType_ProcessNewValue);
            // 
            // m_bindCircuitReferenceDrawingType
            // 
            this.m_bindCircuitReferenceDrawingType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType);
            // 
            // colRevision
            // 
            resources.ApplyResources(this.colRevision, "colRevision");
            this.colRevision.ColumnEdit = this.m_txtCircuitReferenceDrawingRevision;
            this.colRevision.FieldName = "Revision";
            this.colRevision.Name = "colRevision";
            // 
            // m_txtCircuitReferenceDrawingRevision
            // 
            resources.ApplyResources(this.m_txtCircuitReferenceDrawingRevision, "m_txtCircuitReferenceDrawingRevision");
            this.m_txtCircuitReferenceDrawingRevision.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.AutoComplete")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.BeepOnError = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.BeepOnError")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.EditMask = resources.GetString("m_txtCircuitReferenceDrawingRevision.Mask.EditMask");
            this.m_txtCircuitReferenceDrawingRevision.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.IgnoreMaskBlank")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.MaskType")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.PlaceHolder = ((char)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.PlaceHolder")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.SaveLiteral = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.SaveLiteral")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.ShowPlaceHolders")));
            this.m_txtCircuitReferenceDrawingRevision.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("m_txtCircuitReferenceDrawingRevision.Mask.UseMaskAsDisplayFormat")));
            this.m_txtCircuitReferenceDrawingRevision.MaxLength = 50;
            this.m_txtCircuitReferenceDrawingRevision.Name = "m_txtCircuitReferenceDrawingRevision";
            // 
            // colReceived
            // 
            resources.ApplyResources(this.colReceived, "colReceived");
            this.colReceived.ColumnEdit = this.m_deCircuitReferenceDrawingReceived;
            this.colReceived.FieldName = "Received";
            this.colReceived.Name = "colReceived";
            // 
            // m_deCircuitReferenceDrawingReceived
            // 
            resources.ApplyResources(this.m_deCircuitReferenceDrawingReceived, "m_deCircuitReferenceDrawingReceived");
            this.m_deCircuitReferenceDrawingReceived.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Buttons"))))});
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AccessibleDescription = resources.GetString("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AccessibleDescription");
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AccessibleName = resources.GetString("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AccessibleName");
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AutoHeight = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.AutoHeight")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.AutoComplete")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.BeepOnError")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.EditMask = resources.GetString("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.EditMask");
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.IgnoreMaskBlank")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.MaskType")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.PlaceHolder")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.SaveLiteral")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.ShowPlaceHolders")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.NullValuePrompt = resources.GetString("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.NullValuePrompt");
            this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.CalendarTimeProperties.NullValuePromptShowForEmptyValue")));
            this.m_deCircuitReferenceDrawingReceived.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.AutoComplete")));
            this.m_deCircuitReferenceDrawingReceived.Mask.BeepOnError = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.BeepOnError")));
            this.m_deCircuitReferenceDrawingReceived.Mask.EditMask = resources.GetString("m_deCircuitReferenceDrawingReceived.Mask.EditMask");
            this.m_deCircuitReferenceDrawingReceived.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.IgnoreMaskBlank")));
            this.m_deCircuitReferenceDrawingReceived.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.MaskType")));
            this.m_deCircuitReferenceDrawingReceived.Mask.PlaceHolder = ((char)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.PlaceHolder")));
            this.m_deCircuitReferenceDrawingReceived.Mask.SaveLiteral = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.SaveLiteral")));
            this.m_deCircuitReferenceDrawingReceived.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.ShowPlaceHolders")));
            this.m_deCircuitReferenceDrawingReceived.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("m_deCircuitReferenceDrawingReceived.Mask.UseMaskAsDisplayFormat")));
            this.m_deCircuitReferenceDrawingReceived.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.m_deCircuitReferenceDrawingReceived.Name = "m_deCircuitReferenceDrawingReceived";
            // 
            // m_lueCircuitReferenceLkist
            // 
            resources.ApplyResources(this.m_lueCircuitReferenceLkist, "m_lueCircuitReferenceLkist");
            this.m_lueCircuitReferenceLkist.Name = "m_lueCircuitReferenceLkist";
            this.m_lueCircuitReferenceLkist.Properties.AccessibleDescription = resources.GetString("m_lueCircuitReferenceLkist.Properties.AccessibleDescription");
            this.m_lueCircuitReferenceLkist.Properties.AccessibleName = resources.GetString("m_lueCircuitReferenceLkist.Properties.AccessibleName");
            this.m_lueCircuitReferenceLkist.Properties.AutoHeight = ((bool)(resources.GetObject("m_lueCircuitReferenceLkist.Properties.AutoHeight")));
            this.m_lueCircuitReferenceLkist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircuitReferenceLkist.Properties.Buttons"))))});
            this.m_lueCircuitReferenceLkist.Properties.DataSource = this.m_bindCircuitReferenceDrawing;
            this.m_lueCircuitReferenceLkist.Properties.DisplayMember = "Number";
            this.m_lueCircuitReferenceLkist.Properties.NullText = resources.GetString("m_lueCircuitReferenceLkist.Properties.NullText");
            this.m_lueCircuitReferenceLkist.Properties.NullValuePrompt = resources.GetString("m_lueCircuitReferenceLkist.Properties.NullValuePrompt");
            this.m_lueCircuitReferenceLkist.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("m_lueCircuitReferenceLkist.Properties.NullValuePromptShowForEmptyValue")));
            this.m_lueCircuitReferenceLkist.Properties.ShowClearButton = false;
            this.m_lueCircuitReferenceLkist.Properties.ValueMember = "CircuitReferenceDrawingID";
            this.m_lueCircuitReferenceLkist.Properties.View = this.searchLookUpEdit1View;
            this.m_lueCircuitReferenceLkist.StyleController = this.m_lcCircuitReferenceDrawings;
            this.m_lueCircuitReferenceLkist.Popup += new System.EventHandler(this.m_lueCircuitReferenceLkist_Popup);
            this.m_lueCircuitReferenceLkist.EditValueChanged += new System.EventHandler(this.m_lueCircuitReferenceLkist_EditValueChanged);
            // 
            // m_bindCircuitReferenceDrawing
            // 
            this.m_bindCircuitReferenceDrawing.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Number,
            this.Type,
            this.Rev,
            this.Received});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsEditForm.EditFormColumnCount = 4;
            this.searchLookUpEdit1View.OptionsFind.FindFilterColumns = "Number";
            this.searchLookUpEdit1View.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.searchLookUpEdit1View.OptionsFind.FindNullPrompt = "Search by Drawing Number...";
            this.searchLookUpEdit1View.OptionsFind.ShowCloseButton = false;
            this.searchLookUpEdit1View.OptionsFind.ShowFindButton = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Rev, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // Number
            // 
            resources.ApplyResources(this.Number, "Number");
            this.Number.FieldName = "Number";
            this.Number.Name = "Number";
            this.Number.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // Type
            // 
            resources.ApplyResources(this.Type, "Type");
            this.Type.FieldName = "UserReferenceDrawingType";
            this.Type.Name = "Type";
            this.Type.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.Type.OptionsEditForm.VisibleIndex = 1;
            // 
            // Rev
            // 
            resources.ApplyResources(this.Rev, "Rev");
            this.Rev.FieldName = "Revision";
            this.Rev.Name = "Rev";
            this.Rev.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.Rev.OptionsEditForm.VisibleIndex = 2;
            // 
            // Received
            // 
            resources.ApplyResources(this.Received, "Received");
            this.Received.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.Received.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Received.FieldName = "Received";
            this.Received.Name = "Received";
            this.Received.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.Received.OptionsEditForm.VisibleIndex = 3;
            // 
            // m_lcgCircuitReferenceDrawings
            // 
            resources.ApplyResources(this.m_lcgCircuitReferenceDrawings, "m_lcgCircuitReferenceDrawings");
            this.m_lcgCircuitReferenceDrawings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgCircuitReferenceDrawings.GroupBordersVisible = false;
            this.m_lcgCircuitReferenceDrawings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciReferenceDrawingsGrid,
            this.m_lciReferenceDrawingsGridCaption,
            this.m_lciCircuitReferenceDrawing,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.m_lcgCircuitReferenceDrawings.Location = new System.Drawing.Point(0, 0);
            this.m_lcgCircuitReferenceDrawings.Name = "m_lcgCircuitReferenceDrawings";
            this.m_lcgCircuitReferenceDrawings.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgCircuitReferenceDrawings.Size = new System.Drawing.Size(1180, 731);
            this.m_lcgCircuitReferenceDrawings.TextVisible = false;
            // 
            // m_lciReferenceDrawingsGrid
            // 
            resources.ApplyResources(this.m_lciReferenceDrawingsGrid, "m_lciReferenceDrawingsGrid");
            this.m_lciReferenceDrawingsGrid.Control = this.m_gridReferenceDrawings;
            this.m_lciReferenceDrawingsGrid.Location = new System.Drawing.Point(0, 0);
            this.m_lciReferenceDrawingsGrid.Name = "m_lciReferenceDrawingsGrid";
            this.m_lciReferenceDrawingsGrid.Size = new System.Drawing.Size(1140, 616);
            this.m_lciReferenceDrawingsGrid.TextLocation = DevExpress.Utils.Locations.Right;
            this.m_lciReferenceDrawingsGrid.TextSize = new System.Drawing.Size(255, 25);
            // 
            // m_lciReferenceDrawingsGridCaption
            // 
            resources.ApplyResources(this.m_lciReferenceDrawingsGridCaption, "m_lciReferenceDrawingsGridCaption");
            this.m_lciReferenceDrawingsGridCaption.Control = this.m_lblReferenceDrawingsGridCaption;
            this.m_lciReferenceDrawingsGridCaption.Location = new System.Drawing.Point(0, 682);
            this.m_lciReferenceDrawingsGridCaption.Name = "m_lciReferenceDrawingsGridCaption";
            this.m_lciReferenceDrawingsGridCaption.Size = new System.Drawing.Size(1140, 9);
            this.m_lciReferenceDrawingsGridCaption.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciReferenceDrawingsGridCaption.TextVisible = false;
            // 
            // m_lciCircuitReferenceDrawing
            // 
            resources.ApplyResources(this.m_lciCircuitReferenceDrawing, "m_lciCircuitReferenceDrawing");
            this.m_lciCircuitReferenceDrawing.Control = this.m_lueCircuitReferenceLkist;
            this.m_lciCircuitReferenceDrawing.Location = new System.Drawing.Point(0, 616);
            this.m_lciCircuitReferenceDrawing.Name = "m_lciCircuitReferenceDrawing";
            this.m_lciCircuitReferenceDrawing.Size = new System.Drawing.Size(732, 66);
            this.m_lciCircuitReferenceDrawing.TextSize = new System.Drawing.Size(255, 25);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.btnImportCircuitReferenceDrawings;
            this.layoutControlItem1.Location = new System.Drawing.Point(732, 616);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 22);
            this.layoutControlItem1.Size = new System.Drawing.Size(263, 66);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.btnGetTemplate;
            this.layoutControlItem2.Location = new System.Drawing.Point(995, 616);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(48, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 22);
            this.layoutControlItem2.Size = new System.Drawing.Size(145, 66);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_bindCircuit
            // 
            this.m_bindCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Circuit);
            // 
            // CircuitReferenceDrawingsPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcCircuitReferenceDrawings);
            this.Name = "CircuitReferenceDrawingsPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitReferenceDrawings)).EndInit();
            this.m_lcCircuitReferenceDrawings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridReferenceDrawings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableCircuitReferenceDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvReferenceDrawings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitReferenceDrawingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitReferenceDrawingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitReferenceDrawingRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deCircuitReferenceDrawingReceived.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deCircuitReferenceDrawingReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitReferenceLkist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitReferenceDrawings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReferenceDrawingsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReferenceDrawingsGridCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitReferenceDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_lcCircuitReferenceDrawings;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgCircuitReferenceDrawings;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridReferenceDrawings;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvReferenceDrawings;
        private DevExpress.XtraLayout.LayoutControlItem m_lciReferenceDrawingsGrid;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblReferenceDrawingsGridCaption;
        private DevExpress.XtraLayout.LayoutControlItem m_lciReferenceDrawingsGridCaption;
        private System.Windows.Forms.BindingSource m_bindCircuit;
        private System.Windows.Forms.BindingSource m_bindEditableCircuitReferenceDrawing;
        private DevExpress.XtraGrid.Columns.GridColumn colCircuitReferenceDrawingID;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCircuitReferenceDrawingType;
        private DevExpress.XtraGrid.Columns.GridColumn colRevision;
        private DevExpress.XtraGrid.Columns.GridColumn colReceived;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit m_lueCircuitReferenceDrawingType;
        private System.Windows.Forms.BindingSource m_bindCircuitReferenceDrawingType;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit m_deCircuitReferenceDrawingReceived;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtCircuitReferenceDrawingNumber;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit m_txtCircuitReferenceDrawingRevision;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitReferenceDrawing;
        private System.Windows.Forms.BindingSource m_bindCircuitReferenceDrawing;
        private DevExpress.XtraEditors.SearchLookUpEdit m_lueCircuitReferenceLkist;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Number;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Rev;
        private DevExpress.XtraGrid.Columns.GridColumn Received;
        private System.Windows.Forms.Button btnGetTemplate;
        private System.Windows.Forms.Button btnImportCircuitReferenceDrawings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
