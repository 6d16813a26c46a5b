/*
 * A heat sink list dialog: it passes the HeatSink type and project context to ObjectListForm and
 * overrides its hooks to supply grid rows, delete an entry, build a HeatSinkDetailForm and create
 * data stores. Rows are the project's available heat sinks, resolved against ReferenceDataStore.
 * Deletion asks GetNewDataStore for a store keyed by the entity's ID and deletes through it. The
 * designer code groups rows by heat sink type name in ascending order, expands all groups, and
 * turns off editing, filtering and column moving.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    public class HeatSinksForm : ObjectListForm
    {
        #region Design Controls Declaration

        private IContainer components;
        private GridColumn colHeatSinkID;
        private GridColumn colHeatSinkName;
        private GridColumn colDescription;
        private GridColumn colReadOnly;
    	private GridColumn colHeatSinkTypeName;

        #endregion Design Controls Declaration

        #region Ctor

        public HeatSinksForm(IHeatTraceContext projectContext)
            : base(typeof(HeatSink), projectContext)
        {
            InitializeComponent();
        }

        #endregion Ctor detail

        #region Methods

        protected override IList GetGridItems()
        {
            // ToList materializes the sequence so it can be returned as an IList.
            return DomainProjectContext.ProjectDataStore.Project.GetAvailableHeatSinks(ReferenceDataStore).ToList();
        }
        
        protected override void DeleteObject(IUserDefinableEntity heatSink)
        {
            GetNewDataStore(heatSink).Delete();
        }

        protected override ObjectDetailForm CreateObjectDetailForm(System.Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore referenceDataStore)
        {
            return new HeatSinkDetailForm(ngObjectKey, projectContext, referenceDataStore);
        }

        protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity entity)
        {
            // A null entity passes a null key to the factory rather than throwing.
            return DomainProjectContext.Agent.DataStoreFactory.GetNewHeatSinkDataStore(entity == null ? (System.Guid?)null : entity.ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion Methods

        #region Generated Code

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSinksForm));
			this.colHeatSinkID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHeatSinkName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHeatSinkTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
			this.SuspendLayout();
			// 
			// m_gridView
			// 
			this.m_gridView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gridView.Appearance.EvenRow.BackColor")));
			this.m_gridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.m_gridView.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gridView.Appearance.GroupRow.BackColor")));
			this.m_gridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gridView.Appearance.GroupRow.Font")));
			this.m_gridView.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gridView.Appearance.GroupRow.ForeColor")));
			this.m_gridView.Appearance.GroupRow.Options.UseBackColor = true;
			this.m_gridView.Appearance.GroupRow.Options.UseFont = true;
			this.m_gridView.Appearance.GroupRow.Options.UseForeColor = true;
			this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHeatSinkID,
            this.colHeatSinkName,
            this.colDescription,
            this.colReadOnly,
            this.colHeatSinkTypeName});
			this.m_gridView.GroupCount = 1;
			resources.ApplyResources(this.m_gridView, "m_gridView");
			this.m_gridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.m_gridView.OptionsBehavior.Editable = false;
			this.m_gridView.OptionsCustomization.AllowColumnMoving = false;
			this.m_gridView.OptionsCustomization.AllowFilter = false;
			this.m_gridView.OptionsCustomization.AllowGroup = false;
			this.m_gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.m_gridView.OptionsMenu.EnableColumnMenu = false;
			this.m_gridView.OptionsMenu.EnableFooterMenu = false;
			this.m_gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.m_gridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
			this.m_gridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.m_gridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.m_gridView.OptionsView.ShowGroupPanel = false;
			this.m_gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colHeatSinkTypeName, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// m_bindSource
			// 
			this.m_bindSource.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSink);
			// 
			// colHeatSinkID
			// 
			this.colHeatSinkID.FieldName = "HeatSinkID";
			this.colHeatSinkID.Name = "colHeatSinkID";
			// 
			// colHeatSinkName
			// 
			resources.ApplyResources(this.colHeatSinkName, "colHeatSinkName");
			this.colHeatSinkName.FieldName = "HeatSinkName";
			this.colHeatSinkName.Name = "colHeatSinkName";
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
			this.colReadOnly.OptionsColumn.ReadOnly = true;
			// 
			// colHeatSinkTypeName
			// 
			resources.ApplyResources(this.colHeatSinkTypeName, "colHeatSinkTypeName");
			this.colHeatSinkTypeName.FieldName = "HeatSinkTypeName";
			this.colHeatSinkTypeName.Name = "colHeatSinkTypeName";
			// 
			// HeatSinksForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "HeatSinksForm";
			((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion Generated Code
    }
}
