namespace Galvinia.Client.Main.CustomControls
{
    partial class CustomBoMComponentUserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galvinia.Client.Main.CustomControls.CustomBoMComponentUserControl));
            this.m_gridCustomBoMTemplates = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindCustomBomEntry = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvBoMEntries = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.m_colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colCatalogNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueValidParents = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            this.btn_DeleteBoMTemplates = new System.Windows.Forms.Button();
            this.btn_importTemplates = new System.Windows.Forms.Button();
            this.btn_exportTemplates = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridCustomBoMTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCustomBomEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvBoMEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueValidParents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gridCustomBoMTemplates
            // 
            resources.ApplyResources(this.m_gridCustomBoMTemplates, "m_gridCustomBoMTemplates");
            this.m_gridCustomBoMTemplates.DataSource = this.m_bindCustomBomEntry;
            this.m_gridCustomBoMTemplates.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_gridCustomBoMTemplates.EmbeddedNavigator.Margin")));
            this.m_gridCustomBoMTemplates.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.m_gridManualBomEdits_EmbeddedNavigator_ButtonClick);
            this.m_gridCustomBoMTemplates.FocusedView = this.m_gvBoMEntries;
            this.m_gridCustomBoMTemplates.MainView = this.m_gvBoMEntries;
            this.m_gridCustomBoMTemplates.Name = "m_gridCustomBoMTemplates";
            this.m_gridCustomBoMTemplates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_lueValidParents});
            this.m_gridCustomBoMTemplates.ShowOnlyPredefinedDetails = true;
            this.m_gridCustomBoMTemplates.UseEmbeddedNavigator = true;
            this.m_gridCustomBoMTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvBoMEntries});
            // 
            // m_bindCustomBomEntry
            // 
            this.m_bindCustomBomEntry.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry);
            // 
            // m_gvBoMEntries
            // 
            this.m_gvBoMEntries.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.EvenRow.BackColor")));
            this.m_gvBoMEntries.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvBoMEntries.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.BackColor")));
            this.m_gvBoMEntries.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.Font")));
            this.m_gvBoMEntries.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.ForeColor")));
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseForeColor = true;
            this.m_gvBoMEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_colItemNumber,
            this.m_colPartNumber,
            this.m_colCatalogNumber,
            this.m_colDescription,
            this.m_colUnit,
            this.m_colComment});
            this.m_gvBoMEntries.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.BillOfMaterialsCustomEntry;
            this.m_gvBoMEntries.GridControl = this.m_gridCustomBoMTemplates;
            this.m_gvBoMEntries.Name = "m_gvBoMEntries";
            this.m_gvBoMEntries.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.m_gvBoMEntries.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.m_gvBoMEntries.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvBoMEntries.OptionsCustomization.AllowFilter = false;
            this.m_gvBoMEntries.OptionsCustomization.AllowGroup = false;
            this.m_gvBoMEntries.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvBoMEntries.OptionsMenu.EnableColumnMenu = false;
            this.m_gvBoMEntries.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvBoMEntries.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvBoMEntries.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvBoMEntries.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvBoMEntries.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvBoMEntries.OptionsView.ShowGroupPanel = false;
            this.m_gvBoMEntries.ReadOnly = false;
            this.m_gvBoMEntries.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.m_gvBoMEntries_InitNewRow);
            this.m_gvBoMEntries.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.m_gvBoMEntries_ValidateRow);
            // 
            // m_colItemNumber
            // 
            resources.ApplyResources(this.m_colItemNumber, "m_colItemNumber");
            this.m_colItemNumber.FieldName = "ItemNumber";
            this.m_colItemNumber.Name = "m_colItemNumber";
            // 
            // m_colPartNumber
            // 
            resources.ApplyResources(this.m_colPartNumber, "m_colPartNumber");
            this.m_colPartNumber.FieldName = "PartNumber";
            this.m_colPartNumber.Name = "m_colPartNumber";
            // 
            // m_colCatalogNumber
            // 
            resources.ApplyResources(this.m_colCatalogNumber, "m_colCatalogNumber");
            this.m_colCatalogNumber.FieldName = "CatalogNumber";
            this.m_colCatalogNumber.Name = "m_colCatalogNumber";
            // 
            // m_colDescription
            // 
            resources.ApplyResources(this.m_colDescription, "m_colDescription");
            this.m_colDescription.FieldName = "Description";
            this.m_colDescription.Name = "m_colDescription";
            // 
            // m_colUnit
            // 
            resources.ApplyResources(this.m_colUnit, "m_colUnit");
            this.m_colUnit.FieldName = "Unit";
            this.m_colUnit.Name = "m_colUnit";
            // 
            // m_colComment
            // 
            resources.ApplyResources(this.m_colComment, "m_colComment");
            this.m_colComment.FieldName = "Comment";
            this.m_colComment.Name = "m_colComment";
            // 
            // m_lueValidParents
            // 
            resources.ApplyResources(this.m_lueValidParents, "m_lueValidParents");
            this.m_lueValidParents.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueValidParents.Buttons"))))});
            this.m_lueValidParents.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueValidParents.Columns"), resources.GetString("m_lueValidParents.Columns1"), ((int)(resources.GetObject("m_lueValidParents.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueValidParents.Columns3"))), resources.GetString("m_lueValidParents.Columns4"), ((bool)(resources.GetObject("m_lueValidParents.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueValidParents.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueValidParents.Columns7"))))});
            this.m_lueValidParents.DisplayMember = "Name";
            this.m_lueValidParents.Name = "m_lueValidParents";
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // btn_DeleteBoMTemplates
            // 
            resources.ApplyResources(this.btn_DeleteBoMTemplates, "btn_DeleteBoMTemplates");
            this.btn_DeleteBoMTemplates.Name = "btn_DeleteBoMTemplates";
            this.btn_DeleteBoMTemplates.UseVisualStyleBackColor = true;
            this.btn_DeleteBoMTemplates.Click += new System.EventHandler(this.btn_DeleteBoMTemplates_Click);
            // 
            // btn_importTemplates
            // 
            resources.ApplyResources(this.btn_importTemplates, "btn_importTemplates");
            this.btn_importTemplates.Name = "btn_importTemplates";
            this.btn_importTemplates.UseVisualStyleBackColor = true;
            this.btn_importTemplates.Click += new System.EventHandler(this.btn_importTemplates_Click);
            // 
            // btn_exportTemplates
            // 
            resources.ApplyResources(this.btn_exportTemplates, "btn_exportTemplates");
            this.btn_exportTemplates.Name = "btn_exportTemplates";
            this.btn_exportTemplates.UseVisualStyleBackColor = true;
            this.btn_exportTemplates.Click += new System.EventHandler(this.btn_exportTemplates_Click);
            // 
            // CustomBoMComponentUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_exportTemplates);
            this.Controls.Add(this.btn_importTemplates);
            this.Controls.Add(this.btn_DeleteBoMTemplates);
            this.Controls.Add(this.m_gridCustomBoMTemplates);
            this.Name = "CustomBoMComponentUserControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_gridCustomBoMTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCustomBomEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvBoMEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueValidParents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Galvinia.Common.DomainObjects.DataObjects.Project _project;
        bool m_bIsAvailable;
        private bool m_bIsControlAvailable = true;
        private bool m_bIsOwnerActive;
        private CompuTraceGridControl m_gridCustomBoMTemplates;
        private CompuTraceGridView m_gvBoMEntries;
        private RepositoryItemCompuTraceLookUpEdit m_lueValidParents;
        private DevExpress.XtraGrid.Columns.GridColumn m_colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn m_colCatalogNumber;
        private DevExpress.XtraGrid.Columns.GridColumn m_colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn m_colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn m_colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn m_colComment;
        private System.Windows.Forms.BindingSource m_bindCustomBomEntry;
        private System.Windows.Forms.BindingSource m_bindProject;
        private System.Windows.Forms.Button btn_DeleteBoMTemplates;
        private System.Windows.Forms.Button btn_importTemplates;
        private System.Windows.Forms.Button btn_exportTemplates;
    }
}
