#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using System.Data.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using MaskType = DevExpress.XtraEditors.Mask.MaskType;

#endregion

namespace Galvinia.Client.Main.CustomControls
{
	/// <summary>
	/// Renders an editor specific to the type of entity property specified.
	/// Can be set as an ItemTemplate within a CompuTraceForm.
	/// </summary>
	public partial class CompuTraceMultiEdit : XtraUserControl
	{
		#region Public Properties

		/// <summary>
		/// The project context to use.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IProjectContext ProjectContext
		{
			get { return _ProjectContext; }
			set
			{
				_ProjectContext = value;

				// Unit is taken from the project before bindings are refreshed, so the unit
				// editor's unit system binding always reads the new project's units. Assigning
				// null throws here, because ProjectContext is dereferenced.
				Unit = ProjectContext.ProjectDataStore.Project.Unit;

				InitializeBindings();

			}
		}
		private IProjectContext _ProjectContext = null;

		/// <summary>
		/// The unit object to use.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Unit Unit
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies the entity's property, as defined within a DomainResources generated file
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public ISearchableProperty EntityProperty
		{
			get { return _EntityProperty; }
			set
			{
				_EntityProperty = value;
				// Assigning the property immediately rebuilds the editor through the EditorType
				// setter. Set ProjectContext first, because the lookup and unit branches read
				// ProjectContext and Unit.
				EditorType = EntityProperty.PropertyValueType;
			}
		}
		private ISearchableProperty _EntityProperty = null;

		/// <summary>
		/// The type of editor to render.
		/// </summary>
		[Category( "Editor" )]
		public PropertyValueType EditorType
		{
			get { return _EditorType; }
			set
			{
				// This checks the outgoing type, before _EditorType is overwritten, so the unit
				// editor is detached from the error provider only when leaving the unit kind.
				if ( _EditorType == PropertyValueType.Unit )
				{
					// if transitioning away from a unit property to a non-unit propert clear the error provider
					m_UnitTextEdit.ErrorProvider = null;
				}

				_EditorType = value;

				// Without an entity property, only the visible page changes; the data source,
				// columns, max length and unit settings stay as they were.
				bool hasEntityProperty = EntityProperty != null;
				switch ( EditorType )
				{
					case PropertyValueType.Combo:
					case PropertyValueType.CascadingLookup2:
					case PropertyValueType.CascadingLookup3:
						m_TabControl.SelectedTabPage = m_tabLookUpEdit;

						if ( hasEntityProperty )
						{
							// The property is assumed to implement ISearchableListProperty; any
							// other type gives null and fails on the next line.
							ISearchableListProperty p = EntityProperty as ISearchableListProperty;
							IEnumerable DataSource = p.GetProjectApplicableDataSource( ProjectContext.ProjectDataStore.Project, ProjectContext.ReferenceDataStore, ProjectContext.ProjectDataStore );
							m_LookUpEdit.Properties.DataSource = DataSource;
							m_LookUpEdit.Properties.Columns.Clear();
							// Columns are cleared and the editor reset before columns are added,
							// so switching between list properties does not keep stale columns.
							m_LookUpEdit.Reset();

							m_LookUpEdit.Properties.ValueMember = p.ListValuePropertyInfo.Name;
							// The value column is hidden, so the popup shows only text columns:
							// for CascadingLookup3 the level three, level two and text columns in
							// that order, and for CascadingLookup2 the level two and text columns.
							m_LookUpEdit.Properties.Columns.Add( new LookUpColumnInfo( p.ListValuePropertyInfo.Name ) { Visible = false } );
							if ( EditorType.ValueIn( PropertyValueType.CascadingLookup3, PropertyValueType.CascadingLookup2 ) )
							{
								if ( EditorType == PropertyValueType.CascadingLookup3 )
								{
									m_LookUpEdit.Properties.Columns.Add( new LookUpColumnInfo( p.LevelThreeListTextPropertyInfo.Name, 100 ) { Caption = p.LevelThreeListTextPropertyInfo.Name.IdentifierToTitleCase() } );
								}
								m_LookUpEdit.Properties.Columns.Add( new LookUpColumnInfo( p.LevelTwoListTextPropertyInfo.Name, 100 ) { Caption = p.LevelTwoListTextPropertyInfo.Name.IdentifierToTitleCase() } );
							}
							m_LookUpEdit.Properties.DisplayMember = p.ListTextPropertyInfo.Name;
							m_LookUpEdit.Properties.Columns.Add( new LookUpColumnInfo( p.ListTextPropertyInfo.Name ) { Caption = p.ListTextPropertyInfo.Name.IdentifierToTitleCase() } );

							m_LookUpEdit.Properties.BestFit();
							m_LookUpEdit.Properties.PopupSizeable = true;
							m_LookUpEdit.Properties.ShowHeader = true;
						}
						break;
					case PropertyValueType.Boolean:
						m_TabControl.SelectedTabPage = m_tabCheckEdit;
						if ( hasEntityProperty )
						{
							// EditValue is seeded from the check box before the clear below sets
							// Checked to false. If the box was checked, the change handler then
							// reports the cleared value.
							EditValue = m_CheckEdit.EditValue;
							m_CheckEdit.Text = EntityProperty.EntityPropertyDisplayName;
						}
						break;
					case PropertyValueType.Unit:
						m_TabControl.SelectedTabPage = m_tabUnitTextEdit;
						if ( hasEntityProperty )
						{
							ISearchableUnitProperty p = EntityProperty as ISearchableUnitProperty;
							// This writes the project's unit system into the shared
							// UnitSpecification object, which other users of the same property
							// will also see.
							p.UnitSpecification.UnitSystem = Unit.GetUnitSystem( p.UnitSpecification.UnitProjectPreference );
							m_UnitTextEdit.UnitNumberType = p.UnitSpecification.NumberType;
							m_UnitTextEdit.ProjectPreference = p.UnitSpecification.UnitProjectPreference;
							m_UnitTextEdit.UnitType = p.UnitSpecification.UnitType;
							m_UnitTextEdit.UnitScale = p.UnitSpecification.UnitScale;
							m_UnitTextEdit.Validator = p.Validate;
							// The error provider is attached only for unit properties; the check
							// at the top of the setter removes it when leaving this kind.
							m_UnitTextEdit.ErrorProvider = ErrorProvider;
						}
						break;
					// Image has no editor page, so whichever page was selected before stays
					// visible.
					case PropertyValueType.Image:
						break;
					default:
						// Every kind not listed above uses the text page. Only Text raises
						// EditValueChanged from it, though, so another kind routed here never
						// reports changes.
						m_TabControl.SelectedTabPage = m_tabTextEdit;
						if ( hasEntityProperty )
						{
							ISearchableTextProperty p = EntityProperty as ISearchableTextProperty;
							m_TextEdit.MaxLength = p.MaxLength;
						}
						break;
				}
				//clear 
				m_CheckEdit.Checked = false;
				// Every editor is cleared on each change of type. The clears fire change handlers,
				// but only the handler matching the new EditorType updates EditValue.
				m_TextEdit.Text = "";
				m_UnitTextEdit.Editor.Text = "";
				m_LookUpEdit.EditValue = null;
			}
		}
		private PropertyValueType _EditorType;

		/// <summary>
		/// The current value of the editor.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Object EditValue { get; set; }

		/// <summary>
		/// The error provider use to validate the physical unit's property.
		/// </summary>
		[Description( "Specifies the DXErrorProvider to use to validate this control." )]
		[Category( "Editor" )]
		public DXErrorProvider ErrorProvider { get; set; }

		#endregion Public Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of CompuTraceMultiEdit
		/// </summary>
		public CompuTraceMultiEdit()
		{
			InitializeComponent();
			// A default Unit keeps the Unit property non-null before any project context is
			// assigned.
			Unit = new Common.DomainObjects.DataObjects.Unit();
		}

		#endregion Constructors

		#region Public Methods
		private void InitializeBindings()
		{
			if ( Unit != null )
			{
				// Rebinding makes the unit editor's UnitSystem follow GeneralUnitSystem. The
				// binding never writes back to the Unit object.
				m_bindUnit.DataSource = Unit;
			}
		}
		#endregion

		#region Private Events

		/// <summary>
		/// Fires immediately after the active editor's Value has been changed.
		/// </summary>
		[Description( "Fires immediately after the active editor's value has been changed." )]
		[Category( "Events" )]
		public event EventHandler EditValueChanged;

		/// <summary>
		/// Fires immediately after the active editor's Value has been changed.
		/// </summary>
		private void m_LookUpEdit_EditValueChanged( object sender, EventArgs e )
		{
			// Hidden editors still raise change events when cleared, so each handler forwards only
			// when its editor matches the active kind.
			if ( EditorType.ValueIn( PropertyValueType.Combo, PropertyValueType.CascadingLookup2, PropertyValueType.CascadingLookup3 ) )
			{
				EditValue = m_LookUpEdit.EditValue;
				EditValueChanged.SafeInvoke( sender );
			}
		}

		/// <summary>
		/// Fires immediately after the active editor's Value has been changed.
		/// </summary>
		private void m_UnitTextEdit_EditValueChanged( object sender, EventArgs e )
		{
			if ( EditorType == PropertyValueType.Unit )
			{
				EditValue = m_UnitTextEdit.EditValue;
				EditValueChanged.SafeInvoke( sender );
			}
		}

		/// <summary>
		/// Fires immediately after the active editor's Value has been changed.
		/// </summary>
		private void m_CheckEdit_CheckedChanged( object sender, EventArgs e )
		{
			if ( EditorType == PropertyValueType.Boolean )
			{
				EditValue = m_CheckEdit.EditValue;
				EditValueChanged.SafeInvoke( sender );
			}
		}

		/// <summary>
		/// Fires immediately after the active editor's Value has been changed.
		/// </summary>
		private void m_TextEdit_EditValueChanged( object sender, EventArgs e )
		{
			if ( EditorType == PropertyValueType.Text )
			{
				EditValue = m_TextEdit.EditValue;
				EditValueChanged.SafeInvoke( sender );
			}
		}

		#endregion
	}
}
