/*
 * Binds the pane's editors to the active connection and keeps them current. On parent form load it
 * binds the project's unit settings, subscribes to circuit and connection change events from the
 * model context, and calls Rebind. Rebind refreshes the lookup lists and points the connection
 * binding source at the active connection, or disables the pane when there is none. Later events
 * either rebind in full or adjust one value or control in place.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;

#endregion // using directives.

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class ConnectionPane : Galvinia.Client.Main.CustomControls.DomainHeatTraceUserControl
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the pipe circuit connection pane.
        /// </summary>
        public ConnectionPane()
        {
            InitializeComponent();
        }

        #endregion // Public Constructors

        #region Control Overrides

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            // Set before the base load and the first Rebind so the temperature and wind editors,
            // whose UnitSystem binds to this source, pick up the project's unit systems.
            m_bindUnit.DataSource = ((IProjectContext)ModelContext).ProjectDataStore.Project.Unit;

            base.ParentForm_Load(sender, e);

            ModelContext.ActiveCircuitPropertyChanged += ProjectContext_CircuitPropertyChanged;
            ModelContext.ConnectionChanged += ProjectContext_ConnectionChanged;
            ModelContext.ActiveConnectionPropertyChanged += ProjectContext_ConnectionPropertyChanged;

            // These events report only later changes, so this call fills the pane for the
            // connection already active at load time.
            Rebind();
        }

        /// <summary>
        /// Handles the circuit property changed event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ProjectContext_CircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // TryParseEnum yields null for names that are not Circuit members, so unrelated
            // notifications do nothing.
            Circuit.PropertyMembers? propertyMember = EnumHelper.TryParseEnum<Circuit.PropertyMembers>(e.PropertyName);

            if (propertyMember != null)
            {
                switch (propertyMember.GetValueOrDefault())
                {
                    // Only these three exposure members cause a rebind; other circuit changes are
                    // ignored here.
                    case Circuit.PropertyMembers.MaxExposureTemperature:
                    case Circuit.PropertyMembers.MaxIntermittentExposure:
                    case Circuit.PropertyMembers.MaxContinuousExposure:
                        Rebind();

                        break;
                }
            }
        }

        /// <summary>
        /// Handles the connection property changed event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ProjectContext_ConnectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Connection.PropertyMembers? propertyMember = EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName);

            if (propertyMember != null)
            {
                switch (propertyMember.GetValueOrDefault())
                {
                    // Both lookup lists are computed from the connection, so changing either of
                    // these can change what the lookups may offer.
                    case Connection.PropertyMembers.InstallationMethod:
                    case Connection.PropertyMembers.CableFamily:
                        Rebind();

                        break;

                    case Connection.PropertyMembers.StartUpAmbientTemp:
                        {
                            // Keeps the start-up ambient at or above the minimum ambient. With
                            // minimum -20 and start-up entered as -30, start-up becomes -20. If
                            // that assignment raises this event again, -20 is not below -20 and
                            // nothing more happens.
                            bool isMinTempGreater = ModelContext.Connection.StartUpAmbientTemp < ModelContext.Connection.MinAmbientTemp;

                            if (isMinTempGreater)
                            {
                                ModelContext.Connection.StartUpAmbientTemp = ModelContext.Connection.MinAmbientTemp;
                            }

                            break;
                        }

                    case Connection.PropertyMembers.ChemicalExposure:
                        // Channel location is offered only for cable-in-conduit installs, the same
                        // test Rebind applies.
                        if (ModelContext.Connection.InstallationMethod.EnumValue == e_InstallationMethod.CableInConduit)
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
        /// Handles the connection changed event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ProjectContext_ConnectionChanged(object sender, EntityChangedEventArgs e)
        {
            Rebind();
        }

        /// <summary>
        /// Rebinds the data to the controls.
        /// </summary>
        protected override void Rebind()
        {
            // Runs before the null check, so this list is rebuilt with ModelContext.Connection
            // passed as is, even when it is null.
            m_bindInstallationMethod.DataSource = ConnectionProperties.Default.GetDataSourceList<InstallationMethod>(ModelContext.Connection, ReferenceDataStore.InstallationMethods);
            m_bindChemicalExposure.DataSource = ReferenceDataStore.ChemicalExposures;

            if (ModelContext.Connection != null)
            {
                Enabled = true;

                m_bindConnection.DataSource = ModelContext.Connection;
                // Candidate families come from the connection and reference data with deprecated
                // entries dropped. ToList gives the binding source a concrete list.
                m_bindCableFamily.DataSource = ConnectionProperties.Default.GetDataSourceList<CableFamily>(ModelContext.Connection, ReferenceDataStore.CableFamilies).Where(
                    hspp => !hspp.Deprecated).ToList();

                // The radio item whose value is false stays selectable only for parallel heaters.
                m_rgHeaterFamilyUserSelected.Properties.Items.GetItemByValue(false).Enabled = ModelContext.Connection.IsParallelHeater;

                if (ModelContext.Connection.InstallationMethod.EnumValue == e_InstallationMethod.CableInConduit)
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
                Enabled = false;

                // Binding to the types keeps each editor's bindings tied to a known schema while
                // showing no data.
                m_bindConnection.DataSource = typeof(Connection);
                m_bindCableFamily.DataSource = typeof(CableFamily);
            }
        }

        #endregion // Control Overrides
    }
}
