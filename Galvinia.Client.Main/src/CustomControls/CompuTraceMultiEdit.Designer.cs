namespace Galvinia.Client.Main.CustomControls
{
	partial class CompuTraceMultiEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
			this.m_tabTextEdit = new DevExpress.XtraTab.XtraTabPage();
			this.m_TextEdit = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_tabLookUpEdit = new DevExpress.XtraTab.XtraTabPage();
			this.m_LookUpEdit = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_tabUnitTextEdit = new DevExpress.XtraTab.XtraTabPage();
			this.m_UnitTextEdit = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_bindUnit = new System.Windows.Forms.BindingSource( this.components );
			this.m_tabCheckEdit = new DevExpress.XtraTab.XtraTabPage();
			this.m_CheckEdit = new DevExpress.XtraEditors.CheckEdit();
			( (System.ComponentModel.ISupportInitialize)( this.m_TabControl ) ).BeginInit();
			this.m_TabControl.SuspendLayout();
			this.m_tabTextEdit.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.m_TextEdit.Properties ) ).BeginInit();
			this.m_tabLookUpEdit.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.m_LookUpEdit.Properties ) ).BeginInit();
			this.m_tabUnitTextEdit.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.m_UnitTextEdit.Editor.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindUnit ) ).BeginInit();
			this.m_tabCheckEdit.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.m_CheckEdit.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// m_TabControl
			// 
			this.m_TabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.m_TabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.m_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_TabControl.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
			this.m_TabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
			this.m_TabControl.Location = new System.Drawing.Point( 0, 0 );
			this.m_TabControl.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_TabControl.Name = "m_TabControl";
			this.m_TabControl.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
			this.m_TabControl.PaintStyleName = "PropertyView";
			this.m_TabControl.SelectedTabPage = this.m_tabTextEdit;
			this.m_TabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			this.m_TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.m_TabControl.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
			this.m_TabControl.Size = new System.Drawing.Size( 120, 20 );
			this.m_TabControl.TabIndex = 0;
			this.m_TabControl.TabPages.AddRange( new DevExpress.XtraTab.XtraTabPage[] {
			this.m_tabTextEdit,
			this.m_tabLookUpEdit,
			this.m_tabUnitTextEdit,
			this.m_tabCheckEdit} );
			this.m_TabControl.TabStop = false;
			this.m_TabControl.UseDisabledStatePainter = false;
			// 
			// m_tabTextEdit
			// 
			this.m_tabTextEdit.Controls.Add( this.m_TextEdit );
			this.m_tabTextEdit.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_tabTextEdit.Name = "m_tabTextEdit";
			this.m_tabTextEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_tabTextEdit.Text = "xtraTabPage1";
			// 
			// m_TextEdit
			// 
			this.m_TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_TextEdit.Location = new System.Drawing.Point( 0, 0 );
			this.m_TextEdit.Margin = new System.Windows.Forms.Padding( 4 );
			this.m_TextEdit.Name = "m_TextEdit";
			this.m_TextEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_TextEdit.TabIndex = 0;
			this.m_TextEdit.EditValueChanged += new System.EventHandler( this.m_TextEdit_EditValueChanged );
			// 
			// m_tabLookUpEdit
			// 
			this.m_tabLookUpEdit.Controls.Add( this.m_LookUpEdit );
			this.m_tabLookUpEdit.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_tabLookUpEdit.Name = "m_tabLookUpEdit";
			this.m_tabLookUpEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_tabLookUpEdit.Text = "xtraTabPage1";
			// 
			// m_LookUpEdit
			// 
			this.m_LookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_LookUpEdit.Location = new System.Drawing.Point( 0, 0 );
			this.m_LookUpEdit.Margin = new System.Windows.Forms.Padding( 4 );
			this.m_LookUpEdit.Name = "m_LookUpEdit";
			this.m_LookUpEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.m_LookUpEdit.Properties.DropDownRows = 10;
			this.m_LookUpEdit.Properties.PopupSizeable = true;
			this.m_LookUpEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_LookUpEdit.TabIndex = 0;
			this.m_LookUpEdit.EditValueChanged += new System.EventHandler( this.m_LookUpEdit_EditValueChanged );
			// 
			// m_tabUnitTextEdit
			// 
			this.m_tabUnitTextEdit.Controls.Add( this.m_UnitTextEdit );
			this.m_tabUnitTextEdit.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_tabUnitTextEdit.Name = "m_tabUnitTextEdit";
			this.m_tabUnitTextEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_tabUnitTextEdit.Text = "xtraTabPage1";
			// 
			// m_UnitTextEdit
			// 
			this.m_UnitTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never ) );
			this.m_UnitTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.m_UnitTextEdit.Editor.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.m_UnitTextEdit.Editor.Location = new System.Drawing.Point( 0, 0 );
			this.m_UnitTextEdit.Editor.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_UnitTextEdit.Editor.Name = "m_Editor";
			this.m_UnitTextEdit.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_UnitTextEdit.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_UnitTextEdit.Editor.Properties.DisplayFormat.FormatString = "f2";
			this.m_UnitTextEdit.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_UnitTextEdit.Editor.Properties.EditFormat.FormatString = "f2";
			this.m_UnitTextEdit.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_UnitTextEdit.Editor.Properties.Mask.EditMask = "f2";
			this.m_UnitTextEdit.Editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.m_UnitTextEdit.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_UnitTextEdit.Editor.Size = new System.Drawing.Size( 90, 20 );
			this.m_UnitTextEdit.Editor.TabIndex = 0;
			this.m_UnitTextEdit.Location = new System.Drawing.Point( 0, 0 );
			this.m_UnitTextEdit.Name = "m_UnitTextEdit";
			this.m_UnitTextEdit.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_UnitTextEdit.ReadOnly = false;
			this.m_UnitTextEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_UnitTextEdit.TabIndex = 0;
			this.m_UnitTextEdit.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_UnitTextEdit.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
			this.m_UnitTextEdit.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_UnitTextEdit.UnitSystemBinding = this.m_bindUnit;
			this.m_UnitTextEdit.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			this.m_UnitTextEdit.EditValueChanged += new System.EventHandler( this.m_UnitTextEdit_EditValueChanged );
			// 
			// m_bindUnit
			// 
			this.m_bindUnit.DataSource = typeof( Galvinia.Common.DomainObjects.DataObjects.Unit );
			// 
			// m_tabCheckEdit
			// 
			this.m_tabCheckEdit.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
			this.m_tabCheckEdit.Appearance.PageClient.Options.UseBackColor = true;
			this.m_tabCheckEdit.Controls.Add( this.m_CheckEdit );
			this.m_tabCheckEdit.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_tabCheckEdit.Name = "m_tabCheckEdit";
			this.m_tabCheckEdit.Size = new System.Drawing.Size( 120, 20 );
			this.m_tabCheckEdit.Text = "xtraTabPage1";
			// 
			// m_CheckEdit
			// 
			this.m_CheckEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_CheckEdit.Location = new System.Drawing.Point( 0, 0 );
			this.m_CheckEdit.Name = "m_CheckEdit";
			this.m_CheckEdit.Properties.Caption = "";
			this.m_CheckEdit.Size = new System.Drawing.Size( 120, 19 );
			this.m_CheckEdit.TabIndex = 0;
			this.m_CheckEdit.CheckedChanged += new System.EventHandler( this.m_CheckEdit_CheckedChanged );
			// 
			// CompuTraceMultiEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add( this.m_TabControl );
			this.MinimumSize = new System.Drawing.Size( 120, 20 );
			this.Name = "CompuTraceMultiEdit";
			this.Size = new System.Drawing.Size( 120, 20 );
			( (System.ComponentModel.ISupportInitialize)( this.m_TabControl ) ).EndInit();
			this.m_TabControl.ResumeLayout( false );
			this.m_tabTextEdit.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.m_TextEdit.Properties ) ).EndInit();
			this.m_tabLookUpEdit.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.m_LookUpEdit.Properties ) ).EndInit();
			this.m_tabUnitTextEdit.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.m_UnitTextEdit.Editor.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.m_bindUnit ) ).EndInit();
			this.m_tabCheckEdit.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.m_CheckEdit.Properties ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl m_TabControl;
		private DevExpress.XtraTab.XtraTabPage m_tabTextEdit;
		private DevExpress.XtraTab.XtraTabPage m_tabLookUpEdit;
		private CompuTraceTextEdit m_TextEdit;
		private CompuTraceLookUpEdit m_LookUpEdit;
		private DevExpress.XtraTab.XtraTabPage m_tabUnitTextEdit;
		private UnitTextEditControl m_UnitTextEdit;
		private System.Windows.Forms.BindingSource m_bindUnit;
		private DevExpress.XtraTab.XtraTabPage m_tabCheckEdit;
		private DevExpress.XtraEditors.CheckEdit m_CheckEdit;
	}
}
