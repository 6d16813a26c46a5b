namespace Galvinia.Client.Main.SegmentDiagram
{
    partial class CopySegmentPropertiesForm : HeatTraceForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            };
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopySegmentPropertiesForm));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.m_gbFromSegment = new DevExpress.XtraEditors.GroupControl();
            this.m_tlpFromSegmentLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblFromCircuit = new DevExpress.XtraEditors.LabelControl();
            this.m_lblFromConnection = new DevExpress.XtraEditors.LabelControl();
            this.m_lblFromSegment = new DevExpress.XtraEditors.LabelControl();
            this.m_lueFromCircuit = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindCircuit = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueFromConnection = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindConnection = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueFromSegment = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindSegment = new System.Windows.Forms.BindingSource(this.components);
            this.m_dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.m_gbToSegment = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblToCircuit = new DevExpress.XtraEditors.LabelControl();
            this.m_lblToConnection = new DevExpress.XtraEditors.LabelControl();
            this.m_lblToSegment = new DevExpress.XtraEditors.LabelControl();
            this.m_txtToCircuit = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_bindToSegment = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtToConnection = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtToSegment = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbFromSegment)).BeginInit();
            this.m_gbFromSegment.SuspendLayout();
            this.m_tlpFromSegmentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromCircuit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromSegment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbToSegment)).BeginInit();
            this.m_gbToSegment.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToCircuit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindToSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToSegment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gbFromSegment
            // 
            resources.ApplyResources(this.m_gbFromSegment, "m_gbFromSegment");
            this.m_gbFromSegment.Controls.Add(this.m_tlpFromSegmentLayout);
            this.m_gbFromSegment.Name = "m_gbFromSegment";
            // 
            // m_tlpFromSegmentLayout
            // 
            this.m_tlpFromSegmentLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_tlpFromSegmentLayout, "m_tlpFromSegmentLayout");
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lblFromCircuit, 0, 0);
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lblFromConnection, 0, 1);
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lblFromSegment, 0, 2);
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lueFromCircuit, 1, 0);
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lueFromConnection, 1, 1);
            this.m_tlpFromSegmentLayout.Controls.Add(this.m_lueFromSegment, 1, 2);
            this.m_tlpFromSegmentLayout.Name = "m_tlpFromSegmentLayout";
            // 
            // m_lblFromCircuit
            // 
            resources.ApplyResources(this.m_lblFromCircuit, "m_lblFromCircuit");
            this.m_lblFromCircuit.Name = "m_lblFromCircuit";
            // 
            // m_lblFromConnection
            // 
            resources.ApplyResources(this.m_lblFromConnection, "m_lblFromConnection");
            this.m_lblFromConnection.Name = "m_lblFromConnection";
            // 
            // m_lblFromSegment
            // 
            resources.ApplyResources(this.m_lblFromSegment, "m_lblFromSegment");
            this.m_lblFromSegment.Name = "m_lblFromSegment";
            // 
            // m_lueFromCircuit
            // 
            resources.ApplyResources(this.m_lueFromCircuit, "m_lueFromCircuit");
            this.m_lueFromCircuit.Name = "m_lueFromCircuit";
            this.m_lueFromCircuit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueFromCircuit.Properties.Buttons"))))})
            ;
            this.m_lueFromCircuit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("m_lueFromCircuit.Properties.Columns"))), ((string)(resources.GetObject("m_lueFromCircuit.Properties.Columns1"))), ((int)(resources.GetObject("m_lueFromCircuit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueFromCircuit.Properties.Columns3"))), ((string)(resources.GetObject("m_lueFromCircuit.Properties.Columns4"))), ((bool)(resources.GetObject("m_lueFromCircuit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueFromCircuit.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueFromCircuit.Properties.Columns7"))))});
            this.m_lueFromCircuit.Properties.DataSource = this.m_bindCircuit;
            this.m_lueFromCircuit.Properties.DisplayMember = "CircuitName";
            this.m_lueFromCircuit.Properties.NullText = resources.GetString("m_lueFromCircuit.Properties.NullText");
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "failed: Value cannot be blank";
            this.m_dxValidationProvider.SetValidationRule(this.m_lueFromCircuit, conditionValidationRule1);
            this.m_lueFromCircuit.EditValueChanged += new System.EventHandler(this.m_lueFromCircuit_EditValueChanged);
            // 
            // m_bindCircuit
            // 
            this.m_bindCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Circuit);
            // 
            // m_lueFromConnection
            // 
            resources.ApplyResources(this.m_lueFromConnection, "m_lueFromConnection");
            this.m_lueFromConnection.Name = "m_lueFromConnection";
            this.m_lueFromConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueFromConnection.Properties.Buttons"))))})
            ;
            this.m_lueFromConnection.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("m_lueFromConnection.Properties.Columns"))), ((string)(resources.GetObject("m_lueFromConnection.Properties.Columns1"))), ((int)(resources.GetObject("m_lueFromConnection.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueFromConnection.Properties.Columns3"))), ((string)(resources.GetObject("m_lueFromConnection.Properties.Columns4"))), ((bool)(resources.GetObject("m_lueFromConnection.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueFromConnection.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueFromConnection.Properties.Columns7"))))});
            this.m_lueFromConnection.Properties.DataSource = this.m_bindConnection;
            this.m_lueFromConnection.Properties.DisplayMember = "ConnectionName";
            this.m_lueFromConnection.Properties.NullText = resources.GetString("m_lueFromConnection.Properties.NullText");
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "failed: Value cannot be blank";
            this.m_dxValidationProvider.SetValidationRule(this.m_lueFromConnection, conditionValidationRule2);
            this.m_lueFromConnection.EditValueChanged += new System.EventHandler(this.m_lueFromConnection_EditValueChanged);
            // 
            // m_bindConnection
            // 
            this.m_bindConnection.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Connection);
            // 
            // m_lueFromSegment
            // 
            resources.ApplyResources(this.m_lueFromSegment, "m_lueFromSegment");
            this.m_lueFromSegment.Name = "m_lueFromSegment";
            this.m_lueFromSegment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueFromSegment.Properties.Buttons"))))})
            ;
            this.m_lueFromSegment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("m_lueFromSegment.Properties.Columns"))), ((string)(resources.GetObject("m_lueFromSegment.Properties.Columns1"))), ((int)(resources.GetObject("m_lueFromSegment.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueFromSegment.Properties.Columns3"))), ((string)(resources.GetObject("m_lueFromSegment.Properties.Columns4"))), ((bool)(resources.GetObject("m_lueFromSegment.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueFromSegment.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueFromSegment.Properties.Columns7"))))});
            this.m_lueFromSegment.Properties.DataSource = this.m_bindSegment;
            this.m_lueFromSegment.Properties.DisplayMember = "SegmentName";
            this.m_lueFromSegment.Properties.NullText = resources.GetString("m_lueFromSegment.Properties.NullText");
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "failed: Value cannot be blank";
            this.m_dxValidationProvider.SetValidationRule(this.m_lueFromSegment, conditionValidationRule3);
            // 
            // m_bindSegment
            // 
            this.m_bindSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
            // 
            // m_dxValidationProvider
            // 
            this.m_dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // m_gbToSegment
            // 
            resources.ApplyResources(this.m_gbToSegment, "m_gbToSegment");
            this.m_gbToSegment.Controls.Add(this.tableLayoutPanel1);
            this.m_gbToSegment.Name = "m_gbToSegment";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.m_lblToCircuit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_lblToConnection, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_lblToSegment, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_txtToCircuit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_txtToConnection, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_txtToSegment, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // m_lblToCircuit
            // 
            resources.ApplyResources(this.m_lblToCircuit, "m_lblToCircuit");
            this.m_lblToCircuit.Name = "m_lblToCircuit";
            // 
            // m_lblToConnection
            // 
            resources.ApplyResources(this.m_lblToConnection, "m_lblToConnection");
            this.m_lblToConnection.Name = "m_lblToConnection";
            // 
            // m_lblToSegment
            // 
            resources.ApplyResources(this.m_lblToSegment, "m_lblToSegment");
            this.m_lblToSegment.Name = "m_lblToSegment";
            // 
            // m_txtToCircuit
            // 
            resources.ApplyResources(this.m_txtToCircuit, "m_txtToCircuit");
            this.m_txtToCircuit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindToSegment, "CircuitName", true));
            this.m_txtToCircuit.Name = "m_txtToCircuit";
            this.m_txtToCircuit.Properties.ReadOnly = true;
            // 
            // m_bindToSegment
            // 
            this.m_bindToSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
            // 
            // m_txtToConnection
            // 
            resources.ApplyResources(this.m_txtToConnection, "m_txtToConnection");
            this.m_txtToConnection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindToSegment, "ConnectionName", true));
            this.m_txtToConnection.Name = "m_txtToConnection";
            this.m_txtToConnection.Properties.ReadOnly = true;
            // 
            // m_txtToSegment
            // 
            resources.ApplyResources(this.m_txtToSegment, "m_txtToSegment");
            this.m_txtToSegment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindToSegment, "SegmentName", true));
            this.m_txtToSegment.Name = "m_txtToSegment";
            this.m_txtToSegment.Properties.ReadOnly = true;
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            // 
            // m_btnOK
            // 
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // CopySegmentPropertiesForm
            // 
            this.AcceptButton = this.m_btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_gbToSegment);
            this.Controls.Add(this.m_gbFromSegment);
            this.Name = "CopySegmentPropertiesForm";
            this.Load += new System.EventHandler(this.CopySegmentPropertiesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gbFromSegment)).EndInit();
            this.m_gbFromSegment.ResumeLayout(false);
            this.m_tlpFromSegmentLayout.ResumeLayout(false);
            this.m_tlpFromSegmentLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromCircuit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueFromSegment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbToSegment)).EndInit();
            this.m_gbToSegment.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToCircuit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindToSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtToSegment.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl m_gbFromSegment;
        private System.Windows.Forms.TableLayoutPanel m_tlpFromSegmentLayout;
        private DevExpress.XtraEditors.LabelControl m_lblFromCircuit;
        private DevExpress.XtraEditors.LabelControl m_lblFromConnection;
        private DevExpress.XtraEditors.LabelControl m_lblFromSegment;
        private CustomControls.CompuTraceLookUpEdit m_lueFromCircuit;
        private CustomControls.CompuTraceLookUpEdit m_lueFromConnection;
        private CustomControls.CompuTraceLookUpEdit m_lueFromSegment;
        private DevExpress.XtraEditors.GroupControl m_gbToSegment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl m_lblToCircuit;
        private DevExpress.XtraEditors.LabelControl m_lblToConnection;
        private DevExpress.XtraEditors.LabelControl m_lblToSegment;
        private CustomControls.CompuTraceTextEdit m_txtToCircuit;
        private CustomControls.CompuTraceTextEdit m_txtToConnection;
        private CustomControls.CompuTraceTextEdit m_txtToSegment;
        private DevExpress.XtraEditors.SimpleButton m_btnCancel;
        private DevExpress.XtraEditors.SimpleButton m_btnOK;
        private System.Windows.Forms.BindingSource m_bindCircuit;
        private System.Windows.Forms.BindingSource m_bindConnection;
        private System.Windows.Forms.BindingSource m_bindSegment;
        private System.Windows.Forms.BindingSource m_bindToSegment;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider m_dxValidationProvider;
    }
}
