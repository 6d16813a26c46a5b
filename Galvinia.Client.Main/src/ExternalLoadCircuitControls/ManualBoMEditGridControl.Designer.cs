namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    partial class ManualBoMEditGridControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualBoMEditGridControl));
            this.m_gridManualBomEdits = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindIBoMEntry = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvBoMEntries = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.m_colRelatedSegment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueValidParents = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit();
            this.m_bindIBoMOwner = new System.Windows.Forms.BindingSource(this.components);
            this.m_colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colCatalogNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridManualBomEdits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIBoMEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvBoMEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueValidParents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIBoMOwner)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gridManualBomEdits
            // 
            resources.ApplyResources(this.m_gridManualBomEdits, "m_gridManualBomEdits");
            this.m_gridManualBomEdits.DataSource = this.m_bindIBoMEntry;
            this.m_gridManualBomEdits.EmbeddedNavigator.AccessibleDescription = resources.GetString("m_gridManualBomEdits.EmbeddedNavigator.AccessibleDescription");
            this.m_gridManualBomEdits.EmbeddedNavigator.AccessibleName = resources.GetString("m_gridManualBomEdits.EmbeddedNavigator.AccessibleName");
            this.m_gridManualBomEdits.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridManualBomEdits.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.Anchor")));
            this.m_gridManualBomEdits.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.BackgroundImage")));
            this.m_gridManualBomEdits.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridManualBomEdits.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.ImeMode")));
            this.m_gridManualBomEdits.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.MaximumSize")));
            this.m_gridManualBomEdits.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.TextLocation")));
            this.m_gridManualBomEdits.EmbeddedNavigator.ToolTip = resources.GetString("m_gridManualBomEdits.EmbeddedNavigator.ToolTip");
            this.m_gridManualBomEdits.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridManualBomEdits.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridManualBomEdits.EmbeddedNavigator.ToolTipTitle = resources.GetString("m_gridManualBomEdits.EmbeddedNavigator.ToolTipTitle");
            this.m_gridManualBomEdits.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.m_gridManualBomEdits_EmbeddedNavigator_ButtonClick);
            this.m_gridManualBomEdits.FocusedView = this.m_gvBoMEntries;
            this.m_gridManualBomEdits.MainView = this.m_gvBoMEntries;
            this.m_gridManualBomEdits.Name = "m_gridManualBomEdits";
            this.m_gridManualBomEdits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_lueValidParents});
            this.m_gridManualBomEdits.ShowOnlyPredefinedDetails = true;
            this.m_gridManualBomEdits.UseEmbeddedNavigator = true;
            this.m_gridManualBomEdits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvBoMEntries});
            // 
            // m_bindIBoMEntry
            // 
            this.m_bindIBoMEntry.DataSource = typeof(Galvinia.Common.DomainObjects.Interfaces.IBoMEntry);
            // 
            // m_gvBoMEntries
            // 
            this.m_gvBoMEntries.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.EvenRow.BackColor")));
            this.m_gvBoMEntries.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_gvBoMEntries.Appearance.EvenRow.GradientMode")));
            this.m_gvBoMEntries.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("m_gvBoMEntries.Appearance.EvenRow.Image")));
            this.m_gvBoMEntries.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvBoMEntries.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.BackColor")));
            this.m_gvBoMEntries.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.Font")));
            this.m_gvBoMEntries.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.ForeColor")));
            this.m_gvBoMEntries.Appearance.GroupRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.GradientMode")));
            this.m_gvBoMEntries.Appearance.GroupRow.Image = ((System.Drawing.Image)(resources.GetObject("m_gvBoMEntries.Appearance.GroupRow.Image")));
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvBoMEntries.Appearance.GroupRow.Options.UseForeColor = true;
            resources.ApplyResources(this.m_gvBoMEntries, "m_gvBoMEntries");
            this.m_gvBoMEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_colRelatedSegment,
            this.m_colPartNumber,
            this.m_colCatalogNumber,
            this.m_colDescription,
            this.m_colUnit,
            this.m_colQuantity});
            this.m_gvBoMEntries.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ManualBoM;
            this.m_gvBoMEntries.GridControl = this.m_gridManualBomEdits;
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
            this.m_gvBoMEntries.OptionsView.ShowFooter = false;
            this.m_gvBoMEntries.OptionsView.ShowGroupPanel = false;
            this.m_gvBoMEntries.ReadOnly = false;
            this.m_gvBoMEntries.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.m_colRelatedSegment, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.m_gvBoMEntries.ShownEditor += new System.EventHandler(this.m_gvBoMEntries_ShownEditor);
            this.m_gvBoMEntries.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.m_gvBoMEntries_InvalidRowException);
            this.m_gvBoMEntries.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.m_gvBoMEntries_RowUpdated);
            // 
            // m_colRelatedSegment
            // 
            resources.ApplyResources(this.m_colRelatedSegment, "m_colRelatedSegment");
            this.m_colRelatedSegment.ColumnEdit = this.m_lueValidParents;
            this.m_colRelatedSegment.FieldName = "Parent";
            this.m_colRelatedSegment.Name = "m_colRelatedSegment";
            // 
            // m_lueValidParents
            // 
            resources.ApplyResources(this.m_lueValidParents, "m_lueValidParents");
            this.m_lueValidParents.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueValidParents.Buttons"))))});
            this.m_lueValidParents.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueValidParents.Columns"), resources.GetString("m_lueValidParents.Columns1"), ((int)(resources.GetObject("m_lueValidParents.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueValidParents.Columns3"))), resources.GetString("m_lueValidParents.Columns4"), ((bool)(resources.GetObject("m_lueValidParents.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueValidParents.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueValidParents.Columns7"))))});
            this.m_lueValidParents.DataSource = this.m_bindIBoMOwner;
            this.m_lueValidParents.DisplayMember = "Name";
            this.m_lueValidParents.Name = "m_lueValidParents";
            // 
            // m_bindIBoMOwner
            // 
            this.m_bindIBoMOwner.DataSource = typeof(Galvinia.Common.DomainObjects.Interfaces.IBoMOwner);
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
            // m_colQuantity
            // 
            resources.ApplyResources(this.m_colQuantity, "m_colQuantity");
            this.m_colQuantity.FieldName = "Quantity";
            this.m_colQuantity.Name = "m_colQuantity";
            // 
            // ManualBoMEditGridControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gridManualBomEdits);
            this.Name = "ManualBoMEditGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_gridManualBomEdits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIBoMEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvBoMEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueValidParents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIBoMOwner)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridManualBomEdits;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvBoMEntries;
        private DevExpress.XtraGrid.Columns.GridColumn m_colCatalogNumber;
        private System.Windows.Forms.BindingSource m_bindIBoMEntry;
        private DevExpress.XtraGrid.Columns.GridColumn m_colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn m_colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn m_colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn m_colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn m_colRelatedSegment;
        private Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceLookUpEdit m_lueValidParents;
        private System.Windows.Forms.BindingSource m_bindIBoMOwner;
    }
}
