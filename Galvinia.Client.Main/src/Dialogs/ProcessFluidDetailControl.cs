/*
 * Edits one ProcessFluid through the two binding sources set up by InitializeComponent. Assigning
 * ProcessFluid points m_bindProcessFluid at the object and m_bindUnit at its Unit, which supplies
 * the unit systems the unit editors bind to. The setter then subscribes to the object's
 * PropertyChanged and calls ProcessFluid_Loaded to match the melting and boiling fields to their
 * applicability flags. Later, ticking a checkbox writes its flag at once (OnPropertyChanged update
 * mode), which raises PropertyChanged, and the handler re-enables or disables the paired label and
 * editors and clears their values when the flag is turned off.
 */
using System.ComponentModel;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class ProcessFluidDetailControl : ObjectDetailControl
    {
        #region Private Members

        /// <summary>
        /// Backing field for ProcessFluid; null when no object is bound.
        /// </summary>
        ProcessFluid m_ProcessFluid;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Process Fluid property is ProcessFluid instance being edited.
        /// </summary>
        [Browsable ( false ),
        DesignerSerializationVisibility ( DesignerSerializationVisibility.Hidden )]
        public ProcessFluid ProcessFluid
        {
            get
            {
                return m_ProcessFluid;
            }
            set
            {
                m_ProcessFluid = value;
                // Rebinding here refreshes every editor bound to m_bindProcessFluid, including
                // null when the object is cleared.
                m_bindProcessFluid.DataSource = m_ProcessFluid;

                if ( m_ProcessFluid != null )
                {
                    m_bindUnit.DataSource = m_ProcessFluid.Unit;
                    // The subscription is what lets later checkbox edits drive the enabled state
                    // of the dependent fields.
                    m_ProcessFluid.PropertyChanged += ProcessFluid_PropertyChanged;
                    // Called only in this non-null branch because ProcessFluid_Loaded reads the
                    // flags from ProcessFluid without a null check.
                    ProcessFluid_Loaded ();
                }
                else
                {
                    // With no object, the unit source falls back to the Unit type, so the
                    // UnitSystem bindings still resolve their property names.
                    m_bindUnit.DataSource = typeof ( Unit );
                }
            }
        }

        /// <summary>
        /// Lets the base class get and set the edited object without knowing its type; the setter's
        /// cast throws InvalidCastException if given anything but a ProcessFluid.
        /// </summary>
        protected override IUserDefinableEntity DetailObject
        {
            get
            {
                return ProcessFluid;
            }
            set
            {
                ProcessFluid = (ProcessFluid)value;
            }
        }

        public override bool ReadOnly
        {
            // True only when each editor listed here is read-only and each checkbox is disabled; a
            // single editable control makes it false.
            get
            {
                return m_txtProcessFluidName.Properties.ReadOnly &&
                       m_txtDescription.Properties.ReadOnly &&
                       m_utecMeltingPoint.ReadOnly &&
                       !m_chkMeltingPoint.Enabled &&
                       m_utecDensity.ReadOnly &&
                       m_utecSpecificHeat.ReadOnly &&
                       m_utecHeatOfFusion.ReadOnly &&
                       m_utecHeatOfVaporization.ReadOnly &&
                       m_utecBoilingPoint.ReadOnly &&
                       !m_chkBoilingPoint.Enabled &&
                       m_utecMaxTemp.ReadOnly &&
                       !m_chkPromoted.Enabled;
            }
            // Checkboxes are locked through Enabled, so they take the inverse of value while the
            // text and unit editors take value itself.
            set
            {
                m_txtProcessFluidName.Properties.ReadOnly = value;
                m_txtDescription.Properties.ReadOnly = value;
                m_txtDisplayName.Properties.ReadOnly = value;
                m_utecMeltingPoint.ReadOnly = value;
                m_chkMeltingPoint.Enabled = !value;
                m_utecDensity.ReadOnly = value;
                m_utecSpecificHeat.ReadOnly = value;
                m_utecHeatOfFusion.ReadOnly = value;
                m_utecHeatOfVaporization.ReadOnly = value;
                m_utecBoilingPoint.ReadOnly = value;
                m_chkBoilingPoint.Enabled = !value;
                m_utecMaxTemp.ReadOnly = value;
                m_chkPromoted.Enabled = !value;
            }
        }

        #endregion Public Properties

        #region Construction

        public ProcessFluidDetailControl ()
        {
            InitializeComponent ();
        }

        #endregion Construction

        #region Events

        /// <summary>
        /// Sets the initial enabled state from the current flags, since PropertyChanged fires only
        /// on later changes; unlike the handler it leaves existing values untouched.
        /// </summary>
        private void ProcessFluid_Loaded ()
        {
            m_lblMeltingPoint.Enabled = ProcessFluid.IsMeltingPointApplicable;
            m_lblHeatOfFusion.Enabled = ProcessFluid.IsMeltingPointApplicable;
            m_utecMeltingPoint.Enabled = ProcessFluid.IsMeltingPointApplicable;
            m_utecHeatOfFusion.Enabled = ProcessFluid.IsMeltingPointApplicable;

            m_lblBoilingPoint.Enabled = ProcessFluid.IsBoilingPointApplicable;
            m_lblHeatOfVaporiztion.Enabled = ProcessFluid.IsBoilingPointApplicable;
            m_utecBoilingPoint.Enabled = ProcessFluid.IsBoilingPointApplicable;
            m_utecHeatOfVaporization.Enabled = ProcessFluid.IsBoilingPointApplicable;
        }

        private void ProcessFluid_PropertyChanged ( object sender, PropertyChangedEventArgs e )
        {
            // The event name is compared with the enum member's string form, so only the two
            // applicability flags trigger any work.
            if ( e.PropertyName == ProcessFluid.CustomPropertyMembers.IsMeltingPointApplicable.ToString () )
            {
                m_lblMeltingPoint.Enabled = ProcessFluid.IsMeltingPointApplicable;
                m_lblHeatOfFusion.Enabled = ProcessFluid.IsMeltingPointApplicable;
                m_utecMeltingPoint.Enabled = ProcessFluid.IsMeltingPointApplicable;
                m_utecHeatOfFusion.Enabled = ProcessFluid.IsMeltingPointApplicable;

                // Clearing the values raises PropertyChanged again, but those names match neither
                // branch, so the handler does not recurse.
                if(ProcessFluid.IsMeltingPointApplicable != true)
                {
                    ProcessFluid.MeltingPoint = null;
                    ProcessFluid.HeatOfFusion = null;
                }
            }
            else if ( e.PropertyName == ProcessFluid.CustomPropertyMembers.IsBoilingPointApplicable.ToString () )
            {
                m_lblBoilingPoint.Enabled = ProcessFluid.IsBoilingPointApplicable;
                m_lblHeatOfVaporiztion.Enabled = ProcessFluid.IsBoilingPointApplicable;
                m_utecBoilingPoint.Enabled = ProcessFluid.IsBoilingPointApplicable;
                m_utecHeatOfVaporization.Enabled = ProcessFluid.IsBoilingPointApplicable;

                if (ProcessFluid.IsBoilingPointApplicable != true)
                {
                    ProcessFluid.BoilingPoint = null;
                    ProcessFluid.HeatOfVaporization = null;
                }
            }
        }

        #endregion Events
    }
}
