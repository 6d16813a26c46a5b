namespace Galvinia.Client.Main.CustomControls
{
    partial class DefaultComponentSelectionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultComponentSelectionControl));
            this.m_bindDefaultComponents = new System.Windows.Forms.BindingSource();
            this.m_lcgLocalControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gb_controller = new System.Windows.Forms.GroupBox();
            this.m_rgLocalContolTypeSelection = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_chkHeatSinkAllocationPerPass = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDefaultComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.gb_controller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgLocalContolTypeSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkHeatSinkAllocationPerPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_bindDefaultComponents
            // 
            this.m_bindDefaultComponents.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DefaultComponent);
            // 
            // m_lcgLocalControl
            // 
            resources.ApplyResources(this.m_lcgLocalControl, "m_lcgLocalControl");
            this.m_lcgLocalControl.Location = new System.Drawing.Point(0, 63);
            this.m_lcgLocalControl.Name = "m_lcgLocalControl";
            this.m_lcgLocalControl.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgLocalControl.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_lcgLocalControl.Size = new System.Drawing.Size(295, 198);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 63);
            this.layoutControlGroup1.Name = "m_lcgLocalControl";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(295, 198);
            // 
            // gb_controller
            // 
            resources.ApplyResources(this.gb_controller, "gb_controller");
            this.gb_controller.Controls.Add(this.m_rgLocalContolTypeSelection);
            this.gb_controller.Name = "gb_controller";
            this.gb_controller.TabStop = false;
            // 
            // m_rgLocalContolTypeSelection
            // 
            resources.ApplyResources(this.m_rgLocalContolTypeSelection, "m_rgLocalContolTypeSelection");
            this.m_rgLocalContolTypeSelection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDefaultComponents, "ComponentControlTypeSelection", true));
            this.m_rgLocalContolTypeSelection.Name = "m_rgLocalContolTypeSelection";
            this.m_rgLocalContolTypeSelection.Properties.AccessibleDescription = resources.GetString("m_rgLocalContolTypeSelection.Properties.AccessibleDescription");
            this.m_rgLocalContolTypeSelection.Properties.AccessibleName = resources.GetString("m_rgLocalContolTypeSelection.Properties.AccessibleName");
            this.m_rgLocalContolTypeSelection.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Appearance.BackColor")));
            this.m_rgLocalContolTypeSelection.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Appearance.FontSizeDelta")));
            this.m_rgLocalContolTypeSelection.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Appearance.FontStyleDelta")));
            this.m_rgLocalContolTypeSelection.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Appearance.GradientMode")));
            this.m_rgLocalContolTypeSelection.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Appearance.Image")));
            this.m_rgLocalContolTypeSelection.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgLocalContolTypeSelection.Properties.Columns = 1;
            this.m_rgLocalContolTypeSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Items"), resources.GetString("m_rgLocalContolTypeSelection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Items2"), resources.GetString("m_rgLocalContolTypeSelection.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalContolTypeSelection.Properties.Items4"), resources.GetString("m_rgLocalContolTypeSelection.Properties.Items5"))});
            // 
            // m_chkHeatSinkAllocationPerPass
            // 
            resources.ApplyResources(this.m_chkHeatSinkAllocationPerPass, "m_chkHeatSinkAllocationPerPass");
            this.m_chkHeatSinkAllocationPerPass.Name = "m_chkHeatSinkAllocationPerPass";
            this.m_chkHeatSinkAllocationPerPass.Properties.AccessibleDescription = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.AccessibleDescription");
            this.m_chkHeatSinkAllocationPerPass.Properties.AccessibleName = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.AccessibleName");
            this.m_chkHeatSinkAllocationPerPass.Properties.AutoHeight = ((bool)(resources.GetObject("m_chkHeatSinkAllocationPerPass.Properties.AutoHeight")));
            this.m_chkHeatSinkAllocationPerPass.Properties.Caption = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.Caption");
            this.m_chkHeatSinkAllocationPerPass.Properties.DisplayValueChecked = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.DisplayValueChecked");
            this.m_chkHeatSinkAllocationPerPass.Properties.DisplayValueGrayed = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.DisplayValueGrayed");
            this.m_chkHeatSinkAllocationPerPass.Properties.DisplayValueUnchecked = resources.GetString("m_chkHeatSinkAllocationPerPass.Properties.DisplayValueUnchecked");
            this.m_chkHeatSinkAllocationPerPass.CheckedChanged += new System.EventHandler(this.m_chkHeatSinkAllocationPerPass_CheckedChanged);
            // 
            // DefaultComponentSelectionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_chkHeatSinkAllocationPerPass);
            this.Controls.Add(this.gb_controller);
            this.Name = "DefaultComponentSelectionControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDefaultComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.gb_controller.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rgLocalContolTypeSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkHeatSinkAllocationPerPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup m_lcgLocalControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgLocalContolTypeSelection;
        private System.Windows.Forms.GroupBox gb_controller;
        private System.Windows.Forms.BindingSource m_bindDefaultComponents;
        private DevExpress.XtraEditors.CheckEdit m_chkHeatSinkAllocationPerPass;
    }
}
