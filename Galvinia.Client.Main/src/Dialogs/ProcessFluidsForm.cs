/*
 * Lists a project's process fluids in a read-only grid, built on the generic ObjectListForm. The
 * overrides give the base form what it cannot know on its own: the rows to show, how to delete an
 * entry, which detail dialog opens for an entry and which data store backs it. Deletion and
 * editing both go through a fresh process-fluid data store from the agent's factory. The grid
 * columns show ID, name, description and the ReadOnly flag.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Common.Base;
using Galvinia.Client.Main.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraPrinting;
using Galvinia.Collaboration.Common.Data;

namespace Galvinia.Client.Main.Dialogs
{
    /// <summary>
    /// Process Fluids Form with a grid to show the list of process fluids for a Project.
    /// </summary>
    public class ProcessFluidsForm : ObjectListForm
    {
        public ProcessFluidsForm(IHeatTraceContext projectContext)
            : base(typeof(ProcessFluid), projectContext)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must return a list of all the items in the desired list.
        /// Derived classed are forced to override this method so that if
        /// there are changes they can provide a result set from thier own
        /// perspective.
        /// </summary>
        protected override IList GetGridItems()
        {
            // Takes the project's available fluids, which needs the reference store, and
            // materialises them with ToList because the override must return an IList.
            return DomainProjectContext.ProjectDataStore.Project.GetAvailableProcessFluids(ReferenceDataStore).ToList();
        }

        /// <summary>
        /// Delet the object from within the allocating data store.
        /// </summary>
        protected override void DeleteObject(IUserDefinableEntity obj)
        {
            // create a new datastore to delete the passed object
            IUDEDataStore udeDataStore = GetNewDataStore(obj);
            // Deletion runs through a store created for this entity's ID rather than through the
            // grid's list.
            udeDataStore.Delete();
        }

        protected override ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
        {
            // Each open creates a new ProcessFluidDetailForm; a null key means a new entity.
            return new ProcessFluidDetailForm(ngObjectKey, projectContext, detailDataContext);
        }

        protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity entity)
        {
            // With a null entity, '?.' passes a null ID to the factory instead of throwing.
            return DomainProjectContext.Agent.DataStoreFactory.GetNewProcessFluidDataStore(entity?.ID, null);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessFluidID;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessFluidName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReadOnly;

        /// <summary>
        /// Editable is set false, so changes go only through the detail dialog.
        /// EnableAppearanceEvenRow lets the EvenRow back colour show.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessFluidsForm));
            this.colProcessFluidID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessFluidName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.m_grid.DataSource = null;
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
            this.colProcessFluidID,
            this.colProcessFluidName,
            this.colDescription,
            this.colReadOnly});
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            // 
            // m_bindSource
            // 
            this.m_bindSource.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid);
            // 
            // colProcessFluidID
            // 
            resources.ApplyResources(this.colProcessFluidID, "colProcessFluidID");
            this.colProcessFluidID.FieldName = "ProcessFluidID";
            this.colProcessFluidID.Name = "colProcessFluidID";
            // 
            // colProcessFluidName
            // 
            resources.ApplyResources(this.colProcessFluidName, "colProcessFluidName");
            this.colProcessFluidName.FieldName = "ProcessFluidName";
            this.colProcessFluidName.Name = "colProcessFluidName";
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
            // ProcessFluidsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProcessFluidsForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
