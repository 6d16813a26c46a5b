using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Properties;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Client.Main.Dialogs
{
  public abstract partial class ObjectListAllProjectsForm
  {
    #region DesignerCode
    public System.Windows.Forms.BindingSource m_bindSource;
    public SimpleButton m_btnOk;
    public SimpleButton m_btnCancel;
    public CompuTraceGridView m_gridView;
    public CompuTraceGridControl m_grid;
    private DevExpress.XtraGrid.Columns.GridColumn colID;
    private DevExpress.XtraGrid.Columns.GridColumn colReferenceName;
    private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colDetails;
    private DevExpress.XtraGrid.Columns.GridColumn colOwner;
    private DevExpress.XtraGrid.Columns.GridColumn colProject;
    private DevExpress.XtraGrid.Columns.GridColumn colRecommended;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colImported;
    private DevExpress.XtraGrid.Columns.GridColumn colNeedsUpdate;
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    public void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectListAllProjectsForm));
      this.m_grid = new CompuTraceGridControl();
      this.m_bindSource = new System.Windows.Forms.BindingSource(this.components);
      this.m_gridView = new CompuTraceGridView();
      this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReferenceName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDetails = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRecommended = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNeedsUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.m_btnOk = new SimpleButton();
      this.m_btnCancel = new SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
      this.SuspendLayout();
      // 
      // m_grid
      // 
      resources.ApplyResources(this.m_grid, "m_grid");
      this.m_grid.DataSource = this.m_bindSource;
      this.m_grid.FocusedView = this.m_gridView;
      this.m_grid.MainView = this.m_gridView;
      this.m_grid.Name = "m_grid";
      this.m_grid.ShowOnlyPredefinedDetails = true;
      this.m_grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gridView});
      this.m_grid.ShowRowDetail += new System.EventHandler<ShowRowDetailsArgs>(this.m_grid_ShowRowDetail);
      // 
      // m_bindSource
      // 
      this.m_bindSource.DataSource = typeof(IUDEListItem);
      // 
      // m_gridView
      // 
      this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colReferenceName,
            this.colDisplayName,
            this.colDescription,
            this.colDetails,
            this.colOwner,
            this.colProject,
            this.colRecommended,
            this.gridColumn1,
            this.colImported,
            this.colNeedsUpdate});
      this.m_gridView.CompuTraceEntityType = default(DataObjectUtilities.CompuTraceTableTypes);
      this.m_gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
      this.m_gridView.GridControl = this.m_grid;
      this.m_gridView.Name = "m_gridView";
      this.m_gridView.OptionsBehavior.Editable = false;
      this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
      this.m_gridView.OptionsView.ShowGroupPanel = false;
      this.m_gridView.ReadOnly = true;
      this.m_gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.m_gridView_SelectionChanged);
      this.m_gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_gridView_FocusedRowChanged);
      // 
      // colID
      // 
      this.colID.FieldName = "ID";
      this.colID.Name = "colID";
      // 
      // colReferenceName
      // 
      this.colReferenceName.FieldName = "ReferenceName";
      this.colReferenceName.Name = "colReferenceName";
      resources.ApplyResources(this.colReferenceName, "colReferenceName");
      // 
      // colDisplayName
      // 
      this.colDisplayName.FieldName = "DisplayName";
      this.colDisplayName.Name = "colDisplayName";
      resources.ApplyResources(this.colDisplayName, "colDisplayName");
      // 
      // colDescription
      // 
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      resources.ApplyResources(this.colDescription, "colDescription");
      // 
      // colDetails
      // 
      this.colDetails.FieldName = "Details";
      this.colDetails.Name = "colDetails";
      resources.ApplyResources(this.colDetails, "colDetails");
      // 
      // colOwner
      // 
      this.colOwner.FieldName = "Owner.User.Username";
      this.colOwner.Name = "colOwner";
      resources.ApplyResources(this.colOwner, "colOwner");
      // 
      // colProject
      // 
      this.colProject.FieldName = "Project.ProjectName";
      this.colProject.Name = "colProject";
      resources.ApplyResources(this.colProject, "colProject");
      // 
      // colRecommended
      // 
      this.colRecommended.FieldName = "Owner.ServerRevisionDate";
      this.colRecommended.Name = "colRecommended";
      resources.ApplyResources(this.colRecommended, "colRecommended");
      // 
      // gridColumn1
      // 
      resources.ApplyResources(this.gridColumn1, "gridColumn1");
      this.gridColumn1.DisplayFormat.FormatString = "d";
      this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn1.FieldName = "Owner.ServerRevisionDate";
      this.gridColumn1.Name = "gridColumn1";
      // 
      // colImported
      // 
      resources.ApplyResources(this.colImported, "colImported");
      this.colImported.FieldName = "IsCopied";
      this.colImported.Name = "colImported";
      // 
      // colNeedsUpdate
      // 
      resources.ApplyResources(this.colNeedsUpdate, "colNeedsUpdate");
      this.colNeedsUpdate.FieldName = "IsUpdated";
      this.colNeedsUpdate.Name = "colNeedsUpdate";
      // 
      // m_btnOk
      // 
      resources.ApplyResources(this.m_btnOk, "m_btnOk");
      this.m_btnOk.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindSource, "CanUpdate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.m_btnOk.Name = "m_btnOk";
      this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
      // 
      // m_btnCancel
      // 
      resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
      // 
      // ObjectListAllProjectsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_btnCancel);
      this.Controls.Add(this.m_btnOk);
      this.Controls.Add(this.m_grid);
      this.Name = "ObjectListAllProjectsForm";
      this.Load += new System.EventHandler(this.ObjectListAllProjectsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
