namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    partial class ExternalLoadManualBoMEditGridControl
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
            this.m_gcBoMGrid = new ManualBoMEditGridControl();
            this.SuspendLayout();
            // 
            // m_gcBoMGrid
            // 
            this.m_gcBoMGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gcBoMGrid.ErrorProvider = null;
            this.m_gcBoMGrid.Location = new System.Drawing.Point(0, 0);
            this.m_gcBoMGrid.Name = "m_gcBoMGrid";
            this.m_gcBoMGrid.ShowRelatedSegment = false;
            this.m_gcBoMGrid.Size = new System.Drawing.Size(500, 300);
            this.m_gcBoMGrid.TabIndex = 0;
            // 
            // ExternalLoadManualBoMEditGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gcBoMGrid);
            this.Name = "ExternalLoadManualBoMEditGridControl";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }

        #endregion

        private ManualBoMEditGridControl m_gcBoMGrid;
    }
}
