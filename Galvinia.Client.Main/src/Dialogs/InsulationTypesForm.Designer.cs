namespace Galvinia.Client.Main.Dialogs
{
    partial class InsulationTypesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulationTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReadOnly;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsulationTypesForm));
            this.colInsulationTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsulationTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnDelete
            // 
            this.m_btnDelete.AccessibleDescription = null;
            this.m_btnDelete.AccessibleName = null;
            resources.ApplyResources(this.m_btnDelete, "m_btnDelete");
            this.m_btnDelete.BackgroundImage = null;
            // 
            // m_btnModify
            // 
            this.m_btnModify.AccessibleDescription = null;
            this.m_btnModify.AccessibleName = null;
            resources.ApplyResources(this.m_btnModify, "m_btnModify");
            this.m_btnModify.BackgroundImage = null;
            // 
            // m_btnNew
            // 
            this.m_btnNew.AccessibleDescription = null;
            this.m_btnNew.AccessibleName = null;
            resources.ApplyResources(this.m_btnNew, "m_btnNew");
            this.m_btnNew.BackgroundImage = null;
            // 
            // m_btnOK
            // 
            this.m_btnOK.AccessibleDescription = null;
            this.m_btnOK.AccessibleName = null;
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.BackgroundImage = null;
            // 
            // m_grid
            // 
            this.m_grid.AccessibleDescription = null;
            this.m_grid.AccessibleName = null;
            resources.ApplyResources(this.m_grid, "m_grid");
            this.m_grid.BackgroundImage = null;
            // 
            // m_grid.EmbeddedNavigator
            // 
            this.m_grid.EmbeddedNavigator.AccessibleDescription = null;
            this.m_grid.EmbeddedNavigator.AccessibleName = null;
            this.m_grid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_grid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_grid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_grid.EmbeddedNavigator.Anchor")));
            this.m_grid.EmbeddedNavigator.BackgroundImage = null;
            this.m_grid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_grid.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_grid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_grid.EmbeddedNavigator.ImeMode")));
            this.m_grid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_grid.EmbeddedNavigator.TextLocation")));
            this.m_grid.EmbeddedNavigator.ToolTip = resources.GetString("m_grid.EmbeddedNavigator.ToolTip");
            this.m_grid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_grid.EmbeddedNavigator.ToolTipIconType")));
            this.m_grid.EmbeddedNavigator.ToolTipTitle = resources.GetString("m_grid.EmbeddedNavigator.ToolTipTitle");
            this.m_grid.Font = null;
            // 
            // m_gridView
            // 
            this.m_gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(245)))));
            this.m_gridView.Appearance.EvenRow.Options.UseBackColor = true;
            resources.ApplyResources(this.m_gridView, "m_gridView");
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInsulationTypeID,
            this.colInsulationTypeName,
            this.colDescription,
            this.colReadOnly});
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            // 
            // m_bindSource
            // 
            this.m_bindSource.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationType);
            // 
            // colInsulationTypeID
            // 
            resources.ApplyResources(this.colInsulationTypeID, "colInsulationTypeID");
            this.colInsulationTypeID.FieldName = "InsulationTypeID";
            this.colInsulationTypeID.Name = "colInsulationTypeID";
            // 
            // colInsulationTypeName
            // 
            resources.ApplyResources(this.colInsulationTypeName, "colInsulationTypeName");
            this.colInsulationTypeName.FieldName = "InsulationTypeName";
            this.colInsulationTypeName.Name = "colInsulationTypeName";
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // colReadOnly
            // 
            resources.ApplyResources(this.colReadOnly, "colReadOnly");
            this.colReadOnly.FieldName = "ReadOnly";
            this.colReadOnly.Name = "colReadOnly";
            // 
            // InsulationTypesForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InsulationTypesForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
