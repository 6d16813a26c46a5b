namespace Galvinia.Client.Main.CircuitPanelControls
{
	partial class ComponentCatalogPartControl
	{
		/// <summary>
		///     Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(ComponentCatalogPartControl) );
			this.m_bindComponentCatalogPartControl = new System.Windows.Forms.BindingSource( this.components );
			this.m_picCatalogPart = new DevExpress.XtraEditors.PictureEdit();
			this.m_lcComponentCatalogPart = new DevExpress.XtraLayout.LayoutControl();
			this.m_lueCatalogPartKit = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindComponentCatalogPart = new System.Windows.Forms.BindingSource( this.components );
			this.m_gridTags = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
			this.m_bindConnectionComponentTag = new System.Windows.Forms.BindingSource( this.components );
			this.m_gvTags = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
			this.m_colComponentTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_colConnectionComponentTagID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_colTagNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_colTag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_rtxtTag = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.m_chkOverride = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
			this.m_lcgComponentCatalogPart = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_bindComponentType = new System.Windows.Forms.BindingSource( this.components );
			this.m_lciOverride = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCatalogPart = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTags = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCatalogPartKit = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_bindConnectionComponent = new System.Windows.Forms.BindingSource( this.components );
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentCatalogPartControl ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_picCatalogPart.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lcComponentCatalogPart ) ).BeginInit();
			this.m_lcComponentCatalogPart.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.m_lueCatalogPartKit.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentCatalogPart ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_gridTags ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindConnectionComponentTag ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_gvTags ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_rtxtTag ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_chkOverride.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lcgComponentCatalogPart ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentType ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciOverride ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciCatalogPart ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciTags ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciCatalogPartKit ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindConnectionComponent ) ).BeginInit();
			this.SuspendLayout();
			// 
			// m_bindComponentCatalogPartControl
			// 
			this.m_bindComponentCatalogPartControl.DataSource = typeof(ComponentCatalogPartControl);
			// 
			// m_picCatalogPart
			// 
			this.m_picCatalogPart.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources( this.m_picCatalogPart, "m_picCatalogPart" );
			this.m_picCatalogPart.Name = "m_picCatalogPart";
			this.m_picCatalogPart.Properties.AllowFocused = false;
			this.m_picCatalogPart.Properties.ReadOnly = true;
			this.m_picCatalogPart.Properties.ShowMenu = false;
			this.m_picCatalogPart.Properties.ZoomAccelerationFactor = 1D;
			this.m_picCatalogPart.StyleController = this.m_lcComponentCatalogPart;
			// 
			// m_lcComponentCatalogPart
			// 
			this.m_lcComponentCatalogPart.AllowCustomization = false;
			resources.ApplyResources( this.m_lcComponentCatalogPart, "m_lcComponentCatalogPart" );
			this.m_lcComponentCatalogPart.Controls.Add( this.m_lueCatalogPartKit );
			this.m_lcComponentCatalogPart.Controls.Add( this.m_gridTags );
			this.m_lcComponentCatalogPart.Controls.Add( this.m_chkOverride );
			this.m_lcComponentCatalogPart.Controls.Add( this.m_picCatalogPart );
			this.m_lcComponentCatalogPart.Name = "m_lcComponentCatalogPart";
			this.m_lcComponentCatalogPart.Root = this.m_lcgComponentCatalogPart;
			// 
			// m_lueCatalogPartKit
			// 
			resources.ApplyResources( this.m_lueCatalogPartKit, "m_lueCatalogPartKit" );
			this.m_lueCatalogPartKit.Name = "m_lueCatalogPartKit";
			this.m_lueCatalogPartKit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "m_lueCatalogPartKit.Properties.Buttons" ) ) ) ) } );
			this.m_lueCatalogPartKit.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo( resources.GetString( "m_lueCatalogPartKit.Properties.Columns" ), resources.GetString( "m_lueCatalogPartKit.Properties.Columns1" ) ) } );
			this.m_lueCatalogPartKit.Properties.DataSource = this.m_bindComponentCatalogPart;
			this.m_lueCatalogPartKit.Properties.DisplayMember = "SelectableCatalogPartDisplayName";
			this.m_lueCatalogPartKit.Properties.KeyMember = "SelectableCatalogPartID";
			this.m_lueCatalogPartKit.StyleController = this.m_lcComponentCatalogPart;
			this.m_lueCatalogPartKit.EditValueChanged += new System.EventHandler( this.m_lueCatalogPartKit_EditValueChanged );
			// 
			// m_bindComponentCatalogPart
			// 
			this.m_bindComponentCatalogPart.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
			// 
			// m_gridTags
			// 
			this.m_gridTags.DataSource = this.m_bindConnectionComponentTag;
			this.m_gridTags.EmbeddedNavigator.Margin = ( (System.Windows.Forms.Padding)( resources.GetObject( "m_gridTags.EmbeddedNavigator.Margin" ) ) );
			this.m_gridTags.FocusedView = this.m_gvTags;
			resources.ApplyResources( this.m_gridTags, "m_gridTags" );
			this.m_gridTags.MainView = this.m_gvTags;
			this.m_gridTags.Name = "m_gridTags";
			this.m_gridTags.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.m_rtxtTag } );
			this.m_gridTags.ShowOnlyPredefinedDetails = true;
			this.m_gridTags.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.m_gvTags } );
			// 
			// m_bindConnectionComponentTag
			// 
			this.m_bindConnectionComponentTag.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag);
			// 
			// m_gvTags
			// 
			this.m_gvTags.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.m_colComponentTypeID,
				this.m_colConnectionComponentTagID,
				this.m_colTagNumber,
				this.m_colTag } );
			this.m_gvTags.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.ConnectionComponentTag;
			this.m_gvTags.GridControl = this.m_gridTags;
			this.m_gvTags.HorzScrollStep = 2;
			this.m_gvTags.Name = "m_gvTags";
			this.m_gvTags.OptionsBehavior.AutoPopulateColumns = false;
			this.m_gvTags.OptionsCustomization.AllowColumnMoving = false;
			this.m_gvTags.OptionsCustomization.AllowFilter = false;
			this.m_gvTags.OptionsCustomization.AllowGroup = false;
			this.m_gvTags.OptionsCustomization.AllowQuickHideColumns = false;
			this.m_gvTags.OptionsCustomization.AllowSort = false;
			this.m_gvTags.OptionsMenu.EnableColumnMenu = false;
			this.m_gvTags.OptionsMenu.EnableFooterMenu = false;
			this.m_gvTags.OptionsMenu.EnableGroupPanelMenu = false;
			this.m_gvTags.OptionsView.ShowColumnHeaders = false;
			this.m_gvTags.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.m_gvTags.OptionsView.ShowGroupPanel = false;
			this.m_gvTags.OptionsView.ShowIndicator = false;
			this.m_gvTags.ReadOnly = false;
			this.m_gvTags.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo( this.m_colTagNumber, DevExpress.Data.ColumnSortOrder.Ascending ) } );
			this.m_gvTags.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler( this.m_gvTags_CustomRowFilter );
			// 
			// m_colComponentTypeID
			// 
			this.m_colComponentTypeID.FieldName = "ComponentTypeID";
			this.m_colComponentTypeID.Name = "m_colComponentTypeID";
			// 
			// m_colConnectionComponentTagID
			// 
			this.m_colConnectionComponentTagID.FieldName = "ConnectionComponentTagID";
			this.m_colConnectionComponentTagID.Name = "m_colConnectionComponentTagID";
			this.m_colConnectionComponentTagID.OptionsColumn.AllowEdit = false;
			this.m_colConnectionComponentTagID.OptionsColumn.ReadOnly = true;
			// 
			// m_colTagNumber
			// 
			this.m_colTagNumber.DisplayFormat.FormatString = "Tag #{0}";
			this.m_colTagNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_colTagNumber.FieldName = "TagNumber";
			resources.ApplyResources( this.m_colTagNumber, "m_colTagNumber" );
			this.m_colTagNumber.Name = "m_colTagNumber";
			this.m_colTagNumber.OptionsColumn.AllowEdit = false;
			this.m_colTagNumber.OptionsColumn.AllowFocus = false;
			this.m_colTagNumber.OptionsColumn.FixedWidth = true;
			this.m_colTagNumber.OptionsColumn.ReadOnly = true;
			this.m_colTagNumber.OptionsColumn.TabStop = false;
			this.m_colTagNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			// 
			// m_colTag
			// 
			this.m_colTag.ColumnEdit = this.m_rtxtTag;
			this.m_colTag.FieldName = "Tag";
			this.m_colTag.Name = "m_colTag";
			resources.ApplyResources( this.m_colTag, "m_colTag" );
			// 
			// m_rtxtTag
			// 
			resources.ApplyResources( this.m_rtxtTag, "m_rtxtTag" );
			this.m_rtxtTag.MaxLength = 100;
			this.m_rtxtTag.Name = "m_rtxtTag";
			// 
			// m_chkOverride
			// 
			resources.ApplyResources( this.m_chkOverride, "m_chkOverride" );
			this.m_chkOverride.Name = "m_chkOverride";
			this.m_chkOverride.Properties.Caption = resources.GetString( "m_chkOverride.Properties.Caption" );
			this.m_chkOverride.StyleController = this.m_lcComponentCatalogPart;
			// 
			// m_lcgComponentCatalogPart
			// 
			resources.ApplyResources( this.m_lcgComponentCatalogPart, "m_lcgComponentCatalogPart" );
			this.m_lcgComponentCatalogPart.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.m_bindComponentType, "ComponentTypeName", true ) );
			this.m_lcgComponentCatalogPart.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_lcgComponentCatalogPart.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.m_lciOverride,
				this.m_lciCatalogPart,
				this.m_lciTags,
				this.m_lciCatalogPartKit } );
			this.m_lcgComponentCatalogPart.Location = new System.Drawing.Point( 0, 0 );
			this.m_lcgComponentCatalogPart.Name = "m_lcgComponentCatalogPart";
			this.m_lcgComponentCatalogPart.Padding = new DevExpress.XtraLayout.Utils.Padding( 3, 3, 3, 3 );
			this.m_lcgComponentCatalogPart.Size = new System.Drawing.Size( 238, 515 );
			// 
			// m_bindComponentType
			// 
			this.m_bindComponentType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ComponentType);
			// 
			// m_lciOverride
			// 
			this.m_lciOverride.Control = this.m_chkOverride;
			resources.ApplyResources( this.m_lciOverride, "m_lciOverride" );
			this.m_lciOverride.Location = new System.Drawing.Point( 0, 0 );
			this.m_lciOverride.Name = "m_lciOverride";
			this.m_lciOverride.Size = new System.Drawing.Size( 228, 42 );
			this.m_lciOverride.TextSize = new System.Drawing.Size( 0, 0 );
			this.m_lciOverride.TextVisible = false;
			// 
			// m_lciCatalogPart
			// 
			this.m_lciCatalogPart.Control = this.m_picCatalogPart;
			this.m_lciCatalogPart.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources( this.m_lciCatalogPart, "m_lciCatalogPart" );
			this.m_lciCatalogPart.FillControlToClientArea = false;
			this.m_lciCatalogPart.Location = new System.Drawing.Point( 0, 42 );
			this.m_lciCatalogPart.Name = "m_lciCatalogPart";
			this.m_lciCatalogPart.Size = new System.Drawing.Size( 228, 160 );
			this.m_lciCatalogPart.TextSize = new System.Drawing.Size( 0, 0 );
			this.m_lciCatalogPart.TextVisible = false;
			// 
			// m_lciTags
			// 
			this.m_lciTags.Control = this.m_gridTags;
			resources.ApplyResources( this.m_lciTags, "m_lciTags" );
			this.m_lciTags.Location = new System.Drawing.Point( 0, 244 );
			this.m_lciTags.Name = "m_lciTags";
			this.m_lciTags.Size = new System.Drawing.Size( 228, 224 );
			this.m_lciTags.TextSize = new System.Drawing.Size( 0, 0 );
			this.m_lciTags.TextVisible = false;
			// 
			// m_lciCatalogPartKit
			// 
			this.m_lciCatalogPartKit.Control = this.m_lueCatalogPartKit;
			this.m_lciCatalogPartKit.Location = new System.Drawing.Point( 0, 202 );
			this.m_lciCatalogPartKit.Name = "m_lciCatalogPartKit";
			this.m_lciCatalogPartKit.Size = new System.Drawing.Size( 228, 42 );
			this.m_lciCatalogPartKit.TextSize = new System.Drawing.Size( 0, 0 );
			this.m_lciCatalogPartKit.TextVisible = false;
			// 
			// m_bindConnectionComponent
			// 
			this.m_bindConnectionComponent.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent);
			// 
			// ComponentCatalogPartControl
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.m_lcComponentCatalogPart );
			this.DataBindings.Add( new System.Windows.Forms.Binding( "Enabled", this.m_bindComponentCatalogPartControl, "PanelEnabled", true ) );
			this.MinimumSize = new System.Drawing.Size( 114, 204 );
			this.Name = "ComponentCatalogPartControl";
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentCatalogPartControl ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_picCatalogPart.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lcComponentCatalogPart ) ).EndInit();
			this.m_lcComponentCatalogPart.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.m_lueCatalogPartKit.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentCatalogPart ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_gridTags ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindConnectionComponentTag ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_gvTags ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_rtxtTag ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_chkOverride.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lcgComponentCatalogPart ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindComponentType ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciOverride ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciCatalogPart ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciTags ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_lciCatalogPartKit ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindConnectionComponent ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion

		private DevExpress.XtraEditors.PictureEdit m_picCatalogPart;
		private System.Windows.Forms.BindingSource m_bindComponentCatalogPartControl;
		private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkOverride;
		private System.Windows.Forms.BindingSource m_bindConnectionComponent;
		private DevExpress.XtraLayout.LayoutControl m_lcComponentCatalogPart;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgComponentCatalogPart;
		private System.Windows.Forms.BindingSource m_bindConnectionComponentTag;
		private DevExpress.XtraLayout.LayoutControlItem m_lciOverride;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCatalogPart;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTags;
		private DevExpress.XtraGrid.Columns.GridColumn m_colConnectionComponentTagID;
		private DevExpress.XtraGrid.Columns.GridColumn m_colTag;
		private DevExpress.XtraGrid.Columns.GridColumn m_colTagNumber;
		private DevExpress.XtraGrid.Columns.GridColumn m_colComponentTypeID;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit m_rtxtTag;
		private System.Windows.Forms.BindingSource m_bindComponentCatalogPart;
		private System.Windows.Forms.BindingSource m_bindComponentType;
		private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridTags;
		private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvTags;
		private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueCatalogPartKit;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCatalogPartKit;
	}
}
