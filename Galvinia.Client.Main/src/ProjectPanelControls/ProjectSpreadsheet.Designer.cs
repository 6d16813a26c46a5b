using System.Windows.Forms;
using MindFusion.Spreadsheet;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    partial class ProjectSpreadsheet
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_workbookView = new WorkbookView();
            this.cellContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCircuitContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSegmentContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.designCircuitContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteCircuitContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSegmentContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.calculatePowerPointContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimCircuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cellContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_workbookView
            // 
            this.m_workbookView.AllowMoveCells = false;
            this.m_workbookView.AllowMoveHeaders = false;
            this.m_workbookView.AutoFillCopyOnly = true;
            this.m_workbookView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_workbookView.LicenseKey = "YOUR_MINDFUSION_LICENSE_KEY";
            this.m_workbookView.Location = new System.Drawing.Point(0, 0);
            this.m_workbookView.Name = "m_workbookView";
            this.m_workbookView.ShowFormulaBar = false;
            this.m_workbookView.ShowHiddenHeaderIndicators = false;
            this.m_workbookView.ShowTabs = false;
            this.m_workbookView.Size = new System.Drawing.Size(150, 150);
            this.m_workbookView.TabIndex = 0;
            this.m_workbookView.TabStop = false;
            this.m_workbookView.ActiveCellChanged += new System.EventHandler(this.M_workbookView_ActiveCellChanged);
            this.m_workbookView.CellClicked += new System.EventHandler<MindFusion.Spreadsheet.CellMouseEventArgs>(this.M_workbookView_CellClicked);
            this.m_workbookView.RowClicked += new System.EventHandler<MindFusion.Spreadsheet.RowMouseEventArgs>(this.M_workbookView_RowClicked);
            this.m_workbookView.ObjectModified += m_workbookView_ObjectModified;
            this.m_workbookView.Load += new System.EventHandler(this.M_workbookView_Load);
            // 
            // cellContextMenu
            // 
            this.cellContextMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cellContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCircuitContextMenuItem,
            this.addSegmentContextMenuItem,
            this.toolStripSeparator1,
            this.designCircuitContextMenuItem,
            this.toolStripSeparator2,
            this.deleteCircuitContextMenuItem,
            this.deleteSegmentContextMenuItem,
            this.toolStripSeparator3,
            this.calculatePowerPointContextMenuItem,
            this.claimCircuitToolStripMenuItem});
            this.cellContextMenu.Name = "cellContextMenu";
            this.cellContextMenu.Size = new System.Drawing.Size(191, 198);
            this.cellContextMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.CellContextMenu_Closing);
            this.cellContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CellContextMenu_Opening);
            // 
            // addCircuitContextMenuItem
            // 
            this.addCircuitContextMenuItem.Name = "addCircuitContextMenuItem";
            this.addCircuitContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addCircuitContextMenuItem.Text = "Add Circuit";
            this.addCircuitContextMenuItem.Click += new System.EventHandler(this.AddCircuitContextMenuItem_Click);
            // 
            // addSegmentContextMenuItem
            // 
            this.addSegmentContextMenuItem.Name = "addSegmentContextMenuItem";
            this.addSegmentContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addSegmentContextMenuItem.Text = "Add Segment";
            this.addSegmentContextMenuItem.Click += new System.EventHandler(this.AddSegmentContextMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // designCircuitContextMenuItem
            // 
            this.designCircuitContextMenuItem.Name = "designCircuitContextMenuItem";
            this.designCircuitContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.designCircuitContextMenuItem.Text = "Design Circuit";
            this.designCircuitContextMenuItem.Click += new System.EventHandler(this.DesignCircuitContextMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // deleteCircuitContextMenuItem
            // 
            this.deleteCircuitContextMenuItem.Name = "deleteCircuitContextMenuItem";
            this.deleteCircuitContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.deleteCircuitContextMenuItem.Text = "Delete Circuit";
            this.deleteCircuitContextMenuItem.Click += new System.EventHandler(this.DeleteCircuitContextMenuItem_Click);
            // 
            // deleteSegmentContextMenuItem
            // 
            this.deleteSegmentContextMenuItem.Name = "deleteSegmentContextMenuItem";
            this.deleteSegmentContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.deleteSegmentContextMenuItem.Text = "Delete Segment";
            this.deleteSegmentContextMenuItem.Click += new System.EventHandler(this.DeleteSegmentContextMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // calculatePowerPointContextMenuItem
            // 
            this.calculatePowerPointContextMenuItem.Name = "calculatePowerPointContextMenuItem";
            this.calculatePowerPointContextMenuItem.Size = new System.Drawing.Size(190, 22);
            this.calculatePowerPointContextMenuItem.Text = "Calculate Power Point";
            this.calculatePowerPointContextMenuItem.Click += new System.EventHandler(this.calculatePowerPointContextMenuItem_Click);
            // 
            // claimCircuitToolStripMenuItem
            // 
            this.claimCircuitToolStripMenuItem.Enabled = false;
            this.claimCircuitToolStripMenuItem.Name = "claimCircuitToolStripMenuItem";
            this.claimCircuitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.claimCircuitToolStripMenuItem.Text = "Claim Circuit";
            this.claimCircuitToolStripMenuItem.Click += new System.EventHandler(this.claimCircuitToolStripMenuItem_Click);
            // 
            // ProjectSpreadsheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_workbookView);
            this.Name = "ProjectSpreadsheet";
            this.cellContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
