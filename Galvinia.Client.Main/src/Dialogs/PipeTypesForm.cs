/*
 * Lists the pipe types available to the project in a grid the user cannot edit. Adding, opening
 * and deleting entries are handled by the generic list form through overrides: GetGridItems
 * supplies the rows, CreateObjectDetailForm opens a PipeTypeDetailForm, GetNewDataStore opens a
 * pipe type data store, and DeleteObject deletes through such a store. The list holds PipeType
 * objects, and each change to one goes through a store opened for its ID.
 */
namespace Galvinia.Client.Main.Dialogs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Galvinia.Client.Model;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Client.Main.CustomControls;
    using DevExpress.XtraGrid.Views.Grid;
    using Galvinia.Client.Model.EditableEntities;

    /// <summary>
    /// Lists the pipe types available to the project.
    /// </summary>
    public class PipeTypesForm : ObjectListForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colReadOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colPipeTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colPipeTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        /// <summary>
        /// Lists PipeType objects. The base is given the type, and the rows come from GetGridItems.
        /// </summary>
        public PipeTypesForm(IHeatTraceContext projectContext,
                             IReferenceDataStore referenceDataStore) :
            base(typeof(PipeType), projectContext)
        {
            // Rebinds m_bindSource to PipeType and turns off editing in the grid view, so values
            // change only through the detail form.
            InitializeComponent();
        }

        /// <summary>
        /// ToList copies the sequence into the IList the grid needs. Pipe types added or removed
        /// later are not in it until it is fetched again.
        /// </summary>
        protected override IList GetGridItems()
        {
            // A null Project or ProjectDataStore throws here. The reference data store is passed
            // to the project to build the list.
            return DomainProjectContext
                    .ProjectDataStore.Project.GetAvailablePipeTypes(ReferenceDataStore).ToList();
        }

        /// <summary>
        /// Deletion goes through a fresh data store opened for the entity's ID, not through the
        /// grid list.
        /// </summary>
        protected override void DeleteObject(IUserDefinableEntity obj)
        {
            // A null obj reaches GetNewDataStore, which then requests the store with a null ID.
            GetNewDataStore(obj).Delete();
        }

        /// <summary>
        /// The detail form edits the object with this key through the data store the base form
        /// supplies.
        /// </summary>
        protected override ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey,
                                                                   IHeatTraceContext projectContext,
                                                                   IUDEDataStore detailDataContext)
        {
            return new PipeTypeDetailForm(ngObjectKey, projectContext, detailDataContext);
        }

        /// <summary>
        /// A null entity makes the store be requested with a null ID. The second argument is always
        /// null here.
        /// </summary>
        protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity entity)
        {
            return DomainProjectContext.Agent.DataStoreFactory.GetNewPipeTypeDataStore(entity?.ID, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This class's InitializeComponent never assigns components, so it stays null here and
            // only base.Dispose does any work.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PipeTypesForm));
            this.colReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPipeTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPipeTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
            this.SuspendLayout();        
            this.m_btnDelete.AccessibleDescription = null;
            this.m_btnDelete.AccessibleName = null;
            resources.ApplyResources(this.m_btnDelete, "m_btnDelete");
            this.m_btnDelete.BackgroundImage = null;
            this.m_btnModify.AccessibleDescription = null;
            this.m_btnModify.AccessibleName = null;
            resources.ApplyResources(this.m_btnModify, "m_btnModify");
            this.m_btnModify.BackgroundImage = null;
            this.m_btnNew.AccessibleDescription = null;
            this.m_btnNew.AccessibleName = null;
            resources.ApplyResources(this.m_btnNew, "m_btnNew");
            this.m_btnNew.BackgroundImage = null;
            this.m_btnOK.AccessibleDescription = null;
            this.m_btnOK.AccessibleName = null;
            resources.ApplyResources(this.m_btnOK, "m_btnOK");
            this.m_btnOK.BackgroundImage = null;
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
            this.colPipeTypeID,
            this.colPipeTypeName,
            this.colDescription,
            this.colReadOnly});
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            // 
            // m_bindSource - reset the datasource... init'd in designer too early
            //
            this.m_bindSource.DataSource = typeof(PipeType);
            // 
            // colReadOnly
            // 
            resources.ApplyResources(this.colReadOnly, "colReadOnly");
            this.colReadOnly.FieldName = "ReadOnly";
            this.colReadOnly.Name = "colReadOnly";
            this.colReadOnly.OptionsColumn.ReadOnly = true;
            // 
            // colPipeTypeID
            // 
            resources.ApplyResources(this.colPipeTypeID, "colPipeTypeID");
            this.colPipeTypeID.FieldName = "PipeTypeID";
            this.colPipeTypeID.Name = "colPipeTypeID";
            // 
            // colPipeTypeName
            // 
            resources.ApplyResources(this.colPipeTypeName, "colPipeTypeName");
            this.colPipeTypeName.FieldName = "PipeTypeName";
            this.colPipeTypeName.Name = "colPipeTypeName";
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // PipeTypesForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PipeTypesForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
