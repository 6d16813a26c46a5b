namespace Galvinia.Client.Main.Dialogs
{
    partial class HeatSinkAllProjectForm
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
            this.colHeatSinkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatSinkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatSinkTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
            this.SuspendLayout();
            // 
            // m_bindSource
            // 
            this.m_bindSource.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.HeatSinkListItem);
            // 
            // m_btnOk
            // 
            this.m_btnOk.Location = new System.Drawing.Point(454, 228);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Location = new System.Drawing.Point(547, 228);
            // 
            // colHeatSinkID
            // 
            this.colHeatSinkID.FieldName = "HeatSinkID";
            this.colHeatSinkID.Name = "colHeatSinkID";
            // 
            // colHeatSinkName
            // 
            this.colHeatSinkName.FieldName = "HeatSinkName";
            this.colHeatSinkName.Name = "colHeatSinkName";
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colReadOnly
            // 
            this.colReadOnly.FieldName = "ReadOnly";
            this.colReadOnly.Name = "colReadOnly";
            this.colReadOnly.OptionsColumn.ReadOnly = true;
            // 
            // colHeatSinkTypeName
            // 
            this.colHeatSinkTypeName.FieldName = "HeatSinkTypeName";
            this.colHeatSinkTypeName.Name = "colHeatSinkTypeName";
            // 
            // HeatSinkAllProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 261);
            this.Name = "HeatSinkAllProjectForm";
            this.Text = "All Heat Sinks";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkID;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReadOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkTypeName;
    }
}
