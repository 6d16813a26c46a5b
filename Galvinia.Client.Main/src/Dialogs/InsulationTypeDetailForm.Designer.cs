namespace Galvinia.Client.Main.Dialogs
{
    partial class InsulationTypeDetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsulationTypeDetailForm));
            this.m_gcInsulationTypeDetail = new DevExpress.XtraEditors.GroupControl();
            this.m_ctlInsulationTypeDetail = new InsulationTypeDetailControl();
            this.m_dxepInsulationType = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindInsulationType = new System.Windows.Forms.BindingSource(this.components);
            this.m_gcInsulationKValues = new DevExpress.XtraEditors.GroupControl();
            this.m_gridInsulationKValues = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindEditableInsulationKValue = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvInsulationKValues = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colInsulationKValueID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKValueTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThermalConductivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_bindEditableInsulationDimension = new System.Windows.Forms.BindingSource(this.components);
            this.m_gcInsulationDimensions = new DevExpress.XtraEditors.GroupControl();
            this.m_gridInsulationDimensions = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_gvInsulationDimensions = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colInsulationDimensionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNominalInsulationSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThickness = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualInnerDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualOuterDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_tlpInsulationTables = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationTypeDetail)).BeginInit();
            this.m_gcInsulationTypeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepInsulationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationKValues)).BeginInit();
            this.m_gcInsulationKValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridInsulationKValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableInsulationKValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvInsulationKValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableInsulationDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationDimensions)).BeginInit();
            this.m_gcInsulationDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridInsulationDimensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvInsulationDimensions)).BeginInit();
            this.m_tlpInsulationTables.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            // 
            // m_lblUDECommitWarning
            // 
            resources.ApplyResources(this.m_lblUDECommitWarning, "m_lblUDECommitWarning");
            this.m_lblUDECommitWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblUDECommitWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.m_lblUDECommitWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // m_lblEntitiesLockedWarning
            // 
            resources.ApplyResources(this.m_lblEntitiesLockedWarning, "m_lblEntitiesLockedWarning");
            this.m_lblEntitiesLockedWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // m_gcInsulationTypeDetail
            // 
            resources.ApplyResources(this.m_gcInsulationTypeDetail, "m_gcInsulationTypeDetail");
            this.m_gcInsulationTypeDetail.Controls.Add(this.m_ctlInsulationTypeDetail);
            this.m_gcInsulationTypeDetail.Name = "m_gcInsulationTypeDetail";
            // 
            // m_ctlInsulationTypeDetail
            // 
            this.m_ctlInsulationTypeDetail.ErrorProvider = this.m_dxepInsulationType;
            resources.ApplyResources(this.m_ctlInsulationTypeDetail, "m_ctlInsulationTypeDetail");
            this.m_ctlInsulationTypeDetail.Name = "m_ctlInsulationTypeDetail";
            // 
            // m_dxepInsulationType
            // 
            this.m_dxepInsulationType.ContainerControl = this;
            this.m_dxepInsulationType.DataSource = this.m_bindInsulationType;
            // 
            // m_bindInsulationType
            // 
            this.m_bindInsulationType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationType);
            // 
            // m_gcInsulationKValues
            // 
            resources.ApplyResources(this.m_gcInsulationKValues, "m_gcInsulationKValues");
            this.m_gcInsulationKValues.Controls.Add(this.m_gridInsulationKValues);
            this.m_gcInsulationKValues.Name = "m_gcInsulationKValues";
            this.m_gcInsulationKValues.UseDisabledStatePainter = false;
            // 
            // m_gridInsulationKValues
            // 
            resources.ApplyResources(this.m_gridInsulationKValues, "m_gridInsulationKValues");
            this.m_gridInsulationKValues.DataSource = this.m_bindEditableInsulationKValue;
            // 
            // 
            // 
            this.m_gridInsulationKValues.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridInsulationKValues.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.Anchor")));
            this.m_gridInsulationKValues.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridInsulationKValues.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.ImeMode")));
            this.m_gridInsulationKValues.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.TextLocation")));
            this.m_gridInsulationKValues.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridInsulationKValues.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridInsulationKValues.FocusedView = this.m_gvInsulationKValues;
            this.m_gridInsulationKValues.MainView = this.m_gvInsulationKValues;
            this.m_gridInsulationKValues.Name = "m_gridInsulationKValues";
            this.m_gridInsulationKValues.ShowOnlyPredefinedDetails = true;
            this.m_gridInsulationKValues.UseEmbeddedNavigator = true;
            this.m_gridInsulationKValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvInsulationKValues});
            // 
            // m_bindEditableInsulationKValue
            // 
            this.m_bindEditableInsulationKValue.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableInsulationKValue);
            // 
            // m_gvInsulationKValues
            // 
            this.m_gvInsulationKValues.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvInsulationKValues.Appearance.EvenRow.BackColor")));
            this.m_gvInsulationKValues.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvInsulationKValues.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.m_gvInsulationKValues.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_gvInsulationKValues.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.m_gvInsulationKValues.ColumnPanelRowHeight = 35;
            this.m_gvInsulationKValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInsulationKValueID,
            this.colKValueTemp,
            this.colThermalConductivity});
            this.m_gvInsulationKValues.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.InsulationKValue;
            this.m_gvInsulationKValues.GridControl = this.m_gridInsulationKValues;
            this.m_gvInsulationKValues.Name = "m_gvInsulationKValues";
            this.m_gvInsulationKValues.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvInsulationKValues.OptionsView.ShowGroupPanel = false;
            this.m_gvInsulationKValues.ReadOnly = false;
            // 
            // colInsulationKValueID
            // 
            this.colInsulationKValueID.FieldName = "InsulationKValueID";
            this.colInsulationKValueID.Name = "colInsulationKValueID";
            // 
            // colKValueTemp
            // 
            resources.ApplyResources(this.colKValueTemp, "colKValueTemp");
            this.colKValueTemp.FieldName = "KValueTemp";
            this.colKValueTemp.Name = "colKValueTemp";
            // 
            // colThermalConductivity
            // 
            resources.ApplyResources(this.colThermalConductivity, "colThermalConductivity");
            this.colThermalConductivity.FieldName = "ThermalConductivity";
            this.colThermalConductivity.Name = "colThermalConductivity";
            // 
            // m_bindEditableInsulationDimension
            // 
            this.m_bindEditableInsulationDimension.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableInsulationDimension);
            // 
            // m_gcInsulationDimensions
            // 
            this.m_gcInsulationDimensions.Controls.Add(this.m_gridInsulationDimensions);
            resources.ApplyResources(this.m_gcInsulationDimensions, "m_gcInsulationDimensions");
            this.m_gcInsulationDimensions.Name = "m_gcInsulationDimensions";
            this.m_gcInsulationDimensions.UseDisabledStatePainter = false;
            // 
            // m_gridInsulationDimensions
            // 
            resources.ApplyResources(this.m_gridInsulationDimensions, "m_gridInsulationDimensions");
            this.m_gridInsulationDimensions.DataSource = this.m_bindEditableInsulationDimension;
            // 
            // 
            // 
            this.m_gridInsulationDimensions.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridInsulationDimensions.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.Anchor")));
            this.m_gridInsulationDimensions.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridInsulationDimensions.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.ImeMode")));
            this.m_gridInsulationDimensions.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.TextLocation")));
            this.m_gridInsulationDimensions.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridInsulationDimensions.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridInsulationDimensions.FocusedView = this.m_gvInsulationDimensions;
            this.m_gridInsulationDimensions.MainView = this.m_gvInsulationDimensions;
            this.m_gridInsulationDimensions.Name = "m_gridInsulationDimensions";
            this.m_gridInsulationDimensions.ShowOnlyPredefinedDetails = true;
            this.m_gridInsulationDimensions.UseEmbeddedNavigator = true;
            this.m_gridInsulationDimensions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvInsulationDimensions});
            // 
            // m_gvInsulationDimensions
            // 
            this.m_gvInsulationDimensions.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvInsulationDimensions.Appearance.EvenRow.BackColor")));
            this.m_gvInsulationDimensions.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvInsulationDimensions.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.m_gvInsulationDimensions.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_gvInsulationDimensions.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.m_gvInsulationDimensions.ColumnPanelRowHeight = 35;
            this.m_gvInsulationDimensions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInsulationDimensionID,
            this.colNominalInsulationSize,
            this.colThickness,
            this.colActualInnerDiameter,
            this.colActualOuterDiameter});
            this.m_gvInsulationDimensions.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.InsulationDimension;
            this.m_gvInsulationDimensions.GridControl = this.m_gridInsulationDimensions;
            this.m_gvInsulationDimensions.Name = "m_gvInsulationDimensions";
            this.m_gvInsulationDimensions.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvInsulationDimensions.OptionsView.ShowGroupPanel = false;
            this.m_gvInsulationDimensions.ReadOnly = false;
            // 
            // colInsulationDimensionID
            // 
            this.colInsulationDimensionID.FieldName = "InsulationDimensionID";
            this.colInsulationDimensionID.Name = "colInsulationDimensionID";
            // 
            // colNominalInsulationSize
            // 
            resources.ApplyResources(this.colNominalInsulationSize, "colNominalInsulationSize");
            this.colNominalInsulationSize.FieldName = "NominalInsulationSize";
            this.colNominalInsulationSize.Name = "colNominalInsulationSize";
            // 
            // colThickness
            // 
            resources.ApplyResources(this.colThickness, "colThickness");
            this.colThickness.FieldName = "Thickness";
            this.colThickness.Name = "colThickness";
            // 
            // colActualInnerDiameter
            // 
            resources.ApplyResources(this.colActualInnerDiameter, "colActualInnerDiameter");
            this.colActualInnerDiameter.FieldName = "ActualInnerDiameter";
            this.colActualInnerDiameter.Name = "colActualInnerDiameter";
            // 
            // colActualOuterDiameter
            // 
            resources.ApplyResources(this.colActualOuterDiameter, "colActualOuterDiameter");
            this.colActualOuterDiameter.FieldName = "ActualOuterDiameter";
            this.colActualOuterDiameter.Name = "colActualOuterDiameter";
            // 
            // m_tlpInsulationTables
            // 
            resources.ApplyResources(this.m_tlpInsulationTables, "m_tlpInsulationTables");
            this.m_tlpInsulationTables.Controls.Add(this.m_gcInsulationDimensions, 0, 1);
            this.m_tlpInsulationTables.Controls.Add(this.m_gcInsulationKValues, 0, 0);
            this.m_tlpInsulationTables.Name = "m_tlpInsulationTables";
            // 
            // InsulationTypeDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpInsulationTables);
            this.Controls.Add(this.m_gcInsulationTypeDetail);
            this.Name = "InsulationTypeDetailForm";
            this.Load += new System.EventHandler(this.InsulationTypeDetailForm_Load);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_btnSave, 0);
            this.Controls.SetChildIndex(this.m_lblUDECommitWarning, 0);
            this.Controls.SetChildIndex(this.m_lblEntitiesLockedWarning, 0);
            this.Controls.SetChildIndex(this.m_gcInsulationTypeDetail, 0);
            this.Controls.SetChildIndex(this.m_tlpInsulationTables, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationTypeDetail)).EndInit();
            this.m_gcInsulationTypeDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepInsulationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationKValues)).EndInit();
            this.m_gcInsulationKValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridInsulationKValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableInsulationKValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvInsulationKValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableInsulationDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcInsulationDimensions)).EndInit();
            this.m_gcInsulationDimensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridInsulationDimensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvInsulationDimensions)).EndInit();
            this.m_tlpInsulationTables.ResumeLayout(false);
            this.m_tlpInsulationTables.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl m_gcInsulationTypeDetail;
        private InsulationTypeDetailControl m_ctlInsulationTypeDetail;
        private DevExpress.XtraEditors.GroupControl m_gcInsulationKValues;
        private CustomControls.CompuTraceGridControl m_gridInsulationKValues;
        private CustomControls.CompuTraceGridView m_gvInsulationKValues;
        private System.Windows.Forms.BindingSource m_bindEditableInsulationKValue;
        private System.Windows.Forms.BindingSource m_bindEditableInsulationDimension;
        private DevExpress.XtraEditors.GroupControl m_gcInsulationDimensions;
        private System.Windows.Forms.TableLayoutPanel m_tlpInsulationTables;
        private CustomControls.CompuTraceGridControl m_gridInsulationDimensions;
        private CustomControls.CompuTraceGridView m_gvInsulationDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationKValueID;
        private DevExpress.XtraGrid.Columns.GridColumn colKValueTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colThermalConductivity;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationDimensionID;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalInsulationSize;
        private DevExpress.XtraGrid.Columns.GridColumn colThickness;
        private DevExpress.XtraGrid.Columns.GridColumn colActualInnerDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colActualOuterDiameter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepInsulationType;
        private System.Windows.Forms.BindingSource m_bindInsulationType;
    }
}
