/*
 * Shows and edits the components of the active connection on three tabs: connection kits,
 * controllers and accessories, and MIQ cold lead options. When the parent form loads, the pane
 * installs editor validators and subscribes to model-context events. Each event either runs Rebind
 * for a full refresh or LoadControls to refresh only the lookup lists. Rebind points every binding
 * source at a live object, or back at its type when the pane cannot be edited, then calls
 * LoadControls and UpdateUsageMarkings. Usage markings and cold lead lengths are kept in step by
 * hand in event handlers, not by data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class ComponentsPane : DomainHeatTraceUserControl
    {
        /// <summary>
        /// Yields the four kit part controls in a fixed order: power connection, splice, tee, end
        /// seal. Each enumeration reads the fields again, so Rebind can rebind all four in one
        /// loop.
        /// </summary>
        private IEnumerable<ComponentCatalogPartControl> m_PartControls
        {
            get
            {
                yield return this.m_partPowerConnection;
                yield return this.m_partSplice;
                yield return this.m_partTee;
                yield return this.m_partEndSeal;
            }
        }
        /// <summary>
        /// Recomputed on every read. It is true only when there is a circuit and a connection, the
        /// connection has both a component and a design connection, the design status counts as
        /// successful, and the design connection reports its components initialized. The null
        /// checks come first, so short-circuit evaluation keeps the later clauses from touching a
        /// null. Rebind and LoadControls both read it, so each call sees the current model state.
        /// </summary>
        private bool m_bEnabled => this.ModelContext.Circuit != null && this.ModelContext.Connection != null &&
                                   this.ModelContext.Connection.ConnectionComponent != null &&
                                   this.ModelContext.Connection.DesignConnection != null &&
                                   this.ModelContext.Circuit.DesignStatusEnumValue.HasSuccessfulDesign() &&
                                   this.ModelContext.Connection.DesignConnection.HasValidComponentsInitialized;

        /// <summary>
        /// After InitializeComponent every binding source is bound only to a type, so the editors
        /// stay empty until the first Rebind.
        /// </summary>
        public ComponentsPane()
        {
            InitializeComponent();
        }

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            // The base handler runs first, so the pane's own setup happens after the inherited
            // load logic.
            base.ParentForm_Load(sender, e);

            //Set visibility on IECEx-ex agencies and ATEX only
            m_lciMethodOfProtection.SetVisibility(((IProjectContext)this.ModelContext).ProjectDataStore.Project.ElectricalStandardsAgency.IsIECexOrATEX || ((IProjectContext)this.ModelContext).ProjectDataStore.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.EN_ATEX);

            //Set property validators here, since there's discrepancies on all agencies which should enforce cold lead length
            m_lueColdLeadLength.CustomValidator = ValidateMIQColdLeadLength;
            // The size validator also rewrites the size unit label each time it runs, because that
            // label has no data binding.
            m_lueColdLeadSize.CustomValidator = ValidateMIQColdLeadSize;
            m_lueMethodOfProtection.CustomValidator = ValidateMethodOfProtection;

            // Circuit-level and connection-level notifications are routed here into either a full
            // Rebind or a LoadControls refresh. The validators are assigned before any of these
            // handlers can fire.
            this.ModelContext.ActiveCircuitPropertyChanged += this.ProjectContext_CircuitPropertyChanged;
            this.ModelContext.ConnectionChanged += this.ProjectContext_ConnectionChanged;
            this.ModelContext.ActiveConnectionPropertyChanged += this.ProjectContext_ConnectionPropertyChanged;
            this.ModelContext.ActiveConnectionComponentPropertyChanged += this.ProjectContext_ActiveConnectionComponentPropertyChanged;
            this.ModelContext.CircuitDesigned += this.ProjectContext_CircuitDesigned;
            this.ModelContext.CircuitDesignStatusChanged += this.ProjectContext_CircuitDesignStatusChanged;

            // Initial refresh, so the editors show the current circuit as soon as the form loads
            // rather than staying bound to bare types.
            this.Rebind();
        }

        /// <summary>
        /// The property name is parsed first as a regular member. If that succeeds, the method
        /// handles it and returns without trying the custom members, so a name found in both enums
        /// follows only the first path. A name found in neither enum is ignored.
        /// </summary>
        private void ProjectContext_ActiveConnectionComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ConnectionComponent.PropertyMembers? propEnum = EnumHelper.TryParseEnum<ConnectionComponent.PropertyMembers>(e.PropertyName);

            if (propEnum.HasValue)
            {
                switch (propEnum.Value)
                {
                    // Changes to the local control or sensor parts, their brands, or the local
                    // control tag alter what can be selected, so the lookup lists are rebuilt
                    // through LoadControls.
                    case ConnectionComponent.PropertyMembers.CatalogPartLocalControlID:
                    case ConnectionComponent.PropertyMembers.CatalogPartLocalControl:
                    case ConnectionComponent.PropertyMembers.CatalogPartSensorID:
                    case ConnectionComponent.PropertyMembers.CatalogPartSensor:
                    case ConnectionComponent.PropertyMembers.LocalControlTag:
                    case ConnectionComponent.PropertyMembers.CatalogPartLocalControlBrandID:
                    case ConnectionComponent.PropertyMembers.CatalogPartSensorBrandID:
                        this.LoadControls();

                        break;
                    // Only the read-only result text is refreshed here. It reads from the
                    // circuit's first connection, the same object the controller tab is bound to.
                    // When there is no result, the source falls back to the type so the box shows
                    // blank instead of an old result.
                    case ConnectionComponent.PropertyMembers.DesignControllerSelectionResult:
                        if (this.ModelContext.Circuit.FirstConnection != null && this.ModelContext.Circuit.FirstConnection.ConnectionComponent.DesignControllerSelectionResult != null)
                        {
                            this.m_bindDesignControllerSelectionResult.DataSource = this.ModelContext.Circuit.FirstConnection.ConnectionComponent.DesignControllerSelectionResult;
                        }
                        else
                        {
                            this.m_bindDesignControllerSelectionResult.DataSource = typeof(DesignControllerSelectionResult);
                        }

                        break;
                }

                // Returning here keeps regular members from also being matched against the custom
                // member enum.
                return;
            }

            ConnectionComponent.CustomPropertyMembers? customPropEnum = EnumHelper.TryParseEnum<ConnectionComponent.CustomPropertyMembers>(e.PropertyName);

            if (customPropEnum.HasValue)
            {
                switch (customPropEnum.Value)
                {
                    // Only the power connection kit control is rebound. The splice, tee and end
                    // seal controls are left as they are.
                    case ConnectionComponent.CustomPropertyMembers.PowerConnection:
                        this.m_partPowerConnection.RebindComponent();
                        break;
                    case ConnectionComponent.CustomPropertyMembers.ConnectionComponentControllerSpecification:
                        this.LoadControls();
                        break;
                }
            }
        }

        /// <summary>
        /// Any property change on the active connection, whichever property it is, triggers a full
        /// Rebind.
        /// </summary>
        private void ProjectContext_ConnectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Rebind();
        }

        /// <summary>
        /// Rebind runs first. Then the design connection's override state is copied onto the
        /// component's IsLocalControlOverridden and IsSensorOverridden flags, which drive the
        /// Enabled bindings of the two lookup editors. These flags are set on the active
        /// connection's component, while those editors are bound to the circuit's first connection
        /// component.
        /// </summary>
        private void ProjectContext_ConnectionChanged(object sender, EntityChangedEventArgs e)
        {
            this.Rebind();

            var connection = ModelContext.Connection;
            if (connection != null && connection.DesignConnection != null)
            {
                connection.ConnectionComponent.IsLocalControlOverridden = connection.DesignConnection.IsSystemDefaultLocalControlOverridden();
                connection.ConnectionComponent.IsSensorOverridden = connection.DesignConnection.IsSystemDefaultSensorOverriden();
            }
        }

        /// <summary>
        /// Reacts only to TemperatureControlTypeID; when parsing fails the nullable is null, so the
        /// comparison is false. The label source is refreshed and the lookup lists are reloaded.
        /// The radio items' enabled states are recomputed only in Rebind, not here.
        /// </summary>
        private void ProjectContext_CircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propEnum = EnumHelper.TryParseEnum<Circuit.PropertyMembers>(e.PropertyName);
            Circuit.PropertyMembers tct = Circuit.PropertyMembers.TemperatureControlTypeID;
            if (propEnum == tct)
            {
                this.m_bindTemperatureControlType.DataSource = this.ModelContext.Circuit.TemperatureControlType;

                this.LoadControls();
            }
        }

        /// <summary>
        /// A new design can change the design status and component initialization that m_bEnabled
        /// checks, so the whole pane is rebuilt.
        /// </summary>
        private void ProjectContext_CircuitDesigned(object sender, CircuitDesignedEventArgs e)
        {
            this.Rebind();
        }

        /// <summary>
        /// m_bEnabled depends on the design status, so a status change must rebuild the enabled
        /// states and bindings.
        /// </summary>
        private void ProjectContext_CircuitDesignStatusChanged(object sender, CircuitDesignStatusChangedEventArgs e)
        {
            this.Rebind();
        }

        /// <summary>
        /// The checked list is bound to the reference MIQUsageMarking list, not to the connection's
        /// collection, so checks are mirrored by hand. Items are matched by comparing
        /// MIQUsageMarking.ID with the item's MIQUsageMarkingID. Unchecking removes the entry only
        /// if it exists, and checking adds one only if it is absent, so repeated events never
        /// duplicate entries. The Indeterminate state is ignored.
        /// </summary>
        private void m_chklistUsageMarkings_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            var itemMIQUsageMarking = this.m_chklistUsageMarkings.GetItem(e.Index) as MIQUsageMarking;

            if (ModelContext.Connection != null && ModelContext.Connection.ConnectionMIQSpecification != null && itemMIQUsageMarking != null)
            {
                var connectionMiqSpec = this.ModelContext.Connection.ConnectionMIQSpecification;
                // SingleOrDefault throws if the collection holds more than one entry for the same
                // marking ID, so the collection must keep at most one entry per marking.
                var connectionMiqUsageMarking = connectionMiqSpec.ConnectionMIQUsageMarkings.SingleOrDefault(marking => marking.MIQUsageMarking.ID == itemMIQUsageMarking.MIQUsageMarkingID);

                switch (e.State)
                {
                    case CheckState.Unchecked:
                        if (connectionMiqUsageMarking != null)
                        {
                            connectionMiqSpec.ConnectionMIQUsageMarkings.Remove(connectionMiqUsageMarking);
                        }                       
                        break;
                    case CheckState.Checked:
                        if (connectionMiqUsageMarking == null)
                        {
                            // The new entry is tied to the active connection's ConnectionID and to
                            // the reference marking object taken from the list item.
                            var newMiqUsageMarking = new ConnectionMIQUsageMarking()
                            {
                                // net code doesn't have identity on these entities (since they are children of another object)
                                // so just set a ID here.
                                ConnectionMIQUsageMarkingID = Guid.NewGuid(),
                                MIQUsageMarking = itemMIQUsageMarking,
                                ConnectionID = this.ModelContext.Connection.ConnectionID
                            };
                            connectionMiqSpec.ConnectionMIQUsageMarkings.Add(newMiqUsageMarking);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Order matters here. Reference lists and radio items are refreshed first, then the
        /// enabled flags, then LoadControls, then the binding sources, and the usage-mark checks
        /// come last.
        /// </summary>
        protected override void Rebind()
        {
            this.m_bindMIQColdLeadSize.DataSource = ReferenceDataStore.MIQColdLeadSizes;
            this.m_bindMIQQuickDisconnect.DataSource = ReferenceDataStore.MIQQuickDisconnects;
            this.m_bindMIQUsageMarking.DataSource = ReferenceDataStore.MIQUsageMarkings;
            this.m_bindMIQMethodOfProtection.DataSource = ReferenceDataStore.MIQMethodOfProtections;

            // The radio items are rebuilt from the reference selections before the loop below. The
            // loop relies on each item's Value being a ComponentControlTypeSelection.
            ReferenceDataStore.ComponentControlTypeSelections.BindRadioGroupItems(this.m_rgLocalControlTypeSelection);

            // The IECEx-ex Tested component type and MC/LT needs to be disabled in selection
            foreach (RadioGroupItem radioItem in this.m_rgLocalControlTypeSelection.Properties.Items)
            {
                var componentControlSelectionItem = (ComponentControlTypeSelection)radioItem.Value;
                radioItem.Description = componentControlSelectionItem.ControlTypeSelectionName;

                if (ModelContext.Circuit != null)
                {
                    // The && binds tighter than ||, so IECExTested is disabled when the type is
                    // CW_SS under IEC_IECEx or EN_ATEX, or whenever the type is CUVectorPS. For
                    // example, CUVectorPS under any agency disables it, while CW_SS under another
                    // agency enables it again.
                    if (EnumHelper.ValueIn(ModelContext.Circuit.TemperatureControlType.EnumValue, e_TemperatureControl.CW_SS) && EnumHelper.ValueIn(this.ModelContext.Circuit.Project.ElectricalStandardsAgency.EnumValue, e_ElectricalStandardsAgency.IEC_IECEx, e_ElectricalStandardsAgency.EN_ATEX) || ModelContext.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.CUVectorPS)
                    {
                        if (componentControlSelectionItem.EnumValue == e_ComponentControlTypeSelection.IECExTested)
                        {
                            radioItem.Enabled = false;
                        }
                    }
                    else if (componentControlSelectionItem.EnumValue == e_ComponentControlTypeSelection.IECExTested)
                    {
                        radioItem.Enabled = true;
                    }

                    // MechanicalThermostat is disabled for CW_SS or CUVectorPS whatever the
                    // agency. Items of other selection types are never touched, and with no
                    // circuit every item keeps the state BindRadioGroupItems gave it.
                    if (EnumHelper.ValueIn(ModelContext.Circuit.TemperatureControlType.EnumValue, e_TemperatureControl.CW_SS) || ModelContext.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.CUVectorPS)
                    {
                        if (componentControlSelectionItem.EnumValue == e_ComponentControlTypeSelection.MechanicalThermostat)
                        {
                            radioItem.Enabled = false;
                        }
                    }
                    else if (componentControlSelectionItem.EnumValue == e_ComponentControlTypeSelection.MechanicalThermostat)
                    {
                        radioItem.Enabled = true;
                    }
                }
            }

            // Read once so the tab flags and the branch below use one value. LoadControls reads
            // the property again on its own.
            bool bEnabled = this.m_bEnabled;
            this.m_lcConnectionKits.Enabled = bEnabled;
            this.m_lcControllersAndAccessories.Enabled = bEnabled;

            // LoadControls runs after the kit tab's Enabled is set, so its custom-components rule
            // overrides the value just assigned.
            this.LoadControls();

            if (bEnabled)
            {
                this.m_bindTemperatureControlType.DataSource = this.ModelContext.Circuit.TemperatureControlType;
                this.m_bindConnectionComponent.DataSource = this.ModelContext.Connection.ConnectionComponent;
                // The controller tab binds to the circuit's first connection component, while the
                // MIQ tab's custom-components checkbox binds to the active connection's component.
                this.m_bindFirstConnectionComponent.DataSource = this.ModelContext.Circuit.FirstConnection.ConnectionComponent;

                // The part controls are rebound after the sources change, so they pick up the
                // current component.
                foreach (ComponentCatalogPartControl catalogPartControl in this.m_PartControls)
                {
                    catalogPartControl.RebindComponent();
                }

                // bind MIQ specification of the selected cable
                if (this.ModelContext.Connection.IsMIQCableFamilySelected && this.ModelContext.Connection.ConnectionMIQSpecification != null)
                {
                    this.m_bindMIQSpecification.DataSource = ModelContext.Connection.ConnectionMIQSpecification;
                    // Builds the length list so that it always contains the spec's current length,
                    // even a non-standard one.
                    LoadColdLeadLengths(ModelContext.Connection.ConnectionMIQSpecification.ColdLeadLength);
                    this.m_lcMIQLayout.Enabled = true;

                    //Hide pulling eye and reverse gland for affected cable families
                    bool showPullingEyeReverse = EnumHelper.ValueIn(this.ModelContext.Connection.CableFamily.EnumValue, e_CableFamily.NRGWall);
                    // Despite its name, true means hide: for NRGWall both checkboxes become
                    // unavailable, and for every other family both become available.
                    m_chkPullingEye.IsAvailable = !showPullingEyeReverse;
                    m_chkReverseGland.IsAvailable = !showPullingEyeReverse;

                    //Quick disconnect needs rules
                    bool showQuickDisconnect =
                        this.ModelContext.Circuit.ElectricalStandardsClass.IsOrdinary ||
                        ((this.ModelContext.Circuit.ElectricalStandardsDivisionOrZone != null) &&
                         !this.ModelContext.Circuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1);
                    // Quick disconnect is shown for the ordinary class, or when a division or zone
                    // is set and is not division or zone 1. A non-ordinary circuit with no
                    // division or zone hides it.
                    m_lciQuickDisconnect.ContentVisible = showQuickDisconnect;
                }
                else
                {
                    // For a cable that is not MIQ, or has no spec, the MIQ sources go back to
                    // their types and the whole MIQ layout is disabled.
                    this.m_bindMIQSpecification.DataSource = typeof(ConnectionMIQSpecification);
                    this.m_bindMIQColdLeadLength.DataSource = typeof(MIQColdLeadLength);
                    this.m_lcMIQLayout.Enabled = false;
                }
            }
            else
            {
                // When the pane cannot be edited, each of these sources is reset to its type and
                // the part controls are rebound so they drop their old data.
                this.m_bindMIQSpecification.DataSource = typeof(ConnectionMIQSpecification);
                this.m_bindTemperatureControlType.DataSource = typeof(TemperatureControlType);
                this.m_bindConnectionComponent.DataSource = typeof(ConnectionComponent);
                this.m_bindFirstConnectionComponent.DataSource = typeof(ConnectionComponent);

                foreach (ComponentCatalogPartControl catalogPartControl in this.m_PartControls)
                {
                    catalogPartControl.RebindComponent();
                }
                this.m_lcMIQLayout.Enabled = false;
            }

            // Runs after m_bindMIQUsageMarking is assigned, so the item count matches the current
            // reference list.
            this.UpdateUsageMarkings();
        }

        /// <summary>
        /// Refreshes only the kit tab's enabled state and the local control, sensor and
        /// controller-result sources. When the pane cannot be edited, all three sources fall back
        /// to their types. The lookup editors are reassigned at the end in both cases.
        /// </summary>
        private void LoadControls()
        {
            if (this.m_bEnabled)
            {
                // Allow/Disable Edit connection kits
                if (ModelContext.Connection.ConnectionComponent.UseCustomProvidedComponents)
                {
                    // With customer-provided components the kit part controls cannot be edited.
                    this.m_lcConnectionKits.Enabled = false;
                }
                else
                {
                    this.m_lcConnectionKits.Enabled = true;
                }
                // Lists are computed for the first connection's component, matching the controller
                // tab's bindings.
                var firstComponent = this.ModelContext.Circuit.FirstConnection.ConnectionComponent;

                // Load the local control data source.
                var localControls = ConnectionComponentProperties.LocalControlDataSource(firstComponent, this.ProjectDataStore.AllSelectableCatalogParts);
                m_bindCatalogPartLocalControl.DataSource = localControls;

                // The sensor list is loaded only when a sensor applies. Otherwise the type binding
                // leaves the sensor lookup empty.
                if (firstComponent.IsSensorApplicable)
                {
                    // Load the sensors data source.
                    IEnumerable<SelectableCatalogPart> sensors = ConnectionComponentProperties.SensorDataSource(firstComponent, ProjectDataStore.AllSelectableCatalogParts);
                    this.m_bindCatalogPartSensor.DataSource = sensors;
                }
                else
                {
                    this.m_bindCatalogPartSensor.DataSource = typeof(SelectableCatalogPart);
                }

                //Controller Selection Results
                if (firstComponent.DesignControllerSelectionResult != null)
                {
                    this.m_bindDesignControllerSelectionResult.DataSource = firstComponent.DesignControllerSelectionResult;
                }
                else
                {
                    this.m_bindDesignControllerSelectionResult.DataSource = typeof(DesignControllerSelectionResult);
                }
            }
            else
            {
                // The type bindings clear the lists without needing a circuit or connection.
                this.m_bindCatalogPartLocalControl.DataSource = typeof(SelectableCatalogPart);
                this.m_bindCatalogPartSensor.DataSource = typeof(SelectableCatalogPart);
                this.m_bindDesignControllerSelectionResult.DataSource = typeof(DesignControllerSelectionResult);
            }

            // Update datasource for local control lookup edit
            this.m_lueLocalControl.Properties.DataSource = this.m_bindCatalogPartLocalControl;

            // Update datasource for sensor lookup edit.
            this.m_lueSensor.Properties.DataSource = this.m_bindCatalogPartSensor;
        }

        /// <summary>
        /// Sets each item's check from whether the connection holds a marking with the item's ID.
        /// GetItemValue returns the ValueMember MIQUsageMarkingID, which is cast to int. If
        /// SetItemChecked raises ItemCheck, the handler's presence checks leave the collection
        /// unchanged.
        /// </summary>
        private void UpdateUsageMarkings()
        {
            if (ModelContext.Connection != null && ModelContext.Connection.IsMIQCableFamilySelected && ModelContext.Connection.ConnectionMIQSpecification != null && ModelContext.Connection.ConnectionMIQSpecification.ConnectionMIQUsageMarkings != null)
            {
                var miqUsageMarkings = ModelContext.Connection.ConnectionMIQSpecification.ConnectionMIQUsageMarkings;

                for (int i = 0; i < m_chklistUsageMarkings.ItemCount; i++)
                {
                    bool bInList = miqUsageMarkings.Any(m => m.MIQUsageMarking.ID == (int)m_chklistUsageMarkings.GetItemValue(i));

                    m_chklistUsageMarkings.SetItemChecked(i, bInList);
                }
            }
            else
            {
                // With no MIQ spec or no marking collection, every item is shown unchecked.
                m_chklistUsageMarkings.UnCheckAll();
            }
        }

        /// <summary>
        /// Keeps only the reference lengths whose IsMetric matches the project and flags them as
        /// standard. If the selected length is missing, it is appended at the end as non-standard.
        /// For example, metric lengths 1, 2, 3 with 2.5 selected give 1, 2, 3, 2.5, and only 2.5 is
        /// non-standard. A fresh BindingList replaces the source on every call.
        /// </summary>
        private void LoadColdLeadLengths(decimal dSelectedLength)
        {
            var coldLeadLengths = ReferenceDataStore.MIQColdLeadLengths.Where(cll => cll.IsMetric == this.ModelContext.ProjectDataStore.Project.Unit.GeneralMetric).ToList();

            coldLeadLengths.ForEach(cll => {cll.IsStandardOption = true;});

            if (!coldLeadLengths.Any(cll => cll.Length == dSelectedLength))
            {
                coldLeadLengths.Add(new MIQColdLeadLength()
                {
                    Length = dSelectedLength,
                    IsMetric = ((IProjectContext)this.ModelContext).ProjectDataStore.Project.Unit.GeneralMetric,
                    IsStandardOption = false
                });
            }

            m_bindMIQColdLeadLength.DataSource = new BindingList<MIQColdLeadLength>(coldLeadLengths);
            // The unit symbol comes from the ColdLeadLength property's unit and the project's unit
            // system, so it follows the same metric choice as the list filter.
            m_lblColdLeadLengthUnitLabel.Text = UnitSpecifications.GetUnitSymbol(
                UnitSpecifications.GetUnit(ConnectionMIQSpecification.PropertyMembers.ColdLeadLength, UnitSystem.Unknown),
                ((IProjectContext)this.ModelContext).ProjectDataStore.Project.Unit);
        }

        #region Validation
        /// <summary>
        /// With no connection or spec there is nothing to check, so Success is returned. Otherwise
        /// the check is delegated to the registered ColdLeadLength property validator, with the
        /// spec, its current value and the default reference store.
        /// </summary>
        private ValidationResult ValidateMIQColdLeadLength()
        {
            if(ModelContext.Connection == null || ModelContext.Connection.ConnectionMIQSpecification == null)
            {
                return ValidationResult.Success;
            }

            var validator = ConnectionMIQSpecificationProperties.Default[ConnectionMIQSpecification.PropertyMembers.ColdLeadLength];

            return validator.Validate(ModelContext.Connection.ConnectionMIQSpecification, ModelContext.Connection.ConnectionMIQSpecification.ColdLeadLength, (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore);
        }

        /// <summary>
        /// Passes when the class is ordinary, the agency is IEC_IECEx or EN_ATEX, or a method of
        /// protection is chosen. For example, a non-ordinary circuit under another agency with no
        /// method gives false. The MustSelect message is passed along in both outcomes.
        /// </summary>
        private ValidationResult ValidateMethodOfProtection()
        {
            if (ModelContext.Connection == null || ModelContext.Connection.ConnectionMIQSpecification == null)
            {
                return ValidationResult.Success;
            }

            var spec = ModelContext.Connection.ConnectionMIQSpecification;

            var result = true;
            var message = string.Format(ExternalMessages.UI_Validation_Connection_MIQMethodOfProtection_MustSelect);

            if (spec.Connection.Circuit.ElectricalStandardsClass.IsOrdinary
                || spec.Connection.Circuit.Project.ElectricalStandardsAgency.ID == (int)e_ElectricalStandardsAgency.IEC_IECEx
                || spec.Connection.Circuit.Project.ElectricalStandardsAgency.ID == (int)e_ElectricalStandardsAgency.IEC_IECEx
                || spec.Connection.Circuit.Project.ElectricalStandardsAgency.ID == (int)e_ElectricalStandardsAgency.EN_ATEX
                || spec.MIQMethodOfProtection != null)
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return new ValidationResult(result, message);
        }

        /// <summary>
        /// Also refreshes the size unit label, because this is the one routine that regularly runs
        /// for that editor.
        /// </summary>
        private ValidationResult ValidateMIQColdLeadSize()
        {
            if (ModelContext.Connection == null || ModelContext.Connection.ConnectionMIQSpecification == null)
            {
                return ValidationResult.Success;
            }

            var validator = ConnectionMIQSpecificationProperties.Default[ConnectionMIQSpecification.PropertyMembers.MIQColdLeadSize];

            this.m_lblColdLeadSizeUnitLabel.Text = UnitSpecifications.GetUnitSymbol(
                UnitSpecifications.GetUnit(ConnectionMIQSpecification.PropertyMembers.MIQColdLeadSize, UnitSystem.Unknown),
                ((IProjectContext)this.ModelContext).ProjectDataStore.Project.Unit);

            return validator.Validate(ModelContext.Connection.ConnectionMIQSpecification, ModelContext.Connection.ConnectionMIQSpecification.MIQColdLeadSize, (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore);
        }
        #endregion Validation

        private void m_chkControllerAsPowerConnection_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void m_chkControllerAsPowerConnection_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no spec the list is left as is. The selected row's length goes through
        /// CeilingDecimal with 1 for metric projects and 0 otherwise, then the list is rebuilt
        /// around it. With no selected row the length is 0, which then gets appended as a
        /// non-standard option if 0 is not already listed.
        /// </summary>
        private void m_lueColdLeadLength_EditValueChanged(object sender, EventArgs e)
        {
            if(ModelContext.Connection?.ConnectionMIQSpecification == null)
            {
                return;
            }

            decimal dSelectedLength = (m_lueColdLeadLength.GetSelectedDataRow() as MIQColdLeadLength)?.Length.CeilingDecimal(this.ModelContext.ProjectDataStore.Project.Unit.GeneralMetric ? 1 : 0) ?? 0;
            this.LoadColdLeadLengths(dSelectedLength);            
        }

        /// <summary>
        /// Handles typed text that matches no list entry. The text is converted to a decimal and
        /// adjusted with CeilingDecimal using the same metric rule as the selection handler. The
        /// list is then rebuilt to include it, and the display value is replaced by the adjusted
        /// number.
        /// </summary>
        private void m_lueColdLeadLength_ProcessNewValue(Object sender, ProcessNewValueEventArgs e)
        {
            if (ModelContext.Connection?.ConnectionMIQSpecification == null)
            {
                return;
            }

            try
            {
                decimal dSelectedLength = Convert.ToDecimal(e.DisplayValue).CeilingDecimal(((IProjectContext)this.ModelContext).ProjectDataStore.Project.Unit.GeneralMetric ? 1 : 0);
                LoadColdLeadLengths(dSelectedLength);
                e.DisplayValue = dSelectedLength;
                // Handled tells the editor the new value is now in the data source and may be
                // accepted.
                e.Handled = true;
            }
            catch
            {
                // If conversion fails, for example on non-numeric text, Handled stays false and
                // the editor does not accept the entry.
                e.Handled = false;
            }
        }
    }
}
