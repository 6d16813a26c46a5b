namespace Galvinia.Client.Main.ExportSettingsControls
{
    partial class PanelListForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelListForm));
            this.m_btnExportPanel = new System.Windows.Forms.Button();
            this.m_btnCancelSelectPanel = new System.Windows.Forms.Button();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnExportPanel
            // 
            resources.ApplyResources(this.m_btnExportPanel, "m_btnExportPanel");
            this.m_btnExportPanel.Name = "m_btnExportPanel";
            this.m_btnExportPanel.UseVisualStyleBackColor = true;
            this.m_btnExportPanel.Click += new System.EventHandler(this.m_btnExportPanel_Click);
            // 
            // m_btnCancelSelectPanel
            // 
            resources.ApplyResources(this.m_btnCancelSelectPanel, "m_btnCancelSelectPanel");
            this.m_btnCancelSelectPanel.Name = "m_btnCancelSelectPanel";
            this.m_btnCancelSelectPanel.UseVisualStyleBackColor = true;
            this.m_btnCancelSelectPanel.Click += new System.EventHandler(this.m_btnCancelSelectPanel_Click);
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 30;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            // 
            // PanelListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.m_btnCancelSelectPanel);
            this.Controls.Add(this.m_btnExportPanel);
            this.Name = "PanelListForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button m_btnExportPanel;
        private System.Windows.Forms.Button m_btnCancelSelectPanel;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
