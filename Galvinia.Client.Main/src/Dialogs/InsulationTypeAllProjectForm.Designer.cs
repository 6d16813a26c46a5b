namespace Galvinia.Client.Main.Dialogs
{
    partial class InsulationTypeAllProjectForm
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
            this.colInsulationTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsulationTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
            this.SuspendLayout();
            // 
            // m_bindSource
            // 
            this.m_bindSource.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem);
            // 
            // m_btnOk
            // 
            this.m_btnOk.Location = new System.Drawing.Point(495, 219);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Location = new System.Drawing.Point(588, 219);
            // 
            // colInsulationTypeID
            // 
            this.colInsulationTypeID.FieldName = "InsulationTypeID";
            this.colInsulationTypeID.Name = "colInsulationTypeID";
            // 
            // colInsulationTypeName
            // 
            this.colInsulationTypeName.FieldName = "InsulationTypeName";
            this.colInsulationTypeName.Name = "colInsulationTypeName";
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
            // 
            // InsulationTypeAllProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 245);
            this.Name = "InsulationTypeAllProjectForm";
            this.Text = "All Insulation Types";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReadOnly;
    }
}
