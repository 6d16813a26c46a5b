/*
 * Edits one heat sink through WinForms data binding. Assigning HeatSink points m_bindHeatSink at
 * the object, so every editor bound to that source reads and writes it, and subscribes to its
 * PropertyChanged. On Load, reference data fills the type lookup and the cable calculation radio
 * group. After that, changes to IsSupport keep the notched support and cable calculation fields
 * consistent.
 */
namespace Galvinia.Client.Main.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Galvinia.Common.DomainObjects;
    using Galvinia.Common.DomainObjects.DataObjects;

    public partial class HeatSinkDetailControl : ObjectDetailControl
    {
        private HeatSink m_HeatSink;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public HeatSink HeatSink
        {
            get { return m_HeatSink; }
            // Null is passed to the binding source too, which empties the bound editors; only a
            // non-null object gets the change handler.
            set
            {
                m_HeatSink = value;
                m_bindHeatSink.DataSource = m_HeatSink;

                if (m_HeatSink != null)
                {
                    m_HeatSink.PropertyChanged += new PropertyChangedEventHandler(HeatSink_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// The base class works through this interface; the setter casts, so any value that is not
        /// a HeatSink throws InvalidCastException.
        /// </summary>
        protected override Common.DomainObjects.Interfaces.IUserDefinableEntity DetailObject
        {
            get { return this.HeatSink; }
            set { this.HeatSink = (HeatSink)value; }
        }

        public override bool ReadOnly
        {
            // True only when every editor listed here is read-only.
            get{ return this.m_txtHeatSinkName.Properties.ReadOnly && 
                        this.m_txtHeatSinkDescription.Properties.ReadOnly && 
                        this.m_txtDescriptionShort.Properties.ReadOnly &&
                        this.m_lueHeatSinkType.Properties.ReadOnly &&
                        this.m_rgHeatSinkCableCalculation.Properties.ReadOnly &&
                        this.m_chkPromoted.Properties.ReadOnly;
            }
            set
            {
                this.m_txtHeatSinkName.Properties.ReadOnly = value;
                this.m_txtHeatSinkDescription.Properties.ReadOnly = value;
                this.m_txtDescriptionShort.Properties.ReadOnly = value;
                this.m_txtHeatSinkDisplayName.Properties.ReadOnly = value;
                this.m_lueHeatSinkType.Properties.ReadOnly = value; ;
                this.m_rgHeatSinkCableCalculation.Properties.ReadOnly = value;
                // The radio group and check box are also disabled, not only made read-only.
                this.m_rgHeatSinkCableCalculation.Properties.Enabled = !value;
                this.m_chkPromoted.Properties.ReadOnly = value;
                this.m_chkPromoted.Properties.Enabled = !value;
            }
        }

        public HeatSinkDetailControl()
        {
            InitializeComponent();

        }

        private void HeatSinkDetailControl_Load(object sender, EventArgs e)
        {
            // Skips loading reference data while the control is open in the designer.
            if (this.DesignMode) return;

            m_bindHeatSinkType.DataSource = ReferenceDataStore.HeatSinkTypes;

            ReferenceDataStore.HeatSinkCableCalculations.BindRadioGroupItems(this.m_rgHeatSinkCableCalculation);

            // HeatSink must be assigned before Load, or this line throws.
            m_chkNotchedSupport.Visible = this.HeatSink.IsSupport;

        }

        private void HeatSink_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == HeatSink.PropertyMembers.IsSupport.ToString())
            {
                m_chkNotchedSupport.Visible = this.HeatSink.IsSupport;

                if (!this.HeatSink.IsSupport)
                {
                    this.HeatSink.IsNotchedSupport = false;
                }

                // Index 3 is the fourth radio item, enabled only when the heat sink type supports
                // heat loss calculation; HeatSinkType must not be null here.
                this.m_rgHeatSinkCableCalculation.Properties.Items[3].Enabled = this.HeatSink.HeatSinkType.IsHeatLossCalculationSupported;

                // If the type does not support it and calculation ID 4 is selected, the
                // calculation falls back to ID 1.
                if (!this.HeatSink.HeatSinkType.IsHeatLossCalculationSupported && this.HeatSink.HeatSinkCableCalculation.ID == 4)
                {
                    this.HeatSink.HeatSinkCableCalculation = ReferenceDataStore.HeatSinkCableCalculations.Get(1);
                }
            }
        }
    }
}
