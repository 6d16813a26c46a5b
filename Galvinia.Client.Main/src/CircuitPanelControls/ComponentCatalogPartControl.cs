/*
 * Lets the user pick the kit for one component type of the active connection, set whether that kit
 * is overridden, see the part's picture and edit that type's tags. ComponentType decides which
 * ConnectionComponent members the switch properties name, and ParentForm_Load binds the editors by
 * those names, so it must be set before the parent form loads. Rebind then points the binding
 * sources at the current connection component, or back at bare types when there is no circuit,
 * connection or design connection. Property-change events refresh the tag grid and the lookup's
 * IsAvailable, and CustomRowFilter shows only this type's tags, up to the selected kit's quantity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using System.Diagnostics;
using static Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent;

namespace Galvinia.Client.Main.CircuitPanelControls
{
	/// <summary>
	///     Control for managing the Tags and Components for each component type of the Connection component.
	/// </summary>
	public partial class ComponentCatalogPartControl : DomainHeatTraceUserControl
	{
		#region Properties

		/// <summary>
		/// Any value outside the four handled cases maps to None, null or false in the switch
		/// properties below.
		/// </summary>
		[DefaultValue( typeof(e_ComponentType), "0" )]
		[Description( "The component type this component catalog part control will manage." )]
		[Category( "Connection Component" )]
		public e_ComponentType ComponentType { get; set; }

		/// <summary>
		/// Its ToString() is the binding member for the lookup's EditValue, and it is compared with
		/// changed property names in ProjectContext_ConnectionComponentPropertyChanged.
		/// </summary>
		private PropertyMembers m_ePropertyMember {
			get {
				switch( ComponentType ) {
					case e_ComponentType.PowerConnection:
						return PropertyMembers.PowerComponentCatalogPart;
					case e_ComponentType.Splice:
						return PropertyMembers.SpliceComponentCatalogPart;
					case e_ComponentType.Tee:
						return PropertyMembers.TeeComponentCatalogPart;
					case e_ComponentType.EndSeal:
						return PropertyMembers.EndComponentCatalogPart;
					default:
						return PropertyMembers.None;
				}
			}
		}

		/// <summary>
		/// Feeds the override check box, the lookup's IsAvailable binding and the change handler,
		/// in the same way as m_ePropertyMember.
		/// </summary>
		private PropertyMembers m_eIsOverriddenPropertyMember {
			get {
				switch( ComponentType ) {
					case e_ComponentType.PowerConnection:
						return PropertyMembers.IsPowerKitOverridden;
					case e_ComponentType.Splice:
						return PropertyMembers.IsSpliceKitOverridden;
					case e_ComponentType.Tee:
						return PropertyMembers.IsTeeKitOverridden;
					case e_ComponentType.EndSeal:
						return PropertyMembers.IsEndTerminationOverridden;
					default:
						return PropertyMembers.None;
				}
			}
		}

		/// <summary>
		/// Reads the selected kit from the model directly rather than through the binding sources,
		/// so it works before Rebind has set them. It is null when there is no connection component
		/// or the type is unmatched.
		/// </summary>
		private SelectableCatalogPart m_ComponentCatalogPart {
			get {
				if( ModelContext.Connection?.ConnectionComponent != null )
					switch( ComponentType ) {
						case e_ComponentType.PowerConnection:
							return ModelContext.Connection.ConnectionComponent.PowerComponentCatalogPart;
						case e_ComponentType.Splice:
							return ModelContext.Connection.ConnectionComponent.SpliceComponentCatalogPart;
						case e_ComponentType.Tee:
							return ModelContext.Connection.ConnectionComponent.TeeComponentCatalogPart;
						case e_ComponentType.EndSeal:
							return ModelContext.Connection.ConnectionComponent.EndComponentCatalogPart;
						default:
							return null;
					}
				return null;
			}
		}

		/// <summary>
		/// The selected kit's catalog part wins. Only for EndSeal with no kit chosen does it fall
		/// back to the under-the-insulation end seal, and only when the component says that seal is
		/// available.
		/// </summary>
		private CatalogPart m_ActualCatalogPart {
			get {
				if( m_ComponentCatalogPart != null )
					return m_ComponentCatalogPart.CatalogPart;
				if( ModelContext.Connection?.ConnectionComponent != null && ComponentType == e_ComponentType.EndSeal &&
					ModelContext.Connection.ConnectionComponent.IsUnderTheInsulationEndSealAvailable )
					return ModelContext.Connection.ConnectionComponent.UnderTheInsulationEndSeal;
				return null;
			}
		}

		/// <summary>
		/// Returns false, not an error, when the context, connection or component is missing.
		/// </summary>
		private bool m_IsOverridden {
			get {
				if( ModelContext?.Connection?.ConnectionComponent != null )
					switch( ComponentType ) {
						case e_ComponentType.PowerConnection:
							return ModelContext.Connection.ConnectionComponent.IsPowerKitOverridden;
						case e_ComponentType.Splice:
							return ModelContext.Connection.ConnectionComponent.IsSpliceKitOverridden;
						case e_ComponentType.Tee:
							return ModelContext.Connection.ConnectionComponent.IsTeeKitOverridden;
						case e_ComponentType.EndSeal:
							return ModelContext.Connection.ConnectionComponent.IsEndTerminationOverridden;
					}
				return false;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Only builds the designer layout; the model-dependent bindings wait for ParentForm_Load,
		/// because their member names depend on ComponentType.
		/// </summary>
		public ComponentCatalogPartControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Layout

		/// <summary>
		/// Bound to this control's Enabled through m_bindComponentCatalogPartControl, which Rebind
		/// points at this instance and resets so the getter is read again. It returns true in the
		/// designer so the layout stays editable, and false without a connection component.
		/// </summary>
		[Category( "Databound Properties" )]
		[Description( "Databound property; do not assign manually." )]
		[BindableAttribute( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[DefaultValue( false )]
		public bool PanelEnabled {
			get {
				if( DesignMode )
					return true;
				if( ModelContext.Connection == null || ModelContext.Connection.ConnectionComponent == null )
					return false;
				var cc = ModelContext.Connection.ConnectionComponent;
				switch( ComponentType ) {
					case e_ComponentType.PowerConnection:
						return cc.IsPowerKitApplicable;
					case e_ComponentType.Splice:
						return cc.IsSpliceKitApplicable;
					case e_ComponentType.Tee:
						return cc.IsTeeKitApplicable;
					case e_ComponentType.EndSeal:
						return cc.IsEndSealKitApplicable;
					default:
						return false;
				}
			}
		}

		#endregion

		/// <summary>
		/// The lookup and check box share the override member, but only the check box writes it
		/// back; the IsAvailable binding uses Never, so it only reads the model. DisplayMember
		/// replaces the designer's SelectableCatalogPartDisplayName with CatalogNumber.
		/// </summary>
		protected override void ParentForm_Load( object sender, EventArgs e )
		{
			m_lueCatalogPartKit.DataBindings.Add( "EditValue", m_bindConnectionComponent, m_ePropertyMember.ToString(), true,
				DataSourceUpdateMode.OnPropertyChanged );
			m_lueCatalogPartKit.DataBindings.Add( "IsAvailable", m_bindConnectionComponent, m_eIsOverriddenPropertyMember.ToString(),
				true, DataSourceUpdateMode.Never );
			m_chkOverride.DataBindings.Add( "EditValue", m_bindConnectionComponent, m_eIsOverriddenPropertyMember.ToString(), true,
				DataSourceUpdateMode.OnPropertyChanged );
			m_lueCatalogPartKit.Properties.DisplayMember = "CatalogNumber";

			var imageProperty = ComponentType == e_ComponentType.EndSeal
				? ConnectionComponent.CustomPropertyMembers.UnderTheInsulationEndSeal + ".Image"
				: m_ePropertyMember + ".CatalogPart.Image";
			// Mono's BindingSource gives no currency manager for a path of two steps ("Kit.CatalogPart"), so the
			// first step gets a binding source of its own.
			var imageStep = imageProperty.IndexOf( '.' );
			// Example: "PowerComponentCatalogPart.CatalogPart.Image" splits at the first dot into
			// the member "PowerComponentCatalogPart" for the nested source and "CatalogPart.Image"
			// for the Image binding.
			m_picCatalogPart.DataBindings.Add( "Image", new BindingSource( m_bindConnectionComponent, imageProperty.Substring( 0, imageStep ) ),
				imageProperty.Substring( imageStep + 1 ), true );

			// Rebind runs after the bindings exist so that assigning the data sources fills them
			// at once.
			base.ParentForm_Load( sender, e );

			Rebind();
			ModelContext.ActiveConnectionComponentPropertyChanged +=
				ProjectContext_ConnectionComponentPropertyChanged;
		}

		/// <summary>
		/// A change to this type's kit refreshes the grid so that CustomRowFilter runs again with
		/// the new kit's tag count.
		/// </summary>
		private void ProjectContext_ConnectionComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// are the changes related to the properties of this component
			var eProperty = EnumHelper.TryParseEnum<PropertyMembers>( e.PropertyName );
			if( eProperty == m_ePropertyMember )
				m_gridTags.RefreshDataSource();
			// Mono's CurrencyManager passes no property change of the current item to the IsAvailable binding.
			if( eProperty == m_eIsOverriddenPropertyMember )
				m_lueCatalogPartKit.IsAvailable = m_IsOverridden;
		}

		/// <summary>
		/// The entry Rebind inserts at index 0 has no CatalogPartID. Picking it clears EditValue,
		/// so the lookup shows its NullText, which is the under-the-insulation seal's catalog
		/// number.
		/// </summary>
		private void m_lueCatalogPartKit_EditValueChanged( object sender, EventArgs e )
		{
			// User has changed or removed the catalog part used for this End Seal
			if( ComponentType == e_ComponentType.EndSeal )
			{
				var item = m_lueCatalogPartKit.GetSelectedDataRow() as SelectableCatalogPart;
				if( item != null && item.CatalogPartID == null ) // Nothing Selected
					m_lueCatalogPartKit.EditValue = null;
			}
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			// Syncs IsAvailable with the model's override flag on every paint, besides the change
			// handler.
			m_lueCatalogPartKit.IsAvailable = m_IsOverridden;
		}

		/// <summary>
		/// Public entry for callers outside the class hierarchy, since Rebind itself is protected.
		/// </summary>
		public void RebindComponent()
		{
			Rebind();
		}

		protected override void Rebind()
		{
			// Every trace call below is guarded by this flag, so nothing is written unless it is
			// set to true.
			var traceThisMethod = false;

			TraceHelper.WriteLineIf( traceThisMethod, DebugMessageCategory.UI_Binding, "{0}, {1}: ComponentCatalogPartControl.Rebind() Begin",
				ModelContext.Circuit != null ? ModelContext.Circuit.CircuitName : "<Null Circuit>",
				ModelContext.Connection != null ? ModelContext.Connection.ConnectionName : "<Null Connection>" );

			// Binding the model needs the design connection as well, since the list of valid kits
			// comes from it.
			bool bEnableControl = ModelContext.Circuit != null &&
				ModelContext.Connection != null &&
				ModelContext.Connection.DesignConnection != null;

			var eComponentType =
				ReferenceDataStore.ComponentTypes.Get( (int)ComponentType );
			// Feeds the layout group's caption, which is bound to ComponentTypeName.
			m_bindComponentType.DataSource = eComponentType;

			m_bindComponentCatalogPartControl.DataSource = this;
			m_bindComponentCatalogPartControl.ResetBindings( false );

			if( bEnableControl )
			{
				// ResetBindings makes the bindings added in ParentForm_Load re-read the new
				// component.
				m_bindConnectionComponent.DataSource = ModelContext.Connection.ConnectionComponent;
				m_bindConnectionComponent.ResetBindings( false );
				m_bindConnectionComponentTag.DataSource = ModelContext.Connection.ConnectionComponent.ConnectionComponentTags;

				// Kit options come from the design connection's valid ComponentQuantity entries
				// for this type.
				var validComponentsForType = ModelContext.Connection.DesignConnection.GetValidComponentsOfType( ComponentType )
					.Select( cq => cq.SelectableCatalogPart ).ToList();

				// The placeholder goes first and carries only a display name. Its missing
				// CatalogPartID is what m_lueCatalogPartKit_EditValueChanged checks.
				// underTheInsulationEndSeal is read every time but dereferenced only when the flag
				// is true.
				var isUnderTheInsulationEndSealAvailable = ( eComponentType.EnumValue == e_ComponentType.EndSeal &&
					ModelContext.Connection.ConnectionComponent.IsUnderTheInsulationEndSealAvailable );
				var underTheInsulationEndSeal = ModelContext.Connection.ConnectionComponent.UnderTheInsulationEndSeal;
				if( isUnderTheInsulationEndSealAvailable )
					validComponentsForType.Insert( 0,
						new SelectableCatalogPart { SelectableCatalogPartDisplayName = underTheInsulationEndSeal.CatalogNumber } );

				m_bindComponentCatalogPart.DataSource = validComponentsForType;

				TraceHelper.WriteLineIf( traceThisMethod && ComponentType == e_ComponentType.EndSeal,
					DebugMessageCategory.UI_Binding, "{0}, {1}: bIsUnderTheInsulationEndSealAvailable = {2}",
					ModelContext.Circuit != null ? ModelContext.Circuit.CircuitName : "<Null Circuit>",
					ModelContext.Connection != null ? ModelContext.Connection.ConnectionName : "<Null Connection>",
					isUnderTheInsulationEndSealAvailable );
				TraceHelper.WriteLineIf( traceThisMethod && isUnderTheInsulationEndSealAvailable,
					DebugMessageCategory.UI_Binding, "{0}, {1}: UnderTheInsulationEndSeal = {2}",
					ModelContext.Circuit != null ? ModelContext.Circuit.CircuitName : "<Null Circuit>",
					ModelContext.Connection != null ? ModelContext.Connection.ConnectionName : "<Null Connection>",
					underTheInsulationEndSeal != null ? underTheInsulationEndSeal.CatalogNumber : "<Null UnderTheInsulationEndSeal>" );

				// A null selection is allowed only when it stands for the under-the-insulation
				// seal. NullText and both NullTextFieldValues then show that seal's catalog number
				// and description instead of UI_NULL and empty columns.
				m_lueCatalogPartKit.Properties.AllowNullInput = isUnderTheInsulationEndSealAvailable
					? DefaultBoolean.True
					: DefaultBoolean.False;
				m_lueCatalogPartKit.Properties.NullText =
					isUnderTheInsulationEndSealAvailable ? underTheInsulationEndSeal.CatalogNumber : ExternalMessages.UI_NULL;
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.CatalogNumber.ToString()] =
					isUnderTheInsulationEndSealAvailable ? underTheInsulationEndSeal.CatalogNumber : string.Empty;
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.Description.ToString()] =
					isUnderTheInsulationEndSealAvailable ? underTheInsulationEndSeal.Description : string.Empty;

				// Set the picture for the active picCatalogPart.
				if( ComponentType == e_ComponentType.EndSeal )
					m_picCatalogPart.Image = m_ActualCatalogPart?.Image;
			}
			else
			{
				// Pointing the sources at types leaves their lists empty while keeping the schema,
				// so the editors and grid show no model data.
				m_bindConnectionComponent.DataSource = typeof(ConnectionComponent);
				m_bindConnectionComponentTag.DataSource = typeof(ConnectionComponentTag);
				m_bindComponentCatalogPart.DataSource = typeof(ComponentCatalogPart);

				m_lueCatalogPartKit.Properties.AllowNullInput = DefaultBoolean.False;
				m_lueCatalogPartKit.Properties.NullText = ExternalMessages.UI_NULL;
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.CatalogNumber.ToString()] = string.Empty;
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.Description.ToString()] = string.Empty;

				m_picCatalogPart.Image = null;
			}

			TraceHelper.WriteLineIf( traceThisMethod && ComponentType == e_ComponentType.EndSeal, DebugMessageCategory.UI_Binding,
				"Assigned NullText = {0}", m_lueCatalogPartKit.Properties.NullText );
			TraceHelper.WriteLineIf( traceThisMethod && ComponentType == e_ComponentType.EndSeal, DebugMessageCategory.UI_Binding,
				"Assigned NullTextFieldValues[{0}] = {1}", CatalogPart.PropertyMembers.CatalogNumber.ToString(),
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.CatalogNumber.ToString()] );
			TraceHelper.WriteLineIf( traceThisMethod && ComponentType == e_ComponentType.EndSeal, DebugMessageCategory.UI_Binding,
				"Assigned NullTextFieldValues[{0}] = {1}", CatalogPart.PropertyMembers.Description.ToString(),
				m_lueCatalogPartKit.Properties.NullTextFieldValues[CatalogPart.PropertyMembers.Description.ToString()] );

			TraceHelper.WriteLineIf( traceThisMethod, DebugMessageCategory.UI_Binding, "{0}, {1}: ComponentCatalogPartControl.Rebind() End",
				ModelContext.Circuit != null ? ModelContext.Circuit.CircuitName : "<Null Circuit>",
				ModelContext.Connection != null ? ModelContext.Connection.ConnectionName : "<Null Connection>" );
		}

		/// <summary>
		/// Finds the ComponentQuantity whose SelectableCatalogPart equals the given kit under ==,
		/// and returns its Quantity. It returns 0 when there is no connection, no design connection
		/// or no match.
		/// </summary>
		private int GetNumberOfTags( SelectableCatalogPart componentCatalogPart )
		{
			if( ModelContext.Connection != null )
			{
				var designConnection = ModelContext.Connection.DesignConnection;
				if( designConnection != null )
				{
					// Get the ComponentQuantity, the FirstOrDefault is for defensive reasons.
					var componentQuantity = designConnection.GetValidComponentsOfType( ComponentType )
						.FirstOrDefault( cq => cq.SelectableCatalogPart == componentCatalogPart );
					if( componentQuantity != null )
						return componentQuantity.Quantity;
				}
				return 0;
			}
			return 0;
		}

		/// <summary>
		/// Called once per row. The tag list holds the tags of every component type, so rows of
		/// other types are hidden, and Handled makes the grid use the Visible value set here.
		/// Example: with the selected kit's quantity 2, this type's tags numbered 1 and 2 show and
		/// tag 3 is hidden. With no kit selected the count is 0, so every tag is hidden.
		/// </summary>
		private void m_gvTags_CustomRowFilter( object sender, RowFilterEventArgs e )
		{
			// Get the selected kit
			var cc = m_ComponentCatalogPart;

			// Default to 0 for null or uninitialized kits
			var numberOfTags = 0;
			// The count is looked up again for every row, through GetValidComponentsOfType.
			if( cc != null )
				numberOfTags = GetNumberOfTags( cc );

			// Get the ConnectionComponentTag at the current list source row
			var tag = ( m_gvTags.DataSource as System.Collections.IList )?[ e.ListSourceRow ] as ConnectionComponentTag;

			// Determine whether the tag should be visible
			if( tag != null && tag.ComponentType.ID == (int)ComponentType )
			{
				// Hide any tags that are greater than the number of tags for the component.
				// Also the tag with the greatest tag number will have to change when the number of tags is changed because the 
				// grid doesn't currently delete a deactivated row, it merely hides it
				// ( to get around the issue when the grid was getting confused if we blocked it from deleting the row ).
				e.Visible = tag.TagNumber <= numberOfTags;
				// Rows stay in the list and are only hidden, so raising the kit quantity shows
				// them again.
				e.Handled = true;
			}
			else
			{
				// Hide any tags for other types
				e.Visible = false;
				// Also reached when the row is not a ConnectionComponentTag or the data source is
				// not an IList.
				e.Handled = true;
			}
		}
	}
}
