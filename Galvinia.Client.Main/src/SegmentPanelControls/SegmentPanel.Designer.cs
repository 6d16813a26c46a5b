namespace Galvinia.Client.Main.SegmentPanelControls
{
    partial class SegmentPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentPanel));
            this.m_tcSegmentPanelTabs = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabInputData = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_tcSegmentInputDataTabs = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabSegmentInputData = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlSegmentInputData = new Galvinia.Client.Main.SegmentPanelControls.SegmentInputDataPane();
            this.m_dxepSegment = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindSegment = new System.Windows.Forms.BindingSource(this.components);
            this.m_tabSegmentHeatSinkAllowances = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlSegmentHeatSinks = new Galvinia.Client.Main.SegmentPanelControls.SegmentHeatSinksPane();
            this.m_tabDesignResults = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_tcSegmentDesignResultsTabs = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabDesignResultsData = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlSegmentDesignResults = new Galvinia.Client.Main.SegmentPanelControls.SegmentDesignResultsPane();
            this.m_dxepDesignSegment = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_tabDesignResultsHeatUpCoolDownGraph = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlSegmentHeatUpCoolDownPane = new Galvinia.Client.Main.SegmentPanelControls.SegmentHeatUpCoolDownPane();
            this.m_tlpSegmentPanelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_flpSegmentTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.m_lblSegmentTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_lblSegmentName = new DevExpress.XtraEditors.LabelControl();
            this.m_bindDesignSegment = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentPanelTabs)).BeginInit();
            this.m_tcSegmentPanelTabs.SuspendLayout();
            this.m_tabInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentInputDataTabs)).BeginInit();
            this.m_tcSegmentInputDataTabs.SuspendLayout();
            this.m_tabSegmentInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).BeginInit();
            this.m_tabSegmentHeatSinkAllowances.SuspendLayout();
            this.m_tabDesignResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentDesignResultsTabs)).BeginInit();
            this.m_tcSegmentDesignResultsTabs.SuspendLayout();
            this.m_tabDesignResultsData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepDesignSegment)).BeginInit();
            this.m_tabDesignResultsHeatUpCoolDownGraph.SuspendLayout();
            this.m_tlpSegmentPanelLayout.SuspendLayout();
            this.m_flpSegmentTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignSegment)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tcSegmentPanelTabs
            // 
            resources.ApplyResources(this.m_tcSegmentPanelTabs, "m_tcSegmentPanelTabs");
            this.m_tcSegmentPanelTabs.Name = "m_tcSegmentPanelTabs";
            this.m_tcSegmentPanelTabs.PreloadAllTabPages = true;
            this.m_tcSegmentPanelTabs.SelectedTabPage = this.m_tabInputData;
            this.m_tcSegmentPanelTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabInputData,
            this.m_tabDesignResults});
            // 
            // m_tabInputData
            // 
            this.m_tabInputData.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabInputData.Appearance.PageClient.BackColor")));
            this.m_tabInputData.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabInputData.Controls.Add(this.m_tcSegmentInputDataTabs);
            this.m_tabInputData.Name = "m_tabInputData";
            resources.ApplyResources(this.m_tabInputData, "m_tabInputData");
            // 
            // m_tcSegmentInputDataTabs
            // 
            this.m_tcSegmentInputDataTabs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tcSegmentInputDataTabs.Appearance.BackColor")));
            this.m_tcSegmentInputDataTabs.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_tcSegmentInputDataTabs, "m_tcSegmentInputDataTabs");
            this.m_tcSegmentInputDataTabs.Name = "m_tcSegmentInputDataTabs";
            this.m_tcSegmentInputDataTabs.PreloadAllTabPages = true;
            this.m_tcSegmentInputDataTabs.SelectedTabPage = this.m_tabSegmentInputData;
            this.m_tcSegmentInputDataTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabSegmentInputData,
            this.m_tabSegmentHeatSinkAllowances});
            // 
            // m_tabSegmentInputData
            // 
            this.m_tabSegmentInputData.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabSegmentInputData.Appearance.PageClient.BackColor")));
            this.m_tabSegmentInputData.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabSegmentInputData.Controls.Add(this.m_ctlSegmentInputData);
            this.m_tabSegmentInputData.Name = "m_tabSegmentInputData";
            resources.ApplyResources(this.m_tabSegmentInputData, "m_tabSegmentInputData");
            // 
            // m_ctlSegmentInputData
            // 
            resources.ApplyResources(this.m_ctlSegmentInputData, "m_ctlSegmentInputData");
            this.m_ctlSegmentInputData.ErrorProvider = this.m_dxepSegment;
            this.m_ctlSegmentInputData.Name = "m_ctlSegmentInputData";
            // 
            // m_dxepSegment
            // 
            this.m_dxepSegment.ContainerControl = this;
            this.m_dxepSegment.DataSource = this.m_bindSegment;
            // 
            // m_bindSegment
            // 
            this.m_bindSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
            // 
            // m_tabSegmentHeatSinkAllowances
            // 
            this.m_tabSegmentHeatSinkAllowances.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabSegmentHeatSinkAllowances.Appearance.PageClient.BackColor")));
            this.m_tabSegmentHeatSinkAllowances.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabSegmentHeatSinkAllowances.Controls.Add(this.m_ctlSegmentHeatSinks);
            this.m_tabSegmentHeatSinkAllowances.Name = "m_tabSegmentHeatSinkAllowances";
            resources.ApplyResources(this.m_tabSegmentHeatSinkAllowances, "m_tabSegmentHeatSinkAllowances");
            // 
            // m_ctlSegmentHeatSinks
            // 
            resources.ApplyResources(this.m_ctlSegmentHeatSinks, "m_ctlSegmentHeatSinks");
            this.m_ctlSegmentHeatSinks.ErrorProvider = this.m_dxepSegment;
            this.m_ctlSegmentHeatSinks.Name = "m_ctlSegmentHeatSinks";
            // 
            // m_tabDesignResults
            // 
            this.m_tabDesignResults.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabDesignResults.Appearance.PageClient.BackColor")));
            this.m_tabDesignResults.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabDesignResults.Controls.Add(this.m_tcSegmentDesignResultsTabs);
            this.m_tabDesignResults.Name = "m_tabDesignResults";
            resources.ApplyResources(this.m_tabDesignResults, "m_tabDesignResults");
            // 
            // m_tcSegmentDesignResultsTabs
            // 
            this.m_tcSegmentDesignResultsTabs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tcSegmentDesignResultsTabs.Appearance.BackColor")));
            this.m_tcSegmentDesignResultsTabs.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_tcSegmentDesignResultsTabs, "m_tcSegmentDesignResultsTabs");
            this.m_tcSegmentDesignResultsTabs.Name = "m_tcSegmentDesignResultsTabs";
            this.m_tcSegmentDesignResultsTabs.PreloadAllTabPages = true;
            this.m_tcSegmentDesignResultsTabs.SelectedTabPage = this.m_tabDesignResultsData;
            this.m_tcSegmentDesignResultsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabDesignResultsData,
            this.m_tabDesignResultsHeatUpCoolDownGraph});
            // 
            // m_tabDesignResultsData
            // 
            this.m_tabDesignResultsData.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabDesignResultsData.Appearance.PageClient.BackColor")));
            this.m_tabDesignResultsData.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabDesignResultsData.Controls.Add(this.m_ctlSegmentDesignResults);
            this.m_tabDesignResultsData.Name = "m_tabDesignResultsData";
            resources.ApplyResources(this.m_tabDesignResultsData, "m_tabDesignResultsData");
            // 
            // m_ctlSegmentDesignResults
            // 
            resources.ApplyResources(this.m_ctlSegmentDesignResults, "m_ctlSegmentDesignResults");
            this.m_ctlSegmentDesignResults.ErrorProvider = this.m_dxepDesignSegment;
            this.m_ctlSegmentDesignResults.Name = "m_ctlSegmentDesignResults";
            // 
            // m_dxepDesignSegment
            // 
            this.m_dxepDesignSegment.ContainerControl = this;
            // 
            // m_tabDesignResultsHeatUpCoolDownGraph
            // 
            this.m_tabDesignResultsHeatUpCoolDownGraph.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("m_tabDesignResultsHeatUpCoolDownGraph.Appearance.PageClient.BackColor")));
            this.m_tabDesignResultsHeatUpCoolDownGraph.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabDesignResultsHeatUpCoolDownGraph.Controls.Add(this.m_ctlSegmentHeatUpCoolDownPane);
            this.m_tabDesignResultsHeatUpCoolDownGraph.DataBindings.Add(new System.Windows.Forms.Binding("PageEnabled", this.m_bindSegment, "Circuit.IsAnalysisTypeHeatUpOrCoolDown", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_tabDesignResultsHeatUpCoolDownGraph.Name = "m_tabDesignResultsHeatUpCoolDownGraph";
            resources.ApplyResources(this.m_tabDesignResultsHeatUpCoolDownGraph, "m_tabDesignResultsHeatUpCoolDownGraph");
            // 
            // m_ctlSegmentHeatUpCoolDownPane
            // 
            resources.ApplyResources(this.m_ctlSegmentHeatUpCoolDownPane, "m_ctlSegmentHeatUpCoolDownPane");
            this.m_ctlSegmentHeatUpCoolDownPane.ErrorProvider = null;
            this.m_ctlSegmentHeatUpCoolDownPane.Name = "m_ctlSegmentHeatUpCoolDownPane";
            // 
            // m_tlpSegmentPanelLayout
            // 
            resources.ApplyResources(this.m_tlpSegmentPanelLayout, "m_tlpSegmentPanelLayout");
            this.m_tlpSegmentPanelLayout.Controls.Add(this.m_tcSegmentPanelTabs, 0, 1);
            this.m_tlpSegmentPanelLayout.Controls.Add(this.m_flpSegmentTitle, 0, 0);
            this.m_tlpSegmentPanelLayout.Name = "m_tlpSegmentPanelLayout";
            // 
            // m_flpSegmentTitle
            // 
            this.m_flpSegmentTitle.Controls.Add(this.m_lblSegmentTitle);
            this.m_flpSegmentTitle.Controls.Add(this.m_lblSegmentName);
            resources.ApplyResources(this.m_flpSegmentTitle, "m_flpSegmentTitle");
            this.m_flpSegmentTitle.Name = "m_flpSegmentTitle";
            // 
            // m_lblSegmentTitle
            // 
            this.m_lblSegmentTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblSegmentTitle.Appearance.Font")));
            this.m_lblSegmentTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblSegmentTitle.Appearance.ForeColor")));
            resources.ApplyResources(this.m_lblSegmentTitle, "m_lblSegmentTitle");
            this.m_lblSegmentTitle.Name = "m_lblSegmentTitle";
            // 
            // m_lblSegmentName
            // 
            this.m_lblSegmentName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblSegmentName.Appearance.Font")));
            this.m_lblSegmentName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblSegmentName.Appearance.ForeColor")));
            this.m_lblSegmentName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindSegment, "SegmentName", true));
            resources.ApplyResources(this.m_lblSegmentName, "m_lblSegmentName");
            this.m_lblSegmentName.Name = "m_lblSegmentName";
            // 
            // m_bindDesignSegment
            // 
            this.m_bindDesignSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DesignSegment);
            this.m_bindDesignSegment.CurrentChanged += new System.EventHandler(this.m_bindDesignSegment_CurrentChanged);
            // 
            // SegmentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpSegmentPanelLayout);
            this.ErrorProvider = this.m_dxepSegment;
            this.Name = "SegmentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentPanelTabs)).EndInit();
            this.m_tcSegmentPanelTabs.ResumeLayout(false);
            this.m_tabInputData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentInputDataTabs)).EndInit();
            this.m_tcSegmentInputDataTabs.ResumeLayout(false);
            this.m_tabSegmentInputData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).EndInit();
            this.m_tabSegmentHeatSinkAllowances.ResumeLayout(false);
            this.m_tabDesignResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tcSegmentDesignResultsTabs)).EndInit();
            this.m_tcSegmentDesignResultsTabs.ResumeLayout(false);
            this.m_tabDesignResultsData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepDesignSegment)).EndInit();
            this.m_tabDesignResultsHeatUpCoolDownGraph.ResumeLayout(false);
            this.m_tlpSegmentPanelLayout.ResumeLayout(false);
            this.m_flpSegmentTitle.ResumeLayout(false);
            this.m_flpSegmentTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignSegment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tcSegmentPanelTabs;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabInputData;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabDesignResults;
        private System.Windows.Forms.TableLayoutPanel m_tlpSegmentPanelLayout;
        private DevExpress.XtraEditors.LabelControl m_lblSegmentTitle;
        private SegmentInputDataPane m_ctlSegmentInputData;
        private System.Windows.Forms.BindingSource m_bindSegment;
        private System.Windows.Forms.FlowLayoutPanel m_flpSegmentTitle;
        private DevExpress.XtraEditors.LabelControl m_lblSegmentName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepSegment;
        private SegmentDesignResultsPane m_ctlSegmentDesignResults;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tcSegmentInputDataTabs;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabSegmentInputData;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabSegmentHeatSinkAllowances;
        private SegmentHeatSinksPane m_ctlSegmentHeatSinks;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tcSegmentDesignResultsTabs;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabDesignResultsData;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabDesignResultsHeatUpCoolDownGraph;
        private SegmentHeatUpCoolDownPane m_ctlSegmentHeatUpCoolDownPane;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepDesignSegment;
        private System.Windows.Forms.BindingSource m_bindDesignSegment;
    }
}
