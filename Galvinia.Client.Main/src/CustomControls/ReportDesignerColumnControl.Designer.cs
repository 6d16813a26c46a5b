namespace Galvinia.Client.Main.CustomControls
{
    partial class ReportDesignerColumnControl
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
            this.m_spMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.m_spMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.sp_RemoveColumn = new DevExpress.XtraEditors.SimpleButton();
            this.m_sbAddColumn = new DevExpress.XtraEditors.SimpleButton();
            this.m_lstSelectedColumns = new DevExpress.XtraEditors.ListBoxControl();
            this.m_lstAllColumns = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_lstSelectedColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lstAllColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // m_spMoveDown
            // 
            this.m_spMoveDown.Location = new System.Drawing.Point(319, 83);
            this.m_spMoveDown.Name = "m_spMoveDown";
            this.m_spMoveDown.Size = new System.Drawing.Size(19, 23);
            this.m_spMoveDown.TabIndex = 5;
            this.m_spMoveDown.Text = "🔽";
            this.m_spMoveDown.Click += new System.EventHandler(this.m_spMoveDown_Click);
            // 
            // m_spMoveUp
            // 
            this.m_spMoveUp.Location = new System.Drawing.Point(320, 54);
            this.m_spMoveUp.Name = "m_spMoveUp";
            this.m_spMoveUp.Size = new System.Drawing.Size(18, 23);
            this.m_spMoveUp.TabIndex = 4;
            this.m_spMoveUp.Text = "🔼";
            this.m_spMoveUp.Click += new System.EventHandler(this.m_spMoveUp_Click);
            // 
            // sp_RemoveColumn
            // 
            this.sp_RemoveColumn.Location = new System.Drawing.Point(148, 83);
            this.sp_RemoveColumn.Name = "sp_RemoveColumn";
            this.sp_RemoveColumn.Size = new System.Drawing.Size(35, 23);
            this.sp_RemoveColumn.TabIndex = 3;
            this.sp_RemoveColumn.Text = "<<";
            this.sp_RemoveColumn.Click += new System.EventHandler(this.sp_RemoveColumn_Click);
            // 
            // m_sbAddColumn
            // 
            this.m_sbAddColumn.Location = new System.Drawing.Point(148, 54);
            this.m_sbAddColumn.Name = "m_sbAddColumn";
            this.m_sbAddColumn.Size = new System.Drawing.Size(35, 23);
            this.m_sbAddColumn.TabIndex = 2;
            this.m_sbAddColumn.Text = ">>";
            this.m_sbAddColumn.Click += new System.EventHandler(this.m_sbAddColumn_Click);
            // 
            // m_lstSelectedColumns
            // 
            this.m_lstSelectedColumns.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_lstSelectedColumns.Location = new System.Drawing.Point(189, 0);
            this.m_lstSelectedColumns.Name = "m_lstSelectedColumns";
            this.m_lstSelectedColumns.Size = new System.Drawing.Size(125, 170);
            this.m_lstSelectedColumns.TabIndex = 1;
            // 
            // m_lstAllColumns
            // 
            this.m_lstAllColumns.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_lstAllColumns.Location = new System.Drawing.Point(12, 0);
            this.m_lstAllColumns.Name = "m_lstAllColumns";
            this.m_lstAllColumns.Size = new System.Drawing.Size(130, 170);
            this.m_lstAllColumns.TabIndex = 0;
            // 
            // ReportDesignerColumnControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_spMoveDown);
            this.Controls.Add(this.m_spMoveUp);
            this.Controls.Add(this.m_lstAllColumns);
            this.Controls.Add(this.m_lstSelectedColumns);
            this.Controls.Add(this.sp_RemoveColumn);
            this.Controls.Add(this.m_sbAddColumn);
            this.Name = "ReportDesignerColumnControl";
            this.Size = new System.Drawing.Size(347, 179);
            ((System.ComponentModel.ISupportInitialize)(this.m_lstSelectedColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lstAllColumns)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton m_spMoveDown;
        private DevExpress.XtraEditors.SimpleButton m_spMoveUp;
        private DevExpress.XtraEditors.SimpleButton sp_RemoveColumn;
        private DevExpress.XtraEditors.SimpleButton m_sbAddColumn;
        private DevExpress.XtraEditors.ListBoxControl m_lstSelectedColumns;
        private DevExpress.XtraEditors.ListBoxControl m_lstAllColumns;
    }
}
