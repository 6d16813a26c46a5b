namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    partial class ExternalLoadMainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalLoadMainForm));
            this.m_splitterExternalLoadDetail = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_ctlExternalLoadDetail = new ExternalLoadDetailControl();
            this.m_ctlExternalLoadManualBoMGrid = new ExternalLoadManualBoMEditGridControl();
            this.m_splitterExternalLoadTree = new DevExpress.XtraEditors.SplitContainerControl();
            this.m_treeExternalLoadCircuits = new ExternalLoadCircuitTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitterExternalLoadDetail)).BeginInit();
            this.m_splitterExternalLoadDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitterExternalLoadTree)).BeginInit();
            this.m_splitterExternalLoadTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_splitterExternalLoadDetail
            // 
            resources.ApplyResources(this.m_splitterExternalLoadDetail, "m_splitterExternalLoadDetail");
            this.m_splitterExternalLoadDetail.Name = "m_splitterExternalLoadDetail";
            this.m_splitterExternalLoadDetail.Panel1.Controls.Add(this.m_ctlExternalLoadDetail);
            resources.ApplyResources(this.m_splitterExternalLoadDetail.Panel1, "m_splitterExternalLoadDetail.Panel1");
            this.m_splitterExternalLoadDetail.Panel2.Controls.Add(this.m_ctlExternalLoadManualBoMGrid);
            resources.ApplyResources(this.m_splitterExternalLoadDetail.Panel2, "m_splitterExternalLoadDetail.Panel2");
            this.m_splitterExternalLoadDetail.SplitterPosition = 691;
            // 
            // m_ctlExternalLoadDetail
            // 
            resources.ApplyResources(this.m_ctlExternalLoadDetail, "m_ctlExternalLoadDetail");
            this.m_ctlExternalLoadDetail.ErrorProvider = null;
            this.m_ctlExternalLoadDetail.Name = "m_ctlExternalLoadDetail";
            // 
            // m_ctlExternalLoadManualBoMGrid
            // 
            resources.ApplyResources(this.m_ctlExternalLoadManualBoMGrid, "m_ctlExternalLoadManualBoMGrid");
            this.m_ctlExternalLoadManualBoMGrid.ErrorProvider = null;
            this.m_ctlExternalLoadManualBoMGrid.Name = "m_ctlExternalLoadManualBoMGrid";
            // 
            // m_splitterExternalLoadTree
            // 
            resources.ApplyResources(this.m_splitterExternalLoadTree, "m_splitterExternalLoadTree");
            this.m_splitterExternalLoadTree.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.m_splitterExternalLoadTree.Horizontal = false;
            this.m_splitterExternalLoadTree.Name = "m_splitterExternalLoadTree";
            this.m_splitterExternalLoadTree.Panel1.Controls.Add(this.m_treeExternalLoadCircuits);
            this.m_splitterExternalLoadTree.Panel2.Controls.Add(this.m_splitterExternalLoadDetail);
            this.m_splitterExternalLoadTree.SplitterPosition = 328;
            // 
            // m_treeExternalLoadCircuits
            // 
            resources.ApplyResources(this.m_treeExternalLoadCircuits, "m_treeExternalLoadCircuits");
            this.m_treeExternalLoadCircuits.ErrorProvider = null;
            this.m_treeExternalLoadCircuits.Name = "m_treeExternalLoadCircuits";
            // 
            // ExternalLoadMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_splitterExternalLoadTree);
            this.Name = "ExternalLoadMainForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_splitterExternalLoadDetail)).EndInit();
            this.m_splitterExternalLoadDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitterExternalLoadTree)).EndInit();
            this.m_splitterExternalLoadTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ExternalLoadCircuitTreeControl m_treeExternalLoadCircuits;
        private DevExpress.XtraEditors.SplitContainerControl m_splitterExternalLoadTree;
        private ExternalLoadManualBoMEditGridControl m_ctlExternalLoadManualBoMGrid;
        private ExternalLoadDetailControl m_ctlExternalLoadDetail;
        private DevExpress.XtraEditors.SplitContainerControl m_splitterExternalLoadDetail;
    }
}
