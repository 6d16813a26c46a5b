namespace Galvinia.Client.Main.Dialogs
{
	partial class ObjectListForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectListForm));
			this.m_btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnModify = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnNew = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.m_grid = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
			this.m_bindSource = new System.Windows.Forms.BindingSource();
			this.m_gridView = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
			this.m_btnCopy = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnImport = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.m_grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// m_btnDelete
			// 
			resources.ApplyResources(this.m_btnDelete, "m_btnDelete");
			this.m_btnDelete.Name = "m_btnDelete";
			this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
			// 
			// m_btnModify
			// 
			resources.ApplyResources(this.m_btnModify, "m_btnModify");
			this.m_btnModify.Name = "m_btnModify";
			this.m_btnModify.Click += new System.EventHandler(this.m_btnModify_Click);
			// 
			// m_btnNew
			// 
			resources.ApplyResources(this.m_btnNew, "m_btnNew");
			this.m_btnNew.Name = "m_btnNew";
			this.m_btnNew.Click += new System.EventHandler(this.m_btnNew_Click);
			// 
			// m_btnOK
			// 
			resources.ApplyResources(this.m_btnOK, "m_btnOK");
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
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
			this.m_grid.Size = new System.Drawing.Size(515, 280);
			this.m_grid.ShowRowDetail += new System.EventHandler<Galvinia.Client.Main.CustomControls.ShowRowDetailsArgs>(this.m_grid_ShowRowDetail);
			// 
			// m_gridView
			// 
			this.m_gridView.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gridView.Appearance.EvenRow.BackColor")));
			this.m_gridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.m_gridView.CompuTraceEntityType = default(Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes);
			this.m_gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.m_gridView.GridControl = this.m_grid;
			this.m_gridView.Name = "m_gridView";
			this.m_gridView.OptionsBehavior.Editable = false;
			this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.m_gridView.OptionsView.ShowGroupPanel = false;
			this.m_gridView.ReadOnly = true;
			this.m_gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_gridView_FocusedRowChanged);
			// 
			// m_btnCopy
			// 
			resources.ApplyResources(this.m_btnCopy, "m_btnCopy");
			this.m_btnCopy.Name = "m_btnCopy";
			this.m_btnCopy.Click += new System.EventHandler(this.m_btnCopy_Click);
			// 
			// m_btnImport
			// 
			resources.ApplyResources(this.m_btnImport, "m_btnImport");
			this.m_btnImport.Name = "m_btnImport";
			this.m_btnImport.Click += new System.EventHandler(this.m_btnImport_Click);
			// 
			// ObjectListForm
			// 
			this.AcceptButton = this.m_btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_btnImport);
			this.Controls.Add(this.m_btnCopy);
			this.Controls.Add(this.m_grid);
			this.Controls.Add(this.m_btnOK);
			this.Controls.Add(this.m_btnDelete);
			this.Controls.Add(this.m_btnModify);
			this.Controls.Add(this.m_btnNew);
			this.Name = "ObjectListForm";
			this.Load += new System.EventHandler(this.ObjectListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		protected DevExpress.XtraEditors.SimpleButton m_btnDelete;
		protected DevExpress.XtraEditors.SimpleButton m_btnModify;
		protected DevExpress.XtraEditors.SimpleButton m_btnNew;
		protected DevExpress.XtraEditors.SimpleButton m_btnOK;
		protected Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_grid;
		protected Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gridView;
		protected System.Windows.Forms.BindingSource m_bindSource;
		protected DevExpress.XtraEditors.SimpleButton m_btnCopy;
		protected DevExpress.XtraEditors.SimpleButton m_btnImport;
	}
}
