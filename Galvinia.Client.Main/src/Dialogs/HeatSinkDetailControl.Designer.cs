namespace Galvinia.Client.Main.Dialogs
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Galvinia.Client.Main.CustomControls;
    
    partial class HeatSinkDetailControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSinkDetailControl));
            this.m_tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblReference = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_lblType = new DevExpress.XtraEditors.LabelControl();
            this.m_txtHeatSinkName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_bindHeatSink = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtHeatSinkDescription = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lueHeatSinkType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindHeatSinkType = new System.Windows.Forms.BindingSource(this.components);
            this.m_rgHeatSinkCableCalculation = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_chkNotchedSupport = new DevExpress.XtraEditors.CheckEdit();
            this.m_txtDescriptionShort = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblDescriptionShort = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtHeatSinkDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.m_chkPromoted = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_lblPromoted = new DevExpress.XtraEditors.LabelControl();
            this.m_tlpLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeatSinkCableCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkNotchedSupport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescriptionShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tlpLayout
            // 
            resources.ApplyResources(this.m_tlpLayout, "m_tlpLayout");
            this.m_tlpLayout.Controls.Add(this.m_lblReference, 0, 0);
            this.m_tlpLayout.Controls.Add(this.m_lblDescription, 0, 2);
            this.m_tlpLayout.Controls.Add(this.m_lblType, 0, 4);
            this.m_tlpLayout.Controls.Add(this.m_txtHeatSinkName, 1, 0);
            this.m_tlpLayout.Controls.Add(this.m_txtHeatSinkDescription, 1, 2);
            this.m_tlpLayout.Controls.Add(this.m_lueHeatSinkType, 1, 4);
            this.m_tlpLayout.Controls.Add(this.m_rgHeatSinkCableCalculation, 2, 0);
            this.m_tlpLayout.Controls.Add(this.m_chkNotchedSupport, 1, 5);
            this.m_tlpLayout.Controls.Add(this.m_txtDescriptionShort, 1, 3);
            this.m_tlpLayout.Controls.Add(this.m_lblDescriptionShort, 0, 3);
            this.m_tlpLayout.Controls.Add(this.m_lblDisplayName, 0, 1);
            this.m_tlpLayout.Controls.Add(this.m_txtHeatSinkDisplayName, 1, 1);
            this.m_tlpLayout.Controls.Add(this.m_lblPromoted, 0, 6);
            this.m_tlpLayout.Controls.Add(this.m_chkPromoted, 1, 6);
            this.m_tlpLayout.Name = "m_tlpLayout";
            // 
            // m_lblReference
            // 
            resources.ApplyResources(this.m_lblReference, "m_lblReference");
            this.m_lblReference.Name = "m_lblReference";
            // 
            // m_lblDescription
            // 
            resources.ApplyResources(this.m_lblDescription, "m_lblDescription");
            this.m_lblDescription.Name = "m_lblDescription";
            // 
            // m_lblType
            // 
            resources.ApplyResources(this.m_lblType, "m_lblType");
            this.m_lblType.Name = "m_lblType";
            // 
            // m_txtHeatSinkName
            // 
            resources.ApplyResources(this.m_txtHeatSinkName, "m_txtHeatSinkName");
            this.m_txtHeatSinkName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "HeatSinkName", true));
            this.m_txtHeatSinkName.Name = "m_txtHeatSinkName";
            this.m_txtHeatSinkName.Properties.MaxLength = 100;
            // 
            // m_bindHeatSink
            // 
            this.m_bindHeatSink.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSink);
            // 
            // m_txtHeatSinkDescription
            // 
            resources.ApplyResources(this.m_txtHeatSinkDescription, "m_txtHeatSinkDescription");
            this.m_txtHeatSinkDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "Description", true));
            this.m_txtHeatSinkDescription.Name = "m_txtHeatSinkDescription";
            this.m_txtHeatSinkDescription.Properties.MaxLength = 100;
            // 
            // m_lueHeatSinkType
            // 
            resources.ApplyResources(this.m_lueHeatSinkType, "m_lueHeatSinkType");
            this.m_lueHeatSinkType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "HeatSinkType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueHeatSinkType.Name = "m_lueHeatSinkType";
            this.m_lueHeatSinkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeatSinkType.Properties.Buttons"))))});
            this.m_lueHeatSinkType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeatSinkType.Properties.Columns"), resources.GetString("m_lueHeatSinkType.Properties.Columns1"), ((int)(resources.GetObject("m_lueHeatSinkType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeatSinkType.Properties.Columns3"))), resources.GetString("m_lueHeatSinkType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueHeatSinkType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeatSinkType.Properties.Columns6"))))});
            this.m_lueHeatSinkType.Properties.DataSource = this.m_bindHeatSinkType;
            this.m_lueHeatSinkType.Properties.DisplayMember = "HeatSinkTypeName";
            // 
            // m_bindHeatSinkType
            // 
            this.m_bindHeatSinkType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSinkType);
            // 
            // m_rgHeatSinkCableCalculation
            // 
            this.m_rgHeatSinkCableCalculation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "HeatSinkCableCalculation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgHeatSinkCableCalculation, "m_rgHeatSinkCableCalculation");
            this.m_rgHeatSinkCableCalculation.Name = "m_rgHeatSinkCableCalculation";
            this.m_rgHeatSinkCableCalculation.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_rgHeatSinkCableCalculation.Properties.Appearance.BackColor")));
            this.m_rgHeatSinkCableCalculation.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgHeatSinkCableCalculation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeatSinkCableCalculation.Properties.Items"), resources.GetString("m_rgHeatSinkCableCalculation.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeatSinkCableCalculation.Properties.Items2"), resources.GetString("m_rgHeatSinkCableCalculation.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeatSinkCableCalculation.Properties.Items4"), resources.GetString("m_rgHeatSinkCableCalculation.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeatSinkCableCalculation.Properties.Items6"), resources.GetString("m_rgHeatSinkCableCalculation.Properties.Items7"))});
            this.m_tlpLayout.SetRowSpan(this.m_rgHeatSinkCableCalculation, 6);
            // 
            // m_chkNotchedSupport
            // 
            this.m_chkNotchedSupport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "IsNotchedSupport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkNotchedSupport, "m_chkNotchedSupport");
            this.m_chkNotchedSupport.Name = "m_chkNotchedSupport";
            this.m_chkNotchedSupport.Properties.Caption = resources.GetString("m_chkNotchedSupport.Properties.Caption");
            // 
            // m_txtDescriptionShort
            // 
            resources.ApplyResources(this.m_txtDescriptionShort, "m_txtDescriptionShort");
            this.m_txtDescriptionShort.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "DescriptionShort", true));
            this.m_txtDescriptionShort.Name = "m_txtDescriptionShort";
            // 
            // m_lblDescriptionShort
            // 
            resources.ApplyResources(this.m_lblDescriptionShort, "m_lblDescriptionShort");
            this.m_lblDescriptionShort.Name = "m_lblDescriptionShort";
            // 
            // m_lblDisplayName
            // 
            resources.ApplyResources(this.m_lblDisplayName, "m_lblDisplayName");
            this.m_lblDisplayName.Name = "m_lblDisplayName";
            // 
            // m_txtHeatSinkDisplayName
            // 
            this.m_txtHeatSinkDisplayName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "DisplayName", true));
            resources.ApplyResources(this.m_txtHeatSinkDisplayName, "m_txtHeatSinkDisplayName");
            this.m_txtHeatSinkDisplayName.Name = "m_txtHeatSinkDisplayName";
            this.m_txtHeatSinkDisplayName.Properties.MaxLength = 100;
            // 
            // m_chkPromoted
            // 
            this.m_chkPromoted.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindHeatSink, "Promoted", true));
            resources.ApplyResources(this.m_chkPromoted, "m_chkPromoted");
            this.m_chkPromoted.Name = "m_chkPromoted";
            this.m_chkPromoted.Properties.Caption = resources.GetString("m_chkPromoted.Properties.Caption");
            // 
            // m_lblPromoted
            // 
            resources.ApplyResources(this.m_lblPromoted, "m_lblPromoted");
            this.m_lblPromoted.Name = "m_lblPromoted";
            // 
            // HeatSinkDetailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpLayout);
            this.Name = "HeatSinkDetailControl";
            this.Load += new System.EventHandler(this.HeatSinkDetailControl_Load);
            this.m_tlpLayout.ResumeLayout(false);
            this.m_tlpLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeatSinkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeatSinkCableCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkNotchedSupport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescriptionShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHeatSinkDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel m_tlpLayout;
        private LabelControl m_lblReference;
        private LabelControl m_lblDescription;
        private LabelControl m_lblType;
        private CompuTraceTextEdit m_txtHeatSinkName;
        private CompuTraceTextEdit m_txtHeatSinkDescription;
        private CompuTraceLookUpEdit m_lueHeatSinkType;
        private CompuTraceRadioGroup m_rgHeatSinkCableCalculation;
        private BindingSource m_bindHeatSink;
        private BindingSource m_bindHeatSinkType;
        private CheckEdit m_chkNotchedSupport;
        private CompuTraceTextEdit m_txtDescriptionShort;
        private LabelControl m_lblDescriptionShort;
        private LabelControl m_lblDisplayName;
        private TextEdit m_txtHeatSinkDisplayName;
        private CompuTraceCheckEdit m_chkPromoted;
        private LabelControl m_lblPromoted;
    }
}
