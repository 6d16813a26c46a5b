/*
 * Edits the area classification of a regulated entity: its electrical standards class, division or
 * zone, group, T class and auto-ignition temperature. DevExpress lookup editors show these values,
 * and their EditValue is bound to the entity through one BindingSource. On parent form load the
 * control does four things in order: it picks a type that gives the entity binding its schema,
 * sets up the T class editor for the project's temperature units and auto-ignition setting,
 * subscribes to the regulated entity context's events, and rebinds. Rebind fills each lookup's
 * choice list with reference data filtered for the current entity through
 * RegulatedEntityProperties, and only then points the entity binding at that entity. When the
 * entity's class or division or zone changes, only the lists that follow from it are reloaded. A
 * list with no choices marks its editor unavailable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Data.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataHelpers;

using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.CustomControls
{
	/// <summary>
	/// 
	/// </summary>
	public class AreaClassificationUserControl : ProjectUserControl
	{
		#region User Bound Members

		/// <summary>
		/// Must be specified to support validator binding.
		/// </summary>
		[Category ( "Validation" )]
		[Description ( "Must be specified to support validator binding." )]
		public e_RegulatedEntityType RegulatedEntityType { get; set; }

		#endregion // User Bound Members

		#region Private Members

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgAreaClassification;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem m_lciElectricalStandardsClass;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem m_lciElectricalStandardsDivisionOrZone;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem m_lciElectricalStandardsGroup;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem m_lciTClass;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem m_lciAutoIgnitionTemp;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl m_lcAreaClassification;

		/// <summary>
		/// 
		/// </summary>
		private UnitTextEditControl m_utecAutoIgnitionTemp;

		/// <summary>
		/// 
		/// </summary>
		private CompuTraceLookUpEdit m_lueTClass;

		/// <summary>
		/// 
		/// </summary>
		private CompuTraceLookUpEdit m_lueElectricalStandardsGroup;

		/// <summary>
		/// 
		/// </summary>
		private CompuTraceLookUpEdit m_lueElectricalStandardsDivisionOrZone;

		/// <summary>
		/// 
		/// </summary>
		private CompuTraceLookUpEdit m_lueElectricalStandardsClass;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindElectricalStandardsClass;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindElectricalStandardsClassificationType;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindElectricalStandardsDivisionOrZone;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindElectricalStandardsGroup;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindTClass;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindRegulatedEntity;

		/// <summary>
		/// 
		/// </summary>
		private BindingSource m_bindUnit;

		/// <summary>
		/// 
		/// </summary>
		private DevExpress.XtraLayout.SimpleSeparator m_ssAreaClassification;

		#endregion // private members

		#region Public Properties

		/// <summary>
		/// 
		/// </summary>
		[Browsable ( false )]
		public IRegulatedEntityContext RegulatedEntityContext
		{
			// The cast uses as, so this is null whenever ModelContext is null or does not
			// implement IRegulatedEntityContext.
			[System.Diagnostics.DebuggerStepThrough]
			get { return ModelContext as IRegulatedEntityContext; }
		}

		/// <summary>
		/// 
		/// </summary>
		[Browsable ( false )]
		public IRegulatedEntity RegulatedEntity
		{
			// Read fresh from the context on every call, so it always reflects whichever entity
			// the context holds now. Rebind and each Load method test it for null to choose
			// between binding filtered lists and binding a type schema only.
			[System.Diagnostics.DebuggerStepThrough]
			get { return RegulatedEntityContext.RegulatedEntity; }
		}

		#endregion // public properties

		#region Constructors

		/// <summary>
		/// 
		/// </summary>
		public AreaClassificationUserControl ()
		{
			// Builds the editors, the layout and the binding sources. Every binding source starts
			// with a type as its DataSource, so no entity data is shown until ParentForm_Load
			// calls Rebind.
			InitializeComponent ();
		}

		#endregion // constructors
		
		#region Overriden Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void ParentForm_Load ( object sender, EventArgs e )
		{
			// Giving the entity BindingSource a type before any entity exists lets WinForms build
			// its property list from that type, so the editors' bindings to entity members have
			// something to resolve against. RegulatedEntityType is the designer-set value that
			// picks the concrete type. Any value other than the two listed falls back to the
			// IRegulatedEntity interface.
			switch ( RegulatedEntityType )
			{
				case e_RegulatedEntityType.Circuit: m_bindRegulatedEntity.DataSource = typeof ( Circuit );
					break;
				case e_RegulatedEntityType.ExternalLoadCircuit: m_bindRegulatedEntity.DataSource = typeof ( ExternalLoadCircuit );
					break;
				default: m_bindRegulatedEntity.DataSource = typeof ( IRegulatedEntity );
					break;
			}

			// The base load runs after the schema type is set and before anything below reads
			// ModelContext.
			base.ParentForm_Load ( sender, e );

			// The T class display column and the null-input rule are set from the project's
			// temperature units and the agency's auto-ignition flag. This happens once, here,
			// before the first Rebind fills the T class list.
			InitializeTClassLookUpEdit ( ModelContext.ProjectDataStore.Project.Unit.TemperatureMetric, ModelContext.ProjectDataStore.Project.ElectricalStandardsAgency.AutoignitionTempEnabled );

			// Swapping the whole entity triggers a full Rebind. Changes to a single property go to
			// the narrower handler below, which reloads only the affected lists.
			RegulatedEntityContext.RegulatedEntityChanged += new EventHandler<EntityChangedEventArgs> ( RegulatedEntityContext_RegulatedEntityChanged );
			RegulatedEntityContext.RegulatedEntityPropertyChanged += new PropertyChangedEventHandler ( RegulatedEntityContext_RegulatedEntityPropertyChanged );

			// First population of every list and of the entity binding. If no entity is selected
			// yet, Rebind leaves type-only sources in place.
			Rebind ();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RegulatedEntityContext_RegulatedEntityChanged ( object sender, EntityChangedEventArgs e )
		{
			// Each list is filtered for the entity passed to GetDataSourceList, so a different
			// entity needs every list rebuilt, including the class list that the property-changed
			// handler never reloads.
			Rebind ();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RegulatedEntityContext_RegulatedEntityPropertyChanged ( object sender, PropertyChangedEventArgs e )
		{
			// A property name that is not a member of RegulatedEntityPropertyMembers parses to
			// null and is ignored. For example, a change to ElectricalStandardsClassID parses to
			// that member and reloads three lists. A member not named in a case below parses but
			// matches nothing, so it does nothing.
			RegulatedEntityPropertyMembers? ePropertyMember = e.PropertyName.TryParseEnum<RegulatedEntityPropertyMembers> ();

			if ( ePropertyMember.HasValue == false )
			{
				return;
			}


      switch ( ePropertyMember.GetValueOrDefault () )
      {
				case RegulatedEntityPropertyMembers.ElectricalStandardsClassID:
					// A new class can change what the filtered division-or-zone, group and T class
					// lists offer, so all three are rebuilt. They load in the same order Rebind
					// uses: divisions or zones, then groups, then T classes.
					LoadElectricalStandardsDivisionsOrZones ();
					LoadElectricalStandardsGroups ();
					LoadTClasses ();
					break;
				// A new division or zone refreshes only the group list. The T class list stays as
				// it was loaded for the current class.
				case RegulatedEntityPropertyMembers.ElectricalStandardsDivisionOrZoneID:

					// No need to load Divisions or Zones because the ElectricalStandardsClassifiationType will not change.

					LoadElectricalStandardsGroups ();
					break;

			}

		}

		#endregion // overriden methods


		#region Public Methods

		/// <summary>
		/// 
		/// </summary>
		public void RebindAreaClassification ()
		{
			// Rebind is protected, so this lets code outside the control request the same full
			// refresh of every list and of the entity binding.
			Rebind ();
		}

		#endregion // public methods

		#region Protected Methods

		/// <summary>
		/// 
		/// </summary>
		protected override void Rebind ()
		{
			// Without a model context there is no project to read units or the classification type
			// from, so every binding keeps the source it already had.
			if ( ModelContext == null )
			{
				return;
			}

			// The unit and classification-type sources are refreshed even when no entity is
			// selected. This keeps the auto-ignition editor's unit system and the division-or-zone
			// caption tied to the current project.
			m_bindUnit.DataSource = ModelContext.ProjectDataStore.Project.Unit;
			m_bindElectricalStandardsClassificationType.DataSource = ModelContext.ProjectDataStore.Project.ElectricalStandardsAgency.ElectricalStandardsClassificationType;

			if (RegulatedEntity != null)
			{
				// The class list is built only here. The property-changed handler never reloads
				// it, because a class change only affects the lists below the class.
				m_bindElectricalStandardsClass.DataSource 
					= RegulatedEntityProperties.Default.GetDataSourceList ( RegulatedEntity, ReferenceDataStore.ElectricalStandardsClasses );

				// The dependent lists are loaded after the class list and before the entity is
				// assigned.
				LoadElectricalStandardsDivisionsOrZones ();
				LoadElectricalStandardsGroups ();
				LoadTClasses ();

				// The entity is assigned after its lookup lists are filled, so each editor's
				// EditValue is matched against a populated list. ResetBindings(false) makes bound
				// controls re-read their values without treating the property list as changed.
				m_bindRegulatedEntity.DataSource = RegulatedEntity;
				m_bindRegulatedEntity.ResetBindings ( false );
				return;
			}

			// With no entity, the class, division-or-zone and group sources revert to their types.
			// The entity source reverts to the IRegulatedEntity interface type, not the type
			// chosen in ParentForm_Load. The T class list is not touched on this path.
			m_bindElectricalStandardsClass.DataSource = typeof ( ElectricalStandardsClass );
			LoadElectricalStandardsDivisionsOrZones ();
			LoadElectricalStandardsGroups ();
			m_bindRegulatedEntity.DataSource = typeof ( IRegulatedEntity );
		}

		#endregion // protected methods

		#region Private Methods

		/// <summary>
		/// 
		/// </summary>
		private void LoadTClasses ()
		{
			// Builds the T class choices for the current entity, then sets the editor's
			// availability, null text and drop-down height from them.
			if ( RegulatedEntity != null )
			{
				// Copied into a List so that a null entry can be inserted at the front and the
				// final count read.
				List<TClass> lstTClasses = RegulatedEntityProperties.Default.GetDataSourceList ( RegulatedEntity, ReferenceDataStore.TClasses ).ToList ();
				// Measured before any null placeholder is added, so availability and null text
				// count real T classes only.
				bool bHasTClasses = lstTClasses.Any ();
				bool bAutoignitionTemperatureEnabled = false;

				// Auto-ignition is treated as off when there is no model context.
				if ( ModelContext != null )
				{
					bAutoignitionTemperatureEnabled = ModelContext.ProjectDataStore.Project.ElectricalStandardsAgency.AutoignitionTempEnabled;
				}

				// With no T classes the editor is marked unavailable, even when auto-ignition is
				// enabled and a null row is about to be added.
				m_lueTClass.IsAvailable = bHasTClasses;

				if ( bAutoignitionTemperatureEnabled )
				{
					// The null row at the top gives a blank choice that clears the T class. It
					// matches AllowNullInput, which InitializeTClassLookUpEdit sets true under the
					// same flag. For example, three T classes with auto-ignition on give four
					// rows, and the first row is null.
					lstTClasses.Insert ( 0, null );
				}

				// Bind the list 

				m_bindTClass.DataSource = lstTClasses;

				// The null text is one of three messages. With T classes and auto-ignition on, it
				// prompts for an auto-ignition temperature. With T classes and auto-ignition off,
				// it shows the plain null message. With no T classes it shows the not-applicable
				// message, whatever the flag.
				m_lueTClass.Properties.NullText = bHasTClasses 
					? bAutoignitionTemperatureEnabled ? ExternalMessages.UI_TClass_SpecifyAIT : ExternalMessages.UI_NULL
					: ExternalMessages.UI_NA;

				// Replaces the designer's 15 with the row count so the drop-down fits the list
				// exactly. In the example above this gives 4. An empty list with auto-ignition on
				// gives 1, for the lone null row.
				m_lueTClass.Properties.DropDownRows = m_bindTClass.Count;
				return;
			}

			// No entity: only the data source reverts to the TClass type. Null text, availability
			// and row count keep their previous values.
			m_bindTClass.DataSource = typeof ( TClass );
		}

		/// <summary>
		/// 
		/// </summary>
		private void LoadElectricalStandardsDivisionsOrZones ()
		{
			// Uses the same per-entity filter as the other lists. The editor is marked unavailable
			// when the filter returns nothing.
			if ( RegulatedEntity != null )
			{
				IEnumerable<ElectricalStandardsDivisionOrZone> divisionsOrZones =
					RegulatedEntityProperties.Default.GetDataSourceList ( RegulatedEntity, ReferenceDataStore.ElectricalStandardsDivisionOrZones );

				m_bindElectricalStandardsDivisionOrZone.DataSource = divisionsOrZones;

				// Any() only checks that at least one choice exists; the full list is already
				// bound above.
				m_lueElectricalStandardsDivisionOrZone.IsAvailable = divisionsOrZones.Any ();
				return;
			}

			// The type-only fallback keeps the DivisionOrZoneName display member resolvable while
			// there are no rows.
			m_bindElectricalStandardsDivisionOrZone.DataSource = typeof ( ElectricalStandardsDivisionOrZone );
		}

		/// <summary>
		/// 
		/// </summary>
		private void LoadElectricalStandardsGroups ()
		{
			// This list is reloaded on both a class change and a division-or-zone change. It is
			// the only list the second case refreshes.
			if(RegulatedEntity != null )
			{
				IEnumerable<ElectricalStandardsGroup> electricalStandardsGroups = 
					RegulatedEntityProperties.Default.GetDataSourceList ( RegulatedEntity, ReferenceDataStore.ElectricalStandardsGroups );

				// Availability is decided from the same enumerable that is then bound, so an empty
				// group list gives an unavailable editor with an empty source.
				m_lueElectricalStandardsGroup.IsAvailable = electricalStandardsGroups.Any ();

				m_bindElectricalStandardsGroup.DataSource = electricalStandardsGroups;
				return;
			}

			// No entity: the source reverts to the ElectricalStandardsGroup type and availability
			// keeps its previous value.
			m_bindElectricalStandardsGroup.DataSource = typeof ( ElectricalStandardsGroup );
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="bTemperatureMetric"></param>
		/// <param name="bAITEnabled"></param>
		private void InitializeTClassLookUpEdit ( bool bTemperatureMetric, bool bAITEnabled )
		{
			// Set the repository properties for TClass here since the unit system and AIT enabled flag can change at runtime.

			if ( bTemperatureMetric == false )
			{
				// For non-metric units, the column found under the DisplayValueC name is repointed
				// to MaxOperatingTempF with a whole-degree Fahrenheit format. For example, 275.4
				// shows as 275°F. With metric units the designer's DisplayValueC column and
				// display member stay as they are.
				var c = m_lueTClass.Properties.Columns [ TClass.CustomPropertyMembers.DisplayValueC.ToString () ];

				// The closed editor's text switches to the Fahrenheit display value, so it matches
				// the repointed column.
				m_lueTClass.Properties.DisplayMember = TClass.CustomPropertyMembers.DisplayValueF.ToString ();
				c.FieldName = TClass.PropertyMembers.MaxOperatingTempF.ToString ();
				c.FormatString = "0°F";
			}

			// Null input is allowed only when auto-ignition is enabled. This is the same condition
			// under which LoadTClasses inserts the null row.
			m_lueTClass.Properties.AllowNullInput = bAITEnabled ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

		}

		#endregion // private methods

		#region Auto-generated Code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing )
		{
			// The container owns the seven BindingSources created with it in InitializeComponent,
			// so disposing it disposes them too.
			if ( disposing && ( components != null ) )
			{
				components.Dispose ();
			}
			// Base disposal runs whether or not disposing is true.
			base.Dispose ( disposing );
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			// Created first because each BindingSource below registers with it for disposal.
			this.components = new System.ComponentModel.Container();
			// Supplies the localized text, sizes, buttons and lookup columns from the control's
			// resources. ApplyResources sets a component's properties from the entries stored
			// under the name it is given.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AreaClassificationUserControl));
			this.m_lcgAreaClassification = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciElectricalStandardsClass = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lueElectricalStandardsClass = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindRegulatedEntity = new System.Windows.Forms.BindingSource(this.components);
			this.m_bindElectricalStandardsClass = new System.Windows.Forms.BindingSource(this.components);
			this.m_lcAreaClassification = new DevExpress.XtraLayout.LayoutControl();
			this.m_utecAutoIgnitionTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueTClass = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindTClass = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueElectricalStandardsGroup = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindElectricalStandardsGroup = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueElectricalStandardsDivisionOrZone = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindElectricalStandardsDivisionOrZone = new System.Windows.Forms.BindingSource(this.components);
			this.m_lciElectricalStandardsDivisionOrZone = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_bindElectricalStandardsClassificationType = new System.Windows.Forms.BindingSource(this.components);
			this.m_lciElectricalStandardsGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_ssAreaClassification = new DevExpress.XtraLayout.SimpleSeparator();
			this.m_lciTClass = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciAutoIgnitionTemp = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAreaClassification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsClass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindRegulatedEntity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcAreaClassification)).BeginInit();
			// The BeginInit and SuspendLayout calls hold off initialization and layout until every
			// property is set. Each has a matching EndInit or ResumeLayout at the end of this
			// method.
			this.m_lcAreaClassification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_utecAutoIgnitionTemp.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTClass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindTClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsDivisionOrZone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsDivisionOrZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsDivisionOrZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsClassificationType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ssAreaClassification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAutoIgnitionTemp)).BeginInit();
			// The control's own layout is also suspended while its child layout control is
			// configured.
			this.SuspendLayout();
			// 
			// m_lcgAreaClassification
			// 
			resources.ApplyResources(this.m_lcgAreaClassification, "m_lcgAreaClassification");
			// The root group holds six rows. Their Location values stack them from the top: 0, 21
			// and 42 for the three lookups, the 2-pixel separator at 63, T class at 65 and
			// auto-ignition at 86.
			this.m_lcgAreaClassification.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciElectricalStandardsClass,
            this.m_lciElectricalStandardsDivisionOrZone,
            this.m_lciElectricalStandardsGroup,
            this.m_ssAreaClassification,
            this.m_lciTClass,
            this.m_lciAutoIgnitionTemp});
			this.m_lcgAreaClassification.Location = new System.Drawing.Point(0, 0);
			this.m_lcgAreaClassification.Name = "Root";
			this.m_lcgAreaClassification.OptionsItemText.TextToControlDistance = 5;
			// The 3-pixel padding on every side sits inside the group's 260 by 154 size.
			this.m_lcgAreaClassification.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.m_lcgAreaClassification.Size = new System.Drawing.Size(260, 154);
			// 
			// m_lciElectricalStandardsClass
			// 
			this.m_lciElectricalStandardsClass.Control = this.m_lueElectricalStandardsClass;
			// Each lookup row is 21 high with a 123-wide label area, so the editors line up in one
			// column. Custom size constraints with a minimum width of 182 stop the row shrinking
			// below that.
			this.m_lciElectricalStandardsClass.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciElectricalStandardsClass, "m_lciElectricalStandardsClass");
			this.m_lciElectricalStandardsClass.FillControlToClientArea = false;
			this.m_lciElectricalStandardsClass.Location = new System.Drawing.Point(0, 0);
			this.m_lciElectricalStandardsClass.MinSize = new System.Drawing.Size(182, 21);
			this.m_lciElectricalStandardsClass.Name = "m_lciElectricalStandardsClass";
			this.m_lciElectricalStandardsClass.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciElectricalStandardsClass.Size = new System.Drawing.Size(252, 21);
			this.m_lciElectricalStandardsClass.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciElectricalStandardsClass.TextSize = new System.Drawing.Size(123, 13);
			// 
			// m_lueElectricalStandardsClass
			// 
			resources.ApplyResources(this.m_lueElectricalStandardsClass, "m_lueElectricalStandardsClass");
			// OnPropertyChanged writes the chosen class to the entity as soon as the editor value
			// changes, not when focus leaves. The true argument turns on formatting.
			this.m_lueElectricalStandardsClass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindRegulatedEntity, "ElectricalStandardsClass", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueElectricalStandardsClass.Name = "m_lueElectricalStandardsClass";
			this.m_lueElectricalStandardsClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Buttons"))))});
			this.m_lueElectricalStandardsClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsClass.Properties.Columns"), resources.GetString("m_lueElectricalStandardsClass.Properties.Columns1"), ((int)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Columns3"))), resources.GetString("m_lueElectricalStandardsClass.Properties.Columns4"), ((bool)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsClass.Properties.Columns7"))))});
			// The drop-down lists whatever Rebind places in m_bindElectricalStandardsClass and
			// shows each item's ClassName.
			this.m_lueElectricalStandardsClass.Properties.DataSource = this.m_bindElectricalStandardsClass;
			this.m_lueElectricalStandardsClass.Properties.DisplayMember = "ClassName";
			this.m_lueElectricalStandardsClass.StyleController = this.m_lcAreaClassification;
			// 
			// m_bindRegulatedEntity
			// 
			this.m_bindRegulatedEntity.DataSource = typeof(Galvinia.Common.DomainObjects.Interfaces.IRegulatedEntity);
			// 
			// m_bindElectricalStandardsClass
			// 
			this.m_bindElectricalStandardsClass.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass);
			// 
			// m_lcAreaClassification
			// 
			this.m_lcAreaClassification.AllowCustomization = false;
			this.m_lcAreaClassification.BackColor = System.Drawing.SystemColors.Control;
			// The five editors are hosted by this layout control. Each layout item below places
			// one of them, and the separator takes the sixth row.
			this.m_lcAreaClassification.Controls.Add(this.m_utecAutoIgnitionTemp);
			this.m_lcAreaClassification.Controls.Add(this.m_lueTClass);
			this.m_lcAreaClassification.Controls.Add(this.m_lueElectricalStandardsGroup);
			this.m_lcAreaClassification.Controls.Add(this.m_lueElectricalStandardsDivisionOrZone);
			this.m_lcAreaClassification.Controls.Add(this.m_lueElectricalStandardsClass);
			resources.ApplyResources(this.m_lcAreaClassification, "m_lcAreaClassification");
			this.m_lcAreaClassification.Name = "m_lcAreaClassification";
			this.m_lcAreaClassification.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(683, 255, 437, 557);
			// Focus moves down the single column first, which follows the order of the stacked
			// rows.
			this.m_lcAreaClassification.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
			this.m_lcAreaClassification.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			// Links the layout control to the group that holds all six rows.
			this.m_lcAreaClassification.Root = this.m_lcgAreaClassification;
			// 
			// m_utecAutoIgnitionTemp
			// 
			this.m_utecAutoIgnitionTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			// UnitSystem, on the line above, is bound with Never, so the unit flows only from the
			// project unit to the editor. IsAvailable follows the entity's
			// CanSetAutoignitionTemperature.
			this.m_utecAutoIgnitionTemp.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindRegulatedEntity, "CanSetAutoignitionTemperature", true));
			this.m_utecAutoIgnitionTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
			// The inner editor, not the wrapper, carries the entity's AutoignitionTemp value.
			// AllowNullInput below lets the user clear it.
			this.m_utecAutoIgnitionTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindRegulatedEntity, "AutoignitionTemp", true));
			this.m_utecAutoIgnitionTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
			this.m_utecAutoIgnitionTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
			this.m_utecAutoIgnitionTemp.Editor.Name = "m_Editor";
			// The same number type is set on the inner editor, on its properties and on the
			// wrapper's UnitNumberType further down.
			this.m_utecAutoIgnitionTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecAutoIgnitionTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecAutoIgnitionTemp.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecAutoIgnitionTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecAutoIgnitionTemp.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecAutoIgnitionTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecAutoIgnitionTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
			this.m_utecAutoIgnitionTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
			this.m_utecAutoIgnitionTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecAutoIgnitionTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
			this.m_utecAutoIgnitionTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
			resources.ApplyResources(this.m_utecAutoIgnitionTemp, "m_utecAutoIgnitionTemp");
			this.m_utecAutoIgnitionTemp.Name = "m_utecAutoIgnitionTemp";
			this.m_utecAutoIgnitionTemp.OverrideUnitSpecification = false;
			this.m_utecAutoIgnitionTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
			this.m_utecAutoIgnitionTemp.ReadOnly = false;
			this.m_utecAutoIgnitionTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecAutoIgnitionTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.NotApplicable;
			// Metric is only the design-time value. At run time the unit system comes from the
			// TemperatureUnitSystem binding on m_bindUnit.
			this.m_utecAutoIgnitionTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecAutoIgnitionTemp.UnitSystemBinding = this.m_bindUnit;
			this.m_utecAutoIgnitionTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			// 
			// m_bindUnit
			// 
			this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
			// 
			// m_lueTClass
			// 
			resources.ApplyResources(this.m_lueTClass, "m_lueTClass");
			// The selected T class is written to the entity's TClass as soon as the value changes.
			this.m_lueTClass.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindRegulatedEntity, "TClass", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueTClass.Name = "m_lueTClass";
			this.m_lueTClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueTClass.Properties.Buttons"))))});
			this.m_lueTClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueTClass.Properties.Columns"), resources.GetString("m_lueTClass.Properties.Columns1"), ((int)(resources.GetObject("m_lueTClass.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueTClass.Properties.Columns3"))), resources.GetString("m_lueTClass.Properties.Columns4"), ((bool)(resources.GetObject("m_lueTClass.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueTClass.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueTClass.Properties.Columns7")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueTClass.Properties.Columns8"), resources.GetString("m_lueTClass.Properties.Columns9"), ((int)(resources.GetObject("m_lueTClass.Properties.Columns10"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueTClass.Properties.Columns11"))), resources.GetString("m_lueTClass.Properties.Columns12"), ((bool)(resources.GetObject("m_lueTClass.Properties.Columns13"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueTClass.Properties.Columns14"))))});
			this.m_lueTClass.Properties.DataSource = this.m_bindTClass;
			// DisplayValueC and its column are the metric defaults. InitializeTClassLookUpEdit
			// swaps them for Fahrenheit members when the project is not metric.
			this.m_lueTClass.Properties.DisplayMember = "DisplayValueC";
			// A starting row count only; LoadTClasses sets it to the list length whenever an
			// entity is bound.
			this.m_lueTClass.Properties.DropDownRows = 15;
			// Rows are matched by TClassID.
			this.m_lueTClass.Properties.KeyMember = "TClassID";
			// LoadTClasses replaces this designer null text whenever an entity is bound.
			this.m_lueTClass.Properties.NullText = resources.GetString("m_lueTClass.Properties.NullText");
			this.m_lueTClass.Properties.NullTextMember = "TClassName";
			this.m_lueTClass.Properties.ShowHeader = true;
			this.m_lueTClass.StyleController = this.m_lcAreaClassification;
			// 
			// m_bindTClass
			// 
			this.m_bindTClass.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.TClass);
			// 
			// m_lueElectricalStandardsGroup
			// 
			resources.ApplyResources(this.m_lueElectricalStandardsGroup, "m_lueElectricalStandardsGroup");
			// Group selections reach the entity immediately, like the other lookups.
			this.m_lueElectricalStandardsGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindRegulatedEntity, "ElectricalStandardsGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueElectricalStandardsGroup.Name = "m_lueElectricalStandardsGroup";
			this.m_lueElectricalStandardsGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Buttons"))))});
			this.m_lueElectricalStandardsGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsGroup.Properties.Columns"), resources.GetString("m_lueElectricalStandardsGroup.Properties.Columns1"), ((int)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Columns3"))), resources.GetString("m_lueElectricalStandardsGroup.Properties.Columns4"), ((bool)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsGroup.Properties.Columns7"))))});
			this.m_lueElectricalStandardsGroup.Properties.DataSource = this.m_bindElectricalStandardsGroup;
			// The drop-down shows each group's GroupName from m_bindElectricalStandardsGroup.
			this.m_lueElectricalStandardsGroup.Properties.DisplayMember = "GroupName";
			this.m_lueElectricalStandardsGroup.StyleController = this.m_lcAreaClassification;
			// 
			// m_bindElectricalStandardsGroup
			// 
			this.m_bindElectricalStandardsGroup.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsGroup);
			// 
			// m_lueElectricalStandardsDivisionOrZone
			// 
			resources.ApplyResources(this.m_lueElectricalStandardsDivisionOrZone, "m_lueElectricalStandardsDivisionOrZone");
			// Division-or-zone selections reach the entity immediately, like the other lookups.
			this.m_lueElectricalStandardsDivisionOrZone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindRegulatedEntity, "ElectricalStandardsDivisionOrZone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueElectricalStandardsDivisionOrZone.Name = "m_lueElectricalStandardsDivisionOrZone";
			this.m_lueElectricalStandardsDivisionOrZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Buttons"))))});
			this.m_lueElectricalStandardsDivisionOrZone.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsDivisionOrZone.Properties.Columns"), resources.GetString("m_lueElectricalStandardsDivisionOrZone.Properties.Columns1"), ((int)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Columns3"))), resources.GetString("m_lueElectricalStandardsDivisionOrZone.Properties.Columns4"), ((bool)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsDivisionOrZone.Properties.Columns7"))))});
			this.m_lueElectricalStandardsDivisionOrZone.Properties.DataSource = this.m_bindElectricalStandardsDivisionOrZone;
			// The drop-down shows each item's DivisionOrZoneName from
			// m_bindElectricalStandardsDivisionOrZone.
			this.m_lueElectricalStandardsDivisionOrZone.Properties.DisplayMember = "DivisionOrZoneName";
			this.m_lueElectricalStandardsDivisionOrZone.StyleController = this.m_lcAreaClassification;
			// 
			// m_bindElectricalStandardsDivisionOrZone
			// 
			this.m_bindElectricalStandardsDivisionOrZone.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone);
			// 
			// m_lciElectricalStandardsDivisionOrZone
			// 
			this.m_lciElectricalStandardsDivisionOrZone.Control = this.m_lueElectricalStandardsDivisionOrZone;
			this.m_lciElectricalStandardsDivisionOrZone.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciElectricalStandardsDivisionOrZone, "m_lciElectricalStandardsDivisionOrZone");
			// The row's caption is bound to the classification type's ClassificationTypeLabelText,
			// so it follows the project's classification type instead of staying fixed. Rebind
			// sets the source of that binding.
			this.m_lciElectricalStandardsDivisionOrZone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindElectricalStandardsClassificationType, "ClassificationTypeLabelText", true));
			this.m_lciElectricalStandardsDivisionOrZone.FillControlToClientArea = false;
			this.m_lciElectricalStandardsDivisionOrZone.Location = new System.Drawing.Point(0, 21);
			this.m_lciElectricalStandardsDivisionOrZone.MinSize = new System.Drawing.Size(182, 21);
			this.m_lciElectricalStandardsDivisionOrZone.Name = "m_lciElectricalStandardsDivisionOrZone";
			this.m_lciElectricalStandardsDivisionOrZone.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciElectricalStandardsDivisionOrZone.Size = new System.Drawing.Size(252, 21);
			this.m_lciElectricalStandardsDivisionOrZone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciElectricalStandardsDivisionOrZone.TextSize = new System.Drawing.Size(123, 13);
			// 
			// m_bindElectricalStandardsClassificationType
			// 
			this.m_bindElectricalStandardsClassificationType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType);
			// 
			// m_lciElectricalStandardsGroup
			// 
			this.m_lciElectricalStandardsGroup.Control = this.m_lueElectricalStandardsGroup;
			this.m_lciElectricalStandardsGroup.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciElectricalStandardsGroup, "m_lciElectricalStandardsGroup");
			this.m_lciElectricalStandardsGroup.FillControlToClientArea = false;
			this.m_lciElectricalStandardsGroup.Location = new System.Drawing.Point(0, 42);
			this.m_lciElectricalStandardsGroup.MinSize = new System.Drawing.Size(182, 21);
			this.m_lciElectricalStandardsGroup.Name = "m_lciElectricalStandardsGroup";
			this.m_lciElectricalStandardsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciElectricalStandardsGroup.Size = new System.Drawing.Size(252, 21);
			this.m_lciElectricalStandardsGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciElectricalStandardsGroup.TextSize = new System.Drawing.Size(123, 13);
			// 
			// m_ssAreaClassification
			// 
			this.m_ssAreaClassification.AllowHotTrack = false;
			resources.ApplyResources(this.m_ssAreaClassification, "m_ssAreaClassification");
			// The 2-pixel separator at 63 is why the T class row starts at 65 instead of 63.
			this.m_ssAreaClassification.Location = new System.Drawing.Point(0, 63);
			this.m_ssAreaClassification.Name = "m_ssAreaClassification";
			this.m_ssAreaClassification.Size = new System.Drawing.Size(252, 2);
			// 
			// m_lciTClass
			// 
			this.m_lciTClass.Control = this.m_lueTClass;
			this.m_lciTClass.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciTClass, "m_lciTClass");
			this.m_lciTClass.FillControlToClientArea = false;
			this.m_lciTClass.Location = new System.Drawing.Point(0, 65);
			this.m_lciTClass.MinSize = new System.Drawing.Size(182, 21);
			this.m_lciTClass.Name = "m_lciTClass";
			this.m_lciTClass.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciTClass.Size = new System.Drawing.Size(252, 21);
			this.m_lciTClass.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciTClass.TextSize = new System.Drawing.Size(123, 13);
			// 
			// m_lciAutoIgnitionTemp
			// 
			this.m_lciAutoIgnitionTemp.Control = this.m_utecAutoIgnitionTemp;
			this.m_lciAutoIgnitionTemp.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciAutoIgnitionTemp, "m_lciAutoIgnitionTemp");
			this.m_lciAutoIgnitionTemp.FillControlToClientArea = false;
			// The auto-ignition row is the only one 42 high, with a smaller minimum of 133 by 15.
			// It starts at 86, so the stack ends at 86 + 42 = 128.
			this.m_lciAutoIgnitionTemp.Location = new System.Drawing.Point(0, 86);
			this.m_lciAutoIgnitionTemp.MinSize = new System.Drawing.Size(133, 15);
			this.m_lciAutoIgnitionTemp.Name = "m_lciAutoIgnitionTemp";
			this.m_lciAutoIgnitionTemp.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciAutoIgnitionTemp.Size = new System.Drawing.Size(252, 42);
			this.m_lciAutoIgnitionTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciAutoIgnitionTemp.TextSize = new System.Drawing.Size(123, 13);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			// Font scaling resizes the control with the system font.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// The layout control is the control's only direct child and carries every editor.
			this.Controls.Add(this.m_lcAreaClassification);
			this.Name = "AreaClassificationUserControl";
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAreaClassification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsClass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindRegulatedEntity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcAreaClassification)).EndInit();
			// Passing false resumes layout without forcing an immediate layout pass.
			this.m_lcAreaClassification.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_utecAutoIgnitionTemp.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTClass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindTClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsDivisionOrZone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsDivisionOrZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsDivisionOrZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsClassificationType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalStandardsGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ssAreaClassification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAutoIgnitionTemp)).EndInit();
			// Layout resumes only after every EndInit has run, so the first layout pass sees fully
			// initialized components.
			this.ResumeLayout(false);

		}

		#endregion

		#endregion
	}
}
