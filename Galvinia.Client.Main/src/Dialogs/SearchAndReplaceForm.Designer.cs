namespace Galvinia.Client.Main.Dialogs
{
    partial class SearchAndReplaceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTreeList.Columns.TreeListColumn FoundColumn;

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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SearchAndReplaceForm));
            this.FoundColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.m_gcReplaceValuesFor = new DevExpress.XtraEditors.GroupControl();
            this.m_rgReplaceValuesFor = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_lblPropertyToReplace = new DevExpress.XtraEditors.LabelControl();
            this.m_luePropertyToReplace = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindSearchableProperty = new System.Windows.Forms.BindingSource();
            this.m_gcSearchAndReplace = new DevExpress.XtraEditors.GroupControl();
            this.m_tlpSearchAndReplace = new System.Windows.Forms.TableLayoutPanel();
            this.m_chkAssignAll = new DevExpress.XtraEditors.CheckEdit();
            this.m_lblReplaceWith = new DevExpress.XtraEditors.LabelControl();
            this.m_lblFind = new DevExpress.XtraEditors.LabelControl();
            this.m_ctmeFind = new Galvinia.Client.Main.CustomControls.CompuTraceMultiEdit();
            this.m_ctmeReplace = new Galvinia.Client.Main.CustomControls.CompuTraceMultiEdit();
            this.m_btnReplace = new DevExpress.XtraEditors.SimpleButton();
            this.m_gcSelectCircuitAndSegment = new DevExpress.XtraEditors.GroupControl();
            this.m_treeCircuitSegments = new DevExpress.XtraTreeList.TreeList();
            this.NameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.m_btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_gcSearchMode = new DevExpress.XtraEditors.GroupControl();
            this.m_rgSearchReplaceMode = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.m_btnFind = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcReplaceValuesFor)).BeginInit();
            this.m_gcReplaceValuesFor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgReplaceValuesFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePropertyToReplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSearchableProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSearchAndReplace)).BeginInit();
            this.m_gcSearchAndReplace.SuspendLayout();
            this.m_tlpSearchAndReplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAssignAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSelectCircuitAndSegment)).BeginInit();
            this.m_gcSelectCircuitAndSegment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSearchMode)).BeginInit();
            this.m_gcSearchMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgSearchReplaceMode.Properties)).BeginInit();
            this.m_flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // FoundColumn
            // 
            componentResourceManager.ApplyResources(this.FoundColumn, "FoundColumn");
            this.FoundColumn.FieldName = "Found";
            this.FoundColumn.Name = "FoundColumn";
            // 
            // m_gcReplaceValuesFor
            // 
            this.m_gcReplaceValuesFor.Controls.Add(this.m_rgReplaceValuesFor);
            componentResourceManager.ApplyResources(this.m_gcReplaceValuesFor, "m_gcReplaceValuesFor");
            this.m_gcReplaceValuesFor.Name = "m_gcReplaceValuesFor";
            this.m_gcReplaceValuesFor.UseDisabledStatePainter = false;
            // 
            // m_rgReplaceValuesFor
            // 
            componentResourceManager.ApplyResources(this.m_rgReplaceValuesFor, "m_rgReplaceValuesFor");
            this.m_rgReplaceValuesFor.Name = "m_rgReplaceValuesFor";
            this.m_rgReplaceValuesFor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgReplaceValuesFor.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgReplaceValuesFor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgReplaceValuesFor.Properties.Items"))), componentResourceManager.GetString("m_rgReplaceValuesFor.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgReplaceValuesFor.Properties.Items2"))), componentResourceManager.GetString("m_rgReplaceValuesFor.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgReplaceValuesFor.Properties.Items4"))), componentResourceManager.GetString("m_rgReplaceValuesFor.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgReplaceValuesFor.Properties.Items6"))), componentResourceManager.GetString("m_rgReplaceValuesFor.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgReplaceValuesFor.Properties.Items8"))), componentResourceManager.GetString("m_rgReplaceValuesFor.Properties.Items9"))});
            this.m_rgReplaceValuesFor.EditValueChanged += new System.EventHandler(this.m_rgReplaceValuesFor_EditValueChanged);
            // 
            // m_lblPropertyToReplace
            // 
            componentResourceManager.ApplyResources(this.m_lblPropertyToReplace, "m_lblPropertyToReplace");
            this.m_lblPropertyToReplace.Name = "m_lblPropertyToReplace";
            // 
            // m_luePropertyToReplace
            // 
            componentResourceManager.ApplyResources(this.m_luePropertyToReplace, "m_luePropertyToReplace");
            this.m_luePropertyToReplace.Name = "m_luePropertyToReplace";
            this.m_luePropertyToReplace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Buttons"))))});
            this.m_luePropertyToReplace.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns"), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns2"), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns3"), ((int)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns4"))), ((DevExpress.Utils.FormatType)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns5"))), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns6"), ((bool)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns7"))), ((DevExpress.Utils.HorzAlignment)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns10")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns11"), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns12"), ((int)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns13"))), ((DevExpress.Utils.FormatType)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns14"))), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns15"), ((bool)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns16"))), ((DevExpress.Utils.HorzAlignment)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns17"))), ((DevExpress.Data.ColumnSortOrder)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns18"))), ((DevExpress.Utils.DefaultBoolean)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns19")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns20"), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns21"), ((int)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns22"))), ((DevExpress.Utils.FormatType)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns23"))), componentResourceManager.GetString("m_luePropertyToReplace.Properties.Columns24"), ((bool)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns25"))), ((DevExpress.Utils.HorzAlignment)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns26"))), ((DevExpress.Data.ColumnSortOrder)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns27"))), ((DevExpress.Utils.DefaultBoolean)(componentResourceManager.GetObject("m_luePropertyToReplace.Properties.Columns28"))))});
            this.m_luePropertyToReplace.Properties.DataSource = this.m_bindSearchableProperty;
            this.m_luePropertyToReplace.Properties.DisplayMember = "EntityPropertyDisplayName";
            this.m_luePropertyToReplace.Properties.NullText = componentResourceManager.GetString("m_luePropertyToReplace.Properties.NullText");
            this.m_luePropertyToReplace.Properties.ShowHeader = true;
            this.m_luePropertyToReplace.Properties.ValueMember = "EntityPropertyInfo";
            this.m_luePropertyToReplace.EditValueChanged += new System.EventHandler(this.m_luePropertyToReplace_EditValueChanged);
            // 
            // m_bindSearchableProperty
            // 
            this.m_bindSearchableProperty.DataSource = typeof(Galvinia.Common.BizLib.EntityProperties.SearchableProperty);
            // 
            // m_gcSearchAndReplace
            // 
            componentResourceManager.ApplyResources(this.m_gcSearchAndReplace, "m_gcSearchAndReplace");
            this.m_gcSearchAndReplace.Controls.Add(this.m_tlpSearchAndReplace);
            this.m_gcSearchAndReplace.Name = "m_gcSearchAndReplace";
            this.m_gcSearchAndReplace.UseDisabledStatePainter = false;
            // 
            // m_tlpSearchAndReplace
            // 
            componentResourceManager.ApplyResources(this.m_tlpSearchAndReplace, "m_tlpSearchAndReplace");
            this.m_tlpSearchAndReplace.Controls.Add(this.m_chkAssignAll, 0, 7);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_lblReplaceWith, 0, 5);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_lblPropertyToReplace, 0, 0);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_luePropertyToReplace, 0, 1);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_lblFind, 0, 2);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_ctmeFind, 0, 3);
            this.m_tlpSearchAndReplace.Controls.Add(this.m_ctmeReplace, 0, 6);
            this.m_tlpSearchAndReplace.Name = "m_tlpSearchAndReplace";
            // 
            // m_chkAssignAll
            // 
            componentResourceManager.ApplyResources(this.m_chkAssignAll, "m_chkAssignAll");
            this.m_chkAssignAll.Name = "m_chkAssignAll";
            this.m_chkAssignAll.Properties.Caption = componentResourceManager.GetString("m_chkAssignAll.Properties.Caption");
            this.m_chkAssignAll.EditValueChanged += new System.EventHandler(this.m_chkAssignAll_EditValueChanged);
            // 
            // m_lblReplaceWith
            // 
            componentResourceManager.ApplyResources(this.m_lblReplaceWith, "m_lblReplaceWith");
            this.m_lblReplaceWith.Name = "m_lblReplaceWith";
            // 
            // m_lblFind
            // 
            componentResourceManager.ApplyResources(this.m_lblFind, "m_lblFind");
            this.m_lblFind.Name = "m_lblFind";
            // 
            // m_ctmeFind
            // 
            componentResourceManager.ApplyResources(this.m_ctmeFind, "m_ctmeFind");
            this.m_ctmeFind.EditorType = Galvinia.Common.BizLib.EntityProperties.PropertyValueType.Decimal;
            this.m_ctmeFind.ErrorProvider = null;
            this.m_ctmeFind.Name = "m_ctmeFind";
            // 
            // m_ctmeReplace
            // 
            componentResourceManager.ApplyResources(this.m_ctmeReplace, "m_ctmeReplace");
            this.m_ctmeReplace.EditorType = Galvinia.Common.BizLib.EntityProperties.PropertyValueType.Decimal;
            this.m_ctmeReplace.ErrorProvider = null;
            this.m_ctmeReplace.Name = "m_ctmeReplace";
            // 
            // m_btnReplace
            // 
            componentResourceManager.ApplyResources(this.m_btnReplace, "m_btnReplace");
            this.m_btnReplace.Name = "m_btnReplace";
            this.m_btnReplace.Click += new System.EventHandler(this.m_btnReplace_Click);
            // 
            // m_gcSelectCircuitAndSegment
            // 
            componentResourceManager.ApplyResources(this.m_gcSelectCircuitAndSegment, "m_gcSelectCircuitAndSegment");
            this.m_gcSelectCircuitAndSegment.Controls.Add(this.m_treeCircuitSegments);
            this.m_gcSelectCircuitAndSegment.Name = "m_gcSelectCircuitAndSegment";
            this.m_gcSelectCircuitAndSegment.UseDisabledStatePainter = false;
            // 
            // m_treeCircuitSegments
            // 
            this.m_treeCircuitSegments.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.NameColumn,
            this.FoundColumn});
            componentResourceManager.ApplyResources(this.m_treeCircuitSegments, "m_treeCircuitSegments");
            this.m_treeCircuitSegments.FixedLineWidth = 4;
            styleFormatCondition1.Appearance.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("resource.Font")));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.FoundColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.m_treeCircuitSegments.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1});
            this.m_treeCircuitSegments.MinWidth = 40;
            this.m_treeCircuitSegments.Name = "m_treeCircuitSegments";
            this.m_treeCircuitSegments.OptionsBehavior.AllowExpandOnDblClick = false;
            this.m_treeCircuitSegments.OptionsBehavior.Editable = false;
            this.m_treeCircuitSegments.OptionsBehavior.ResizeNodes = false;
            this.m_treeCircuitSegments.OptionsSelection.MultiSelect = true;
            this.m_treeCircuitSegments.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.m_treeCircuitSegments.OptionsView.ShowHorzLines = false;
            this.m_treeCircuitSegments.OptionsView.ShowIndicator = false;
            this.m_treeCircuitSegments.OptionsView.ShowVertLines = false;
            this.m_treeCircuitSegments.TreeLevelWidth = 36;
            this.m_treeCircuitSegments.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.m_treeCircuitSegments_AfterCheckNode);
            this.m_treeCircuitSegments.DoubleClick += new System.EventHandler(this.m_treeCircuitSegments_DoubleClick);
            // 
            // NameColumn
            // 
            componentResourceManager.ApplyResources(this.NameColumn, "NameColumn");
            this.NameColumn.FieldName = "Name";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.OptionsColumn.AllowEdit = false;
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            // 
            // m_btnClose
            // 
            componentResourceManager.ApplyResources(this.m_btnClose, "m_btnClose");
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_gcSearchMode
            // 
            this.m_gcSearchMode.Controls.Add(this.m_rgSearchReplaceMode);
            componentResourceManager.ApplyResources(this.m_gcSearchMode, "m_gcSearchMode");
            this.m_gcSearchMode.Name = "m_gcSearchMode";
            this.m_gcSearchMode.UseDisabledStatePainter = false;
            // 
            // m_rgSearchReplaceMode
            // 
            componentResourceManager.ApplyResources(this.m_rgSearchReplaceMode, "m_rgSearchReplaceMode");
            this.m_rgSearchReplaceMode.Name = "m_rgSearchReplaceMode";
            this.m_rgSearchReplaceMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgSearchReplaceMode.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgSearchReplaceMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgSearchReplaceMode.Properties.Items"))), componentResourceManager.GetString("m_rgSearchReplaceMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(componentResourceManager.GetObject("m_rgSearchReplaceMode.Properties.Items2"))), componentResourceManager.GetString("m_rgSearchReplaceMode.Properties.Items3"))});
            this.m_rgSearchReplaceMode.EditValueChanged += new System.EventHandler(this.m_rgSearchReplaceMode_EditValueChanged);
            // 
            // m_flpButtons
            // 
            componentResourceManager.ApplyResources(this.m_flpButtons, "m_flpButtons");
            this.m_flpButtons.Controls.Add(this.m_btnClose);
            this.m_flpButtons.Controls.Add(this.m_btnReplace);
            this.m_flpButtons.Controls.Add(this.m_btnFind);
            this.m_flpButtons.Name = "m_flpButtons";
            // 
            // m_btnFind
            // 
            componentResourceManager.ApplyResources(this.m_btnFind, "m_btnFind");
            this.m_btnFind.Name = "m_btnFind";
            this.m_btnFind.Click += new System.EventHandler(this.m_btnFind_Click);
            // 
            // SearchAndReplaceForm
            // 
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_flpButtons);
            this.Controls.Add(this.m_gcSearchMode);
            this.Controls.Add(this.m_gcSearchAndReplace);
            this.Controls.Add(this.m_gcSelectCircuitAndSegment);
            this.Controls.Add(this.m_gcReplaceValuesFor);
            this.Name = "SearchAndReplaceForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchAndReplaceForm_FormClosed);
            this.Load += new System.EventHandler(this.SearchAndReplaceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gcReplaceValuesFor)).EndInit();
            this.m_gcReplaceValuesFor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rgReplaceValuesFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePropertyToReplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSearchableProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSearchAndReplace)).EndInit();
            this.m_gcSearchAndReplace.ResumeLayout(false);
            this.m_tlpSearchAndReplace.ResumeLayout(false);
            this.m_tlpSearchAndReplace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAssignAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSelectCircuitAndSegment)).EndInit();
            this.m_gcSelectCircuitAndSegment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuitSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSearchMode)).EndInit();
            this.m_gcSearchMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rgSearchReplaceMode.Properties)).EndInit();
            this.m_flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl m_gcReplaceValuesFor;
        private CustomControls.CompuTraceRadioGroup m_rgReplaceValuesFor;
        private DevExpress.XtraEditors.LabelControl m_lblPropertyToReplace;
        private CustomControls.CompuTraceLookUpEdit m_luePropertyToReplace;
        private DevExpress.XtraEditors.GroupControl m_gcSearchAndReplace;
        private DevExpress.XtraEditors.LabelControl m_lblReplaceWith;
        private System.Windows.Forms.TableLayoutPanel m_tlpSearchAndReplace;
        private DevExpress.XtraEditors.LabelControl m_lblFind;
        private DevExpress.XtraEditors.GroupControl m_gcSelectCircuitAndSegment;
        private DevExpress.XtraEditors.SimpleButton m_btnReplace;
        private DevExpress.XtraTreeList.TreeList m_treeCircuitSegments;
        private DevExpress.XtraTreeList.Columns.TreeListColumn NameColumn;
        private System.Windows.Forms.BindingSource m_bindSearchableProperty;
        private CustomControls.CompuTraceMultiEdit m_ctmeFind;
        private CustomControls.CompuTraceMultiEdit m_ctmeReplace;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxErrorProvider;
        private DevExpress.XtraEditors.CheckEdit m_chkAssignAll;
        private DevExpress.XtraEditors.SimpleButton m_btnClose;
        private DevExpress.XtraEditors.GroupControl m_gcSearchMode;
        private CustomControls.CompuTraceRadioGroup m_rgSearchReplaceMode;
        private System.Windows.Forms.FlowLayoutPanel m_flpButtons;
        private DevExpress.XtraEditors.SimpleButton m_btnFind;
    }
}
