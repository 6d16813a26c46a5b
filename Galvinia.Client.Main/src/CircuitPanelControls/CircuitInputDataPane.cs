/*
 * Shows the active circuit and its active connection from ModelContext in a set of editors, each
 * tied to the model through a BindingSource. When the parent form loads, the pane subscribes to
 * model-context events and calls Rebind; after that, circuit, connection and deletion events
 * either rebind the whole pane or reload only the segment list. Rebind fills the reference-data
 * lists before it points m_bindCircuit at the circuit, and with no circuit it disables the pane
 * and points the sources at types. RebindingInProgress is shared between the rebinding code and
 * the product-list handler, so selections caused by rebinding are not written back to the circuit.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Main.Properties;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;

#endregion

namespace Galvinia.Client.Main.CircuitPanelControls
{
	public partial class CircuitInputDataPane : DomainHeatTraceUserControl
	{
		#region Data Members

		/// <summary>
		/// Set to true only while code is resetting list data sources.
		/// m_lbProductList_SelectedValueChanged checks it, so a selection that rebinding causes is
		/// not assigned to the circuit's ProcessFluid. The field is public, so code outside this
		/// class can also set it.
		/// </summary>
		public bool RebindingInProgress;

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components;
		private BindingSource m_bindUnit;
		private CompuTraceTextEdit m_txtCircuitName;
		private CompuTraceTextEdit m_txtCustomerCircuitNumber;
		private CompuTraceLookUpEdit m_lueCircuitConfiguration;
		private UnitTextEditControl m_utecVoltage;
		private UnitTextEditControl m_utecHeaterVoltage;
		private CompuTraceLookUpEdit m_lueCircuitBreakerType;
		private BindingSource m_bindCircuit;
		private BindingSource m_bindCircuitConfiguration;
		private BindingSource m_bindCircuitBreakerType;
		private UnitTextEditControl m_utecCircuitBreakerSize;
		private DevExpress.XtraLayout.LayoutControl m_lcCircuitInputData;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgCircuitInputData;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgAnalysisType;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitName;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCustomerCircuitNumber;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgInformation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitConfiguration;
		private DevExpress.XtraLayout.LayoutControlItem m_lciVoltage;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgElectrical;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterVoltage;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitBreakerSize;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitBreakerType;
		private CompuTraceTextEdit m_txtCircuitExternalReferenceNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitExternalReferenceNumber;
		private CompuTraceLookUpEdit m_lueAnalysisType;
		private DevExpress.XtraLayout.LayoutControlItem m_lciAnalysisType;
		private BindingSource m_bindAnalysisType;
		private CompuTraceRadioGroup m_rgBreakerSettings;
		private DevExpress.XtraLayout.LayoutControlItem m_lciBreakerSettings;
		private BindingSource m_bindTemperatureControlType;
		private BindingSource m_bindSegment;
		private CompuTraceLookUpEdit m_lueTemperatureControlType;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureControlType;
		private CompuTraceLookUpEdit m_lueTemperatureSensingSegment;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgTemperatureControl;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureSensingSegment;
		private UnitTextEditControl m_utecAmbientSensingSetpoint;
		private DevExpress.XtraLayout.LayoutControlItem m_lciAmbientSensingSetpoint;
		private UnitTextEditControl m_utecControlLimitedSetpoint;
		private DevExpress.XtraLayout.LayoutControlItem m_lciControlLimitedSetpoint;
		private UnitTextEditControl m_utecExtraWireFieldFactor;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgAllocationOptions;
		private DevExpress.XtraLayout.LayoutControlItem m_lciExtraWireFieldFactor;
		private CompuTraceCheckEdit m_chkAllowSpiraling;
		private DevExpress.XtraLayout.LayoutControlItem m_lciAllowSpiraling;
		private CompuTraceTabControl m_tcCircuitInputTabs;
		private CompuTraceTabPage m_tabCircuitInputData;
		private DevExpress.XtraLayout.LayoutControl m_lcCircuitHeatUpCoolDown;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgCircuitHeatUpCoolDown;
		private BindingSource m_bindProcessFluid;
		private UnitTextEditControl m_utecHeatUpInitialTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeatUpInitialTemperature;
		private UnitTextEditControl m_utecHeatUpFinalTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeatUpFinalTemperature;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeatUpTemperatureRange;
		private UnitTextEditControl m_utecCoolDownInitialTemperature;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgCoolDownTemperatureRange;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCoolDownInitialTemperature;
		private UnitTextEditControl m_utecCoolDownFinalTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCoolDownFinalTemperature;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgProductList;
		private CompuTraceListBoxControl m_lbProductList;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProductList;
		private DevExpress.XtraEditors.SimpleButton m_btnProductList;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProductListButton;
		private DevExpress.XtraLayout.EmptySpaceItem m_esiProductList;
		private CompuTraceTabPage m_tabCircuitInputHeatUpCoolDown;
		private AreaClassificationUserControl m_ctlAreaClassification;
		private DevExpress.XtraLayout.LayoutControlItem m_lciAreaClassification;
		private UnitTextEditControl m_utecTemperatureStartUpAmbient;
		private UnitTextEditControl m_utecTemperatureMaxAmbient;
		private UnitTextEditControl m_utecTemperatureMinAmbient;
		private UnitTextEditControl m_utecTemperatureMaxProduct;
		private UnitTextEditControl m_utecTemperatureIntermittentExposure;
		private UnitTextEditControl m_utecTemperatureMaxExposure;
		private UnitTextEditControl m_utecMaintenanceTemperatures;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgTemperatures;
		private DevExpress.XtraLayout.LayoutControlItem m_lciMaintenanceTemperatures;
		private DevExpress.XtraLayout.LayoutControlItem m_lcgMaxExposureTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lcgIntermittentExposureTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lcgMaxProductTemperature;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMinAmbient;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMaxAmbient;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureStartUpAmbient;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgEnvironmental;
		private CompuTraceLookUpEdit m_lueChemicalExposure;
		private DevExpress.XtraLayout.LayoutControlItem m_lciChemicalExposure;
		private UnitTextEditControl m_utecWind;
		private DevExpress.XtraLayout.LayoutControlItem m_lciWind;
		private BindingSource m_bindConnection;
		private CompuTraceRadioGroup m_rgHeaterIsParallel;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterInformation;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterStyle;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterStyle;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterFamilySelection;
		private CompuTraceRadioGroup m_rgHeaterFamilyUserSelected;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterFamilyUserSelected;
		private CompuTraceCheckEdit m_chkUseSameHeaterForAllSegments;
		private CompuTraceLookUpEdit m_lueHeaterFamily;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterFamily;
		private DevExpress.XtraLayout.LayoutControlItem m_lciUseSameHeaterForAllSegments;
		private BindingSource m_bindCableFamily;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgInstallationMethod;
		private CompuTraceRadioGroup m_rgChannelLocationUserSelected;
		private CompuTraceLookUpEdit m_lueInstallationMethod;
		private DevExpress.XtraLayout.LayoutControlItem m_lciInstallationMethod;
		private DevExpress.XtraLayout.LayoutControlItem m_lciChannelLocationMethod;
		private BindingSource m_bindInstallationMethod;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionCableSettings;
		private CompuTraceCheckEdit m_cbForceTESHLeads;
		private DevExpress.XtraLayout.LayoutControlItem m_lciForceTESHLeads;
		private BindingSource m_bindChemicalExposure;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionSettings;
		private CompuTraceCheckEdit m_chkUserTraceRatio;
		private DevExpress.XtraLayout.LayoutControlItem m_lciUserTraceRatio;
		private UnitTextEditControl m_utecNumberOfHeaterSets;
		private DevExpress.XtraLayout.LayoutControlItem m_lciNumberOfHeaterSets;
		private UnitTextEditControl m_utecPipeTraceRatio;
		private UnitTextEditControl m_utecTraceRatioPerHeaterSet;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTraceRatioPerHeaterSet;
		private DevExpress.XtraLayout.LayoutControlItem m_lciPipeTraceRatio;
		private DevExpress.XtraLayout.EmptySpaceItem m_empFillingSpaceReference;
		private DevExpress.XtraLayout.EmptySpaceItem m_empFillingSpaceHeater;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private UnitTextEditControl m_utecDesiredTimeToTemp;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgDesiredTimeToTemp;
		private DevExpress.XtraLayout.LayoutControlItem m_lciDesiredTimeToTemp;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;

		#endregion

		#region Constructors

		public CircuitInputDataPane()
		{
			InitializeComponent();

			#region Circuit Property Bindings

            // Created once here and kept when m_bindCircuit's DataSource changes later. Whenever
            // m_bindCircuit points at a circuit, the product list selects that circuit's
            // ProcessFluid.
            m_lbProductList.DataBindings.Add(new Binding("SelectedValue", m_bindCircuit, Circuit.PropertyMembers.ProcessFluid.ToString()));


			#endregion
		}

		#endregion

		#region Event Handlers

		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			// Subscriptions are made here, and Rebind at the end fills the pane for the current
			// context. Events that fire after that keep the pane in step with the model.
			base.ParentForm_Load(sender, e);

			//hook up project context events
			ModelContext.CircuitChanged += ProjectContext_CircuitChanged;
			ModelContext.CircuitDeleted += ModelContext_CircuitDeleted;
			ModelContext.ActiveCircuitPropertyChanged += ProjectContext_CircuitPropertyChanged;
			ModelContext.ConnectionTransformed += ProjectContext_ConnectionTransformed;
			ModelContext.ConnectionDeleted += ProjectContext_ConnectionDeleted;
			ModelContext.UserDefinedProcessFluidDataModified += ProjectContext_UserDefinedProcessFluidDataModified;
			ModelContext.ActiveConnectionPropertyChanged += ProjectContext_ConnectionPropertyChanged;
			ModelContext.ConnectionChanged += ProjectContext_ConnectionChanged;
			RegulatedEntityContext.RegulatedEntityPropertyChanged += RegulatedEntityContext_RegulatedEntityPropertyChanged;

			Rebind();
		}

		/// <summary>
		/// Any circuit deletion triggers a full rebind, whichever circuit was deleted.
		/// </summary>
		private void ModelContext_CircuitDeleted(object sender, EntityDeletedEventArgs e)
		{
			Rebind();
		}

		/// <summary>
		/// Any circuit change rebinds everything rather than updating single fields.
		/// </summary>
		private void ProjectContext_CircuitChanged(object sender, EntityChangedEventArgs e)
		{
			Rebind();
		}

		private void ProjectContext_ConnectionTransformed(object sender, EventArgs e)
		{
			// The sender is cast to Connection. Only a connection in the active circuit reloads
			// the segment list; other controls are left as they are.
			if (ModelContext.Circuit.CircuitID == ((Connection)sender).Circuit.ID)
			{
				LoadSegments();
			}
		}

		private void ProjectContext_ConnectionDeleted(object sender, EntityDeletedEventArgs e)
		{
			// The deleted connection's parent ID is compared with the active circuit's ID. On a
			// match, only the segment list is rebuilt.
			if (e.ParentEntityID == ModelContext.Circuit.CircuitID)
			{
				LoadSegments();
			}
		}

		private void m_lbProductList_SelectedValueChanged(object sender, EventArgs e)
		{
			// Null selections, such as those left by a DataSource reset, are ignored, and so are
			// selections made while rebinding. A selected value that is not a ProcessFluid turns
			// into null through the "as" cast, and that null is then assigned.
			if (m_lbProductList.SelectedValue != null && !RebindingInProgress)
			{
				ModelContext.Circuit.ProcessFluid = m_lbProductList.SelectedValue as ProcessFluid;
			}
		}

	    private void ProjectContext_UserDefinedProcessFluidDataModified(object sender, EventArgs e)
	    {
	        LoadProcessFluids();
	        // Setting the data source to null before reassigning it makes the list box re-read the
	        // fluids; assigning the same binding source again would leave the old items showing.
	        // The selection the reset leaves is no user's choice: the flag keeps it from the
	        // circuit, and the list then selects the circuit's product again.
	        RebindingInProgress = true;
	        m_lbProductList.DataSource = null;
	        m_lbProductList.DataSource = m_bindProcessFluid;
	        m_lbProductList.DataBindings["SelectedValue"].ReadValue();
	        RebindingInProgress = false;
        }



        /// <summary>
        /// EditValueChanging runs before the new value is committed, so setting e.Cancel keeps the
        /// old analysis type. The handler returns early with no circuit, or when either value is
        /// not an AnalysisType, for example the first assignment from null.
        /// </summary>
        private void m_lueAnalysisType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (ModelContext.Circuit == null)
            {
                return;
            }

            var newAnalysisType = e.NewValue as AnalysisType;
            var oldAnalysisType = e.OldValue as AnalysisType;

            if (newAnalysisType == null || oldAnalysisType == null)
            {
                return;
            }

            // Only a change from a non-double-layer type to a double-layer type asks the user, and
            // only if the circuit has segment heat sinks. Double-layer to non-double-layer, or
            // double-layer to double-layer, never prompts. For example, with old = single layer,
            // new = double layer and heat sinks present, the user sees the dialog. OK deletes the
            // heat sinks from every segment and the change goes ahead; any other result cancels
            // it.
            if (newAnalysisType.IsDoubleLayerInsulation && !oldAnalysisType.IsDoubleLayerInsulation && ModelContext.Circuit.HasSegmentHeatSinks)
            {
                if (Messages.Show(Messages.ConfirmDeleteAllSegmentHeatSinksInCircuit) == DialogResult.OK)
                {
                    foreach (Segment segment in ModelContext.Circuit.Segments)
                    {
                        segment.DeleteSegmentHeatSinks();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A connection change also rebinds everything, including the cable family and installation
        /// method lists.
        /// </summary>
        private void ProjectContext_ConnectionChanged(object sender, EntityChangedEventArgs e)
		{
			Rebind();
		}

		private void ProjectContext_CircuitPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The property name is parsed into the enum. Names that are not enum members yield
			// null and are ignored. Of the enum's members, only AnalysisType is handled: it turns
			// the heat-up/cool-down tab on or off.
			Circuit.CustomPropertyMembers? propertyMember = System.EnumHelper.TryParseEnum<Circuit.CustomPropertyMembers>(e.PropertyName);
			if (propertyMember != null)
			{
				switch (propertyMember)
				{
					case Circuit.CustomPropertyMembers.AnalysisType:
						m_tabCircuitInputHeatUpCoolDown.PageEnabled = ModelContext.Circuit.IsAnalysisTypeHeatUpOrCoolDown;
						break;
				}
			}
		}

		private void ProjectContext_ConnectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			Connection.PropertyMembers? propertyMember = System.EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName);
			if (propertyMember != null)
			{
				switch (propertyMember)
				{
					// Clamps the start-up ambient temperature to the minimum ambient temperature.
					// With start-up −10 and minimum −20 nothing changes; with start-up −30 it
					// becomes −20. A null start-up value compares as false and stays null. If the
					// setter raises this event again, the second pass finds the two values equal
					// and stops.
					case Connection.PropertyMembers.StartUpAmbientTemp:
						{
							//Make sure the Initial Temperature is not less than Minimum Ambient Temperature.
							int? startUpAmbientTemp = ModelContext.Connection.StartUpAmbientTemp;
							int minAmbientTemp = ModelContext.Connection.MinAmbientTemp;

							if (startUpAmbientTemp < minAmbientTemp)
							{
								ModelContext.Connection.StartUpAmbientTemp = ModelContext.Connection.MinAmbientTemp;
							}
						}
						break;

					// Rebind recomputes the cable family list and the enabled state of the
					// heater-family radio item from IsParallelHeater. A change to any of these
					// three flags therefore goes through a full rebind.
					case Connection.PropertyMembers.IsWinterized:
					case Connection.PropertyMembers.IsParallelHeater:
					case Connection.PropertyMembers.IsCableFamilyUserSelected:
						Rebind();
						break;

					// The channel-location group is available only for
					// OnPipeInsideCoveringSingleTSTripleSeries. Rebind applies the same rule, and
					// both places must agree.
					case Connection.PropertyMembers.InstallationMethod:
						if (ModelContext.Connection.InstallationMethod.EnumValue == e_InstallationMethod.OnPipeInsideCoveringSingleTSTripleSeries)
						{
							m_rgChannelLocationUserSelected.IsControlAvailable = true;
						}
						else
						{
							m_rgChannelLocationUserSelected.IsControlAvailable = false;
						}
						break;
				}
			}
		}

		/// <summary>
		/// The dialog is modal. Its Closed event reuses the fluid-refresh handler, so fluids edited
		/// in the dialog appear in the list once it closes. The using block disposes the form after
		/// ShowDialog returns.
		/// </summary>
		private void m_btnProductList_Click(object sender, EventArgs e)
		{
			using (ProcessFluidsForm frmNew = new ProcessFluidsForm(ModelContext))
			{
				frmNew.Closed += ProjectContext_UserDefinedProcessFluidDataModified;
				frmNew.ShowDialog();
			}
		}



		#endregion

		#region Methods

		/// <summary>
		/// Refreshes only the area classification control. It does not call Rebind.
		/// </summary>
		public void RebindCustomOnParentRebind()
		{
			m_ctlAreaClassification.RebindAreaClassification();
		}

		/// <summary>
		/// Order matters. Reference lists come first, then segments and fluids, then the circuit
		/// itself, then the analysis type list, and breaker types last in both branches.
		/// </summary>
		protected override void Rebind()
		{
			// With no context the method returns at once, and every binding source keeps its
			// previous data source, breaker types included.
			if (ModelContext == null)
			{
				return;
			}

            m_bindUnit.DataSource = ModelContext.ProjectDataStore.Project.Unit;

			if (ModelContext.Connection != null)
			{
				m_bindConnection.DataSource = ModelContext.Connection;

			    // Deprecated cable families are left out. ToList builds the list once, so the
			    // binding holds a fixed list until the next rebind.
			    m_bindCableFamily.DataSource = ConnectionProperties.Default
			        .GetDataSourceList(ModelContext.Connection, ReferenceDataStore.CableFamilies).Where(hspp => !hspp.Deprecated).ToList();
                
                m_bindInstallationMethod.DataSource = ConnectionProperties.Default.GetDataSourceList(ModelContext.Connection, ReferenceDataStore.InstallationMethods);

				// The heater-family radio item whose value is false is enabled only when the
				// connection is a parallel heater.
				m_rgHeaterFamilyUserSelected.Properties.Items.GetItemByValue(false).Enabled = ModelContext.Connection.IsParallelHeater;

				if (ModelContext.Connection.InstallationMethod.EnumValue == e_InstallationMethod.OnPipeInsideCoveringSingleTSTripleSeries)
				{
					m_rgChannelLocationUserSelected.IsControlAvailable = true;
				}
				else
				{
					m_rgChannelLocationUserSelected.IsControlAvailable = false;
				}
			}
			else
			{
				// A BindingSource given a type holds an empty list of that type, so bound controls
				// keep their columns and members but show no item.
				m_bindConnection.DataSource = typeof(Connection);
                m_bindCableFamily.DataSource = typeof(CableFamily);
                m_bindInstallationMethod.DataSource = typeof(InstallationMethod);
			}

            // These lists are built in both circuit branches, so GetDataSourceList can receive a
            // null circuit here. Temperature control types are ordered by SortOrder before they
            // are bound.
            m_bindCircuitConfiguration.DataSource = CircuitProperties.Default.GetDataSourceList(ModelContext.Circuit, ReferenceDataStore.CircuitConfigurations);
			m_bindTemperatureControlType.DataSource =
				CircuitProperties.Default.GetDataSourceList(ModelContext.Circuit,
															ReferenceDataStore.TemperatureControlTypes).OrderBy(
																dc => dc.SortOrder).ToList();
			m_bindChemicalExposure.DataSource = ReferenceDataStore.ChemicalExposures;

			if (ModelContext.Circuit != null)
			{
				Enabled = true;

				// Segments and process fluids are loaded before m_bindCircuit gets the circuit.
				// The lookups bound to them then already hold their items when the circuit's
				// values are pushed in.
				LoadSegments();

				LoadProcessFluids();

				RebindingInProgress = true; // Prevents EF errors when rebinding
           
				m_bindCircuit.DataSource = ModelContext.Circuit;
				// ResetBindings(false) makes every control bound to m_bindCircuit re-read its
				// value; only values are refreshed, not the list's structure.
				m_bindCircuit.ResetBindings(false);

				RebindingInProgress = false;

				// A circuit with no analysis type gets the first active one. If none is active,
				// FirstOrDefault returns null and the value stays null. This happens after the
				// flag is cleared, so the assignment is treated as a normal model change.
				if (ModelContext.Circuit.AnalysisType == null)
				{
					ModelContext.Circuit.AnalysisType = ReferenceDataStore.AnalysisTypes.FirstOrDefault(at => at.IsActive);
				}
	            
				// The analysis type list is built after the default is assigned, so
				// GetDataSourceList sees the circuit's final type.
				m_bindAnalysisType.DataSource = CircuitProperties.Default.GetDataSourceList(ModelContext.Circuit, ReferenceDataStore.AnalysisTypes);
				m_bindAnalysisType.ResetBindings(false);

                //Heat Up or Cool Down
                m_tabCircuitInputHeatUpCoolDown.PageEnabled = ModelContext.Circuit.IsAnalysisTypeHeatUpOrCoolDown;
			}
			else
			{
				// Without a circuit the pane is disabled. Its sources point at types, and
				// LoadSegments does the same for segments, so no data from an earlier circuit
				// stays visible.
				Enabled = false;
				m_bindConnection.DataSource = typeof (Connection);
				m_bindAnalysisType.DataSource = typeof(AnalysisType);
                LoadSegments();
                m_bindProcessFluid.DataSource = typeof(ProcessFluid);
                m_bindCircuit.DataSource = typeof(Circuit);


				m_tabCircuitInputHeatUpCoolDown.PageEnabled = false;
            }

		    // Runs in both branches, so ModelContext.Circuit may be null when the breaker type
		    // list is built.
		    LoadCircuitBreakerTypes();
		}

		/// <summary>
		/// Yields null when ModelContext does not implement IRegulatedEntityContext.
		/// ParentForm_Load subscribes through this property directly.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IRegulatedEntityContext RegulatedEntityContext
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ModelContext as IRegulatedEntityContext; }
		}

		private void RegulatedEntityContext_RegulatedEntityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RegulatedEntityPropertyMembers? propertyMember = EnumHelper.TryParseEnum<RegulatedEntityPropertyMembers>(e.PropertyName);
			if (propertyMember != null)
			{
				switch (propertyMember)
				{
					// When the market placement regions change, only the cable family list is
					// rebuilt, with the same non-deprecated filter Rebind uses. This happens only
					// for a parallel heater whose family is user-selected; with no context or
					// connection, nothing happens.
					case RegulatedEntityPropertyMembers.MarketPlacementRegionsHash:
						if (ModelContext == null || ModelContext.Connection == null)
						{
							break;
						}
						
                        if (ModelContext.Connection.IsParallelHeater && ModelContext.Connection.IsCableFamilyUserSelected)
                        {
                            m_bindCableFamily.DataSource = ConnectionProperties.Default.GetDataSourceList(ModelContext.Connection, ReferenceDataStore.CableFamilies).Where(hspp => !hspp.Deprecated).ToList();
                        }
						break;
				}
			}
		}

		private void LoadCircuitBreakerTypes()
		{
            m_bindCircuitBreakerType.DataSource = CircuitProperties.Default.GetDataSourceList(ModelContext.Circuit, ReferenceDataStore.CircuitBreakerTypes);
		}

		/// <summary>
		/// ToList binds a snapshot of the circuit's segments. Segments added later do not appear
		/// until LoadSegments runs again.
		/// </summary>
		private void LoadSegments()
		{
			if (ModelContext.Circuit != null)
			{
				m_bindSegment.DataSource = ModelContext.Circuit.Segments.ToList();
			}
			else
			{
				m_bindSegment.DataSource = typeof (Segment);
			}
		}
        #endregion
	}
}
