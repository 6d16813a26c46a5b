namespace Galvinia.Client.Main.SegmentPanelControls
{
    partial class SegmentHeatSinkGrid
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentHeatSinkGrid));
            this.m_bindEditableSegmentHeatSink = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindHeatSink = new System.Windows.Forms.BindingSource(this.components);
            this.m_gridSegmentHeatSinks = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_gvSegmentHeatSinks = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colSegmentHeatSinkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatSinkCableCalculation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueHeatSinkCableCalculation = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.m_bindHeatSinkCableCalculation = new System.Windows.Forms.BindingSource(this.components);
            this.colHeatSink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueHeatSink = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.colHeatSinkPipeProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueHeatSinkPipeProperty = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.m_bindHeatSinkPipeProperty = new System.Windows.Forms.BindingSource(this.components);
            this.colSpecifySpacing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_chkSpecifySpacing = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSupportSpacing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtHeatSinkQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableSegmentHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridSegmentHeatSinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvSegmentHeatSinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkCableCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkCableCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkPipeProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkPipeProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkSpecifySpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // m_bindEditableSegmentHeatSink
            // 
            this.m_bindEditableSegmentHeatSink.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableSegmentHeatSink);
            // 
            // m_bindHeatSink
            // 
            this.m_bindHeatSink.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSink);
            // 
            // m_gridSegmentHeatSinks
            // 
            this.m_gridSegmentHeatSinks.DataSource = this.m_bindEditableSegmentHeatSink;
            resources.ApplyResources(this.m_gridSegmentHeatSinks, "m_gridSegmentHeatSinks");
            this.m_gridSegmentHeatSinks.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_gridSegmentHeatSinks.EmbeddedNavigator.Margin")));
            this.m_gridSegmentHeatSinks.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.m_gridSegmentHeatSinks_EmbeddedNavigator_ButtonClick);
            this.m_gridSegmentHeatSinks.FocusedView = this.m_gvSegmentHeatSinks;
            this.m_gridSegmentHeatSinks.MainView = this.m_gvSegmentHeatSinks;
            this.m_gridSegmentHeatSinks.Name = "m_gridSegmentHeatSinks";
            this.m_gridSegmentHeatSinks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_lueHeatSink,
            this.m_chkSpecifySpacing,
            this.m_lueHeatSinkPipeProperty,
            this.m_lueHeatSinkCableCalculation,
            this.m_txtHeatSinkQuantity});
            this.m_gridSegmentHeatSinks.ShowOnlyPredefinedDetails = true;
            this.m_gridSegmentHeatSinks.UseEmbeddedNavigator = true;
            this.m_gridSegmentHeatSinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvSegmentHeatSinks});
            // 
            // m_gvSegmentHeatSinks
            // 
            this.m_gvSegmentHeatSinks.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvSegmentHeatSinks.Appearance.EvenRow.BackColor")));
            this.m_gvSegmentHeatSinks.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvSegmentHeatSinks.ColumnPanelRowHeight = 40;
            this.m_gvSegmentHeatSinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSegmentHeatSinkID,
            this.colHeatSinkCableCalculation,
            this.colHeatSink,
            this.colHeatSinkPipeProperty,
            this.colSpecifySpacing,
            this.colSupportSpacing,
            this.colQuantity});
            this.m_gvSegmentHeatSinks.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.SegmentHeatSink;
            this.m_gvSegmentHeatSinks.GridControl = this.m_gridSegmentHeatSinks;
            this.m_gvSegmentHeatSinks.Name = "m_gvSegmentHeatSinks";
            this.m_gvSegmentHeatSinks.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvSegmentHeatSinks.OptionsCustomization.AllowFilter = false;
            this.m_gvSegmentHeatSinks.OptionsCustomization.AllowGroup = false;
            this.m_gvSegmentHeatSinks.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.EnableColumnMenu = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.EnableFooterMenu = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvSegmentHeatSinks.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvSegmentHeatSinks.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.m_gvSegmentHeatSinks.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvSegmentHeatSinks.OptionsView.ShowGroupPanel = false;
            this.m_gvSegmentHeatSinks.ReadOnly = false;
            this.m_gvSegmentHeatSinks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.m_gvSegmentHeatSinks_RowCellStyle);
            this.m_gvSegmentHeatSinks.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_gvSegmentHeatSinks_ShowingEditor);
            this.m_gvSegmentHeatSinks.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.m_gvSegmentHeatSinks_InitNewRow);
            this.m_gvSegmentHeatSinks.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.m_gvSegmentHeatSinks_InvalidRowException);
            this.m_gvSegmentHeatSinks.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.m_gvSegmentHeatSinks_ValidateRow);
            // 
            // colSegmentHeatSinkID
            // 
            this.colSegmentHeatSinkID.FieldName = "SegmentHeatSinkID";
            this.colSegmentHeatSinkID.Name = "colSegmentHeatSinkID";
            // 
            // colHeatSinkCableCalculation
            // 
            this.colHeatSinkCableCalculation.AppearanceHeader.Options.UseTextOptions = true;
            this.colHeatSinkCableCalculation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colHeatSinkCableCalculation, "colHeatSinkCableCalculation");
            this.colHeatSinkCableCalculation.ColumnEdit = this.m_lueHeatSinkCableCalculation;
            this.colHeatSinkCableCalculation.FieldName = "HeatSinkCableCalculation";
            this.colHeatSinkCableCalculation.MaxWidth = 75;
            this.colHeatSinkCableCalculation.MinWidth = 70;
            this.colHeatSinkCableCalculation.Name = "colHeatSinkCableCalculation";
            // 
            // m_lueHeatSinkCableCalculation
            // 
            resources.ApplyResources(this.m_lueHeatSinkCableCalculation, "m_lueHeatSinkCableCalculation");
            this.m_lueHeatSinkCableCalculation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeatSinkCableCalculation.Buttons"))))});
            this.m_lueHeatSinkCableCalculation.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeatSinkCableCalculation.Columns"), resources.GetString("m_lueHeatSinkCableCalculation.Columns1"), ((int)(resources.GetObject("m_lueHeatSinkCableCalculation.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeatSinkCableCalculation.Columns3"))), resources.GetString("m_lueHeatSinkCableCalculation.Columns4"), ((bool)(resources.GetObject("m_lueHeatSinkCableCalculation.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeatSinkCableCalculation.Columns6"))))});
            this.m_lueHeatSinkCableCalculation.DataSource = this.m_bindHeatSinkCableCalculation;
            this.m_lueHeatSinkCableCalculation.DisplayMember = "Description";
            this.m_lueHeatSinkCableCalculation.KeyMember = "HeatSinkCableCalculationID";
            this.m_lueHeatSinkCableCalculation.Name = "m_lueHeatSinkCableCalculation";
            this.m_lueHeatSinkCableCalculation.EditValueChanged += new System.EventHandler(this.m_lueHeatSinkCableCalculation_EditValueChanged);
            // 
            // m_bindHeatSinkCableCalculation
            // 
            this.m_bindHeatSinkCableCalculation.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation);
            // 
            // colHeatSink
            // 
            resources.ApplyResources(this.colHeatSink, "colHeatSink");
            this.colHeatSink.ColumnEdit = this.m_lueHeatSink;
            this.colHeatSink.FieldName = "HeatSink";
            this.colHeatSink.MinWidth = 25;
            this.colHeatSink.Name = "colHeatSink";
            // 
            // m_lueHeatSink
            // 
            this.m_lueHeatSink.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.m_lueHeatSink, "m_lueHeatSink");
            this.m_lueHeatSink.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeatSink.Buttons"))))});
            this.m_lueHeatSink.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeatSink.Columns"), resources.GetString("m_lueHeatSink.Columns1"), ((int)(resources.GetObject("m_lueHeatSink.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeatSink.Columns3"))), resources.GetString("m_lueHeatSink.Columns4"), ((bool)(resources.GetObject("m_lueHeatSink.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeatSink.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeatSink.Columns7"), resources.GetString("m_lueHeatSink.Columns8"), ((int)(resources.GetObject("m_lueHeatSink.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeatSink.Columns10"))), resources.GetString("m_lueHeatSink.Columns11"), ((bool)(resources.GetObject("m_lueHeatSink.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeatSink.Columns13"))))});
            this.m_lueHeatSink.DataSource = this.m_bindHeatSink;
            this.m_lueHeatSink.DisplayMember = "Description";
            this.m_lueHeatSink.KeyMember = "Description";
            this.m_lueHeatSink.Name = "m_lueHeatSink";
            this.m_lueHeatSink.PopupSizeable = true;
            this.m_lueHeatSink.ShowHeader = true;
            this.m_lueHeatSink.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.m_lueHeatSink_QueryPopUp);
            this.m_lueHeatSink.EditValueChanged += new System.EventHandler(this.m_lueHeatSink_EditValueChanged);
            // 
            // colHeatSinkPipeProperty
            // 
            this.colHeatSinkPipeProperty.AppearanceHeader.Options.UseTextOptions = true;
            this.colHeatSinkPipeProperty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colHeatSinkPipeProperty, "colHeatSinkPipeProperty");
            this.colHeatSinkPipeProperty.ColumnEdit = this.m_lueHeatSinkPipeProperty;
            this.colHeatSinkPipeProperty.FieldName = "HeatSinkPipeProperty";
            this.colHeatSinkPipeProperty.MaxWidth = 65;
            this.colHeatSinkPipeProperty.MinWidth = 43;
            this.colHeatSinkPipeProperty.Name = "colHeatSinkPipeProperty";
            // 
            // m_lueHeatSinkPipeProperty
            // 
            resources.ApplyResources(this.m_lueHeatSinkPipeProperty, "m_lueHeatSinkPipeProperty");
            this.m_lueHeatSinkPipeProperty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeatSinkPipeProperty.Buttons"))))});
            this.m_lueHeatSinkPipeProperty.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeatSinkPipeProperty.Columns"), resources.GetString("m_lueHeatSinkPipeProperty.Columns1"), ((int)(resources.GetObject("m_lueHeatSinkPipeProperty.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeatSinkPipeProperty.Columns3"))), resources.GetString("m_lueHeatSinkPipeProperty.Columns4"), ((bool)(resources.GetObject("m_lueHeatSinkPipeProperty.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeatSinkPipeProperty.Columns6"))))});
            this.m_lueHeatSinkPipeProperty.DataSource = this.m_bindHeatSinkPipeProperty;
            this.m_lueHeatSinkPipeProperty.DisplayMember = "PipeSize";
            this.m_lueHeatSinkPipeProperty.Name = "m_lueHeatSinkPipeProperty";
            this.m_lueHeatSinkPipeProperty.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.m_lueHeatSinkPipeProperty.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.m_lueHeatSinkPipeProperty_QueryPopUp);
            // 
            // m_bindHeatSinkPipeProperty
            // 
            this.m_bindHeatSinkPipeProperty.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty);
            // 
            // colSpecifySpacing
            // 
            this.colSpecifySpacing.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpecifySpacing.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colSpecifySpacing, "colSpecifySpacing");
            this.colSpecifySpacing.ColumnEdit = this.m_chkSpecifySpacing;
            this.colSpecifySpacing.FieldName = "SpecifySpacing";
            this.colSpecifySpacing.MaxWidth = 58;
            this.colSpecifySpacing.MinWidth = 55;
            this.colSpecifySpacing.Name = "colSpecifySpacing";
            this.colSpecifySpacing.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // m_chkSpecifySpacing
            // 
            resources.ApplyResources(this.m_chkSpecifySpacing, "m_chkSpecifySpacing");
            this.m_chkSpecifySpacing.Name = "m_chkSpecifySpacing";
            this.m_chkSpecifySpacing.EditValueChanged += new System.EventHandler(this.m_chkSpecifySpacing_EditValueChanged);
            // 
            // colSupportSpacing
            // 
            this.colSupportSpacing.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupportSpacing.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colSupportSpacing, "colSupportSpacing");
            this.colSupportSpacing.FieldName = "SupportSpacing";
            this.colSupportSpacing.MaxWidth = 75;
            this.colSupportSpacing.MinWidth = 60;
            this.colSupportSpacing.Name = "colSupportSpacing";
            this.colSupportSpacing.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.ColumnEdit = this.m_txtHeatSinkQuantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 45;
            this.colQuantity.MinWidth = 40;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // m_txtHeatSinkQuantity
            // 
            resources.ApplyResources(this.m_txtHeatSinkQuantity, "m_txtHeatSinkQuantity");
            this.m_txtHeatSinkQuantity.Mask.EditMask = resources.GetString("m_txtHeatSinkQuantity.Mask.EditMask");
            this.m_txtHeatSinkQuantity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_txtHeatSinkQuantity.Mask.MaskType")));
            this.m_txtHeatSinkQuantity.Name = "m_txtHeatSinkQuantity";
            // 
            // SegmentHeatSinkGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gridSegmentHeatSinks);
            this.Name = "SegmentHeatSinkGrid";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableSegmentHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridSegmentHeatSinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvSegmentHeatSinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkCableCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkCableCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkPipeProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkPipeProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkSpecifySpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkQuantity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindEditableSegmentHeatSink;
        private System.Windows.Forms.BindingSource m_bindHeatSink;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridSegmentHeatSinks;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvSegmentHeatSinks;
        private DevExpress.XtraGrid.Columns.GridColumn colSegmentHeatSinkID;
        private DevExpress.XtraGrid.Columns.GridColumn colSupportSpacing;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSink;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecifySpacing;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit m_lueHeatSink;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_chkSpecifySpacing;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkPipeProperty;
        private System.Windows.Forms.BindingSource m_bindHeatSinkPipeProperty;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit m_lueHeatSinkPipeProperty;
        private System.Windows.Forms.BindingSource m_bindHeatSinkCableCalculation;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkCableCalculation;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit m_lueHeatSinkCableCalculation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit m_txtHeatSinkQuantity;
    }
}
