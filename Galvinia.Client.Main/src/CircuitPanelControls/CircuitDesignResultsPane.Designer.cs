namespace Galvinia.Client.Main.CircuitPanelControls
{
    partial class CircuitDesignResultsPane
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource m_bindUnit;
        private System.Windows.Forms.BindingSource m_bindDesignCircuit;
        private CustomControls.CompuTraceTabControl m_tcCircuitDesignResults;
        private CustomControls.CompuTraceTabPage m_tabCircuitDesignResultsComponents;
        private ComponentsPane m_ctlCircuitDesignComponents;
        private System.Windows.Forms.BindingSource m_bindConnectionComponent;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepConnectionComponent;
        private CustomControls.CompuTraceTabPage m_tabCircuitDesignResultsManualBoM;
        private CircuitManualBoMEditGridControl m_ctlBillOfMaterials;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitDesignResultsPane));
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindDesignCircuit = new System.Windows.Forms.BindingSource(this.components);
            this.m_tcCircuitDesignResults = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabCircuitDesignResultsComponents = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlCircuitDesignComponents = new Galvinia.Client.Main.CircuitPanelControls.ComponentsPane();
            this.m_dxepConnectionComponent = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindConnectionComponent = new System.Windows.Forms.BindingSource(this.components);
            this.m_tabCircuitDesignResultsManualBoM = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlBillOfMaterials = new CircuitManualBoMEditGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitDesignResults)).BeginInit();
            this.m_tcCircuitDesignResults.SuspendLayout();
            this.m_tabCircuitDesignResultsComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepConnectionComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnectionComponent)).BeginInit();
            this.m_tabCircuitDesignResultsManualBoM.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_bindDesignCircuit
            // 
            this.m_bindDesignCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DesignCircuit);
            // 
            // m_tcCircuitDesignResults
            // 
            resources.ApplyResources(this.m_tcCircuitDesignResults, "m_tcCircuitDesignResults");
            this.m_tcCircuitDesignResults.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tcCircuitDesignResults.Appearance.BackColor")));
            this.m_tcCircuitDesignResults.Appearance.FontSizeDelta = ((int)(resources.GetObject("m_tcCircuitDesignResults.Appearance.FontSizeDelta")));
            this.m_tcCircuitDesignResults.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_tcCircuitDesignResults.Appearance.FontStyleDelta")));
            this.m_tcCircuitDesignResults.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_tcCircuitDesignResults.Appearance.GradientMode")));
            this.m_tcCircuitDesignResults.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("m_tcCircuitDesignResults.Appearance.Image")));
            this.m_tcCircuitDesignResults.Appearance.Options.UseBackColor = true;
            this.m_tcCircuitDesignResults.Name = "m_tcCircuitDesignResults";
            this.m_tcCircuitDesignResults.PreloadAllTabPages = true;
            this.m_tcCircuitDesignResults.SelectedTabPage = this.m_tabCircuitDesignResultsComponents;
            this.m_tcCircuitDesignResults.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabCircuitDesignResultsComponents,
            this.m_tabCircuitDesignResultsManualBoM});
            // 
            // m_tabCircuitDesignResultsComponents
            // 
            resources.ApplyResources(this.m_tabCircuitDesignResultsComponents, "m_tabCircuitDesignResultsComponents");
            this.m_tabCircuitDesignResultsComponents.Controls.Add(this.m_ctlCircuitDesignComponents);
            this.m_tabCircuitDesignResultsComponents.Name = "m_tabCircuitDesignResultsComponents";
            // 
            // m_ctlCircuitDesignComponents
            // 
            resources.ApplyResources(this.m_ctlCircuitDesignComponents, "m_ctlCircuitDesignComponents");
            this.m_ctlCircuitDesignComponents.ErrorProvider = this.m_dxepConnectionComponent;
            this.m_ctlCircuitDesignComponents.Name = "m_ctlCircuitDesignComponents";
            // 
            // m_dxepConnectionComponent
            // 
            this.m_dxepConnectionComponent.ContainerControl = this;
            this.m_dxepConnectionComponent.DataSource = this.m_bindConnectionComponent;
            // 
            // m_bindConnectionComponent
            // 
            this.m_bindConnectionComponent.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent);
            // 
            // m_tabCircuitDesignResultsManualBoM
            // 
            resources.ApplyResources(this.m_tabCircuitDesignResultsManualBoM, "m_tabCircuitDesignResultsManualBoM");
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.BackColor")));
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.FontSizeDelta = ((int)(resources.GetObject("m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.FontSizeDelta")));
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.FontStyleDelta")));
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.GradientMode")));
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.Image")));
            this.m_tabCircuitDesignResultsManualBoM.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabCircuitDesignResultsManualBoM.Controls.Add(this.m_ctlBillOfMaterials);
            this.m_tabCircuitDesignResultsManualBoM.Name = "m_tabCircuitDesignResultsManualBoM";
            // 
            // m_ctlBillOfMaterials
            // 
            resources.ApplyResources(this.m_ctlBillOfMaterials, "m_ctlBillOfMaterials");
            this.m_ctlBillOfMaterials.ErrorProvider = null;
            this.m_ctlBillOfMaterials.Name = "m_ctlBillOfMaterials";
            // 
            // CircuitDesignResultsPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tcCircuitDesignResults);
            this.Name = "CircuitDesignResultsPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitDesignResults)).EndInit();
            this.m_tcCircuitDesignResults.ResumeLayout(false);
            this.m_tabCircuitDesignResultsComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepConnectionComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnectionComponent)).EndInit();
            this.m_tabCircuitDesignResultsManualBoM.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
