/*
 * Shows the current segment from ModelContext in nested tabs: input data and heat sink panes, and
 * design results with a heat-up/cool-down graph. On parent form load the panel subscribes to model
 * context events. Segment changes, design status changes and some circuit property changes lead to
 * Rebind, which points the segment and design segment binding sources at the live objects, or at
 * their types when no segment is selected. CircuitDesigned switches to the results tab once the
 * circuit is designed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using DevExpress.XtraTab;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using CustomPropertyMembers = Galvinia.Common.DomainObjects.DataObjects.Circuit.CustomPropertyMembers;

namespace Galvinia.Client.Main.SegmentPanelControls
{
    public partial class SegmentPanel : DomainHeatTraceUserControl
    {

        #region Constructors

        public SegmentPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Overridden methods

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            base.ParentForm_Load(sender, e);
            // Handlers are attached after the base load and then followed by Rebind, so the panel
            // shows the current segment without waiting for a first event.
            ModelContext.SegmentChanged += ProjectContext_SegmentChanged;
            ModelContext.CircuitDesigned += ProjectContext_CircuitDesigned;
            ModelContext.CircuitDesignStatusChanged += ProjectContext_CircuitDesignStatusChanged;
            ModelContext.ActiveCircuitPropertyChanged += ProjectContext_ActiveCircuitPropertyChanged;
            Rebind();
        }

        #endregion

        #region Event Handler

        private void ProjectContext_SegmentChanged(object sender, EntityChangedEventArgs e)
        {
            // With no segment the whole panel is disabled, and Rebind resets both binding sources
            // to bare types.
            Enabled = ModelContext.Segment != null;
            Rebind();
        }

        private void ProjectContext_CircuitDesigned(object sender, CircuitDesignedEventArgs e)
        {
            CircuitDesigned();
        }

        public void CircuitDesigned()
        {
            // If the segment or its circuit is null, the comparison with true is false and the
            // selected tab stays as it is.
            if (ModelContext.Segment?.Circuit?.IsDesigned == true)
            {
                m_tcSegmentPanelTabs.SelectedTabPage = m_tabDesignResults;
            }
        }

        private void ProjectContext_CircuitDesignStatusChanged(object sender, Common.DomainObjects.DataObjects.EventArguments.CircuitDesignStatusChangedEventArgs e)
        {
            Rebind();
        }

        private void ProjectContext_ActiveCircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names that do not parse to a CustomPropertyMembers value are ignored.
            var changedProperty = e.PropertyName.TryParseEnum<CustomPropertyMembers>();

            if (changedProperty.HasValue == false)
                return;

            switch (changedProperty.Value)
            {
                case CustomPropertyMembers.IsDesigned:
                    m_tabDesignResults.PageEnabled = ModelContext.Circuit.IsDesigned;
                    break;
                case CustomPropertyMembers.PowerSupplyGrounding:
                    Rebind();
                    break;
                // The graph tab's PageEnabled is bound through m_bindSegment to
                // Circuit.IsAnalysisTypeHeatUpOrCoolDown, so reassigning the data source makes it
                // read that value again.
                case CustomPropertyMembers.AnalysisType:
                    Rebind();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Public & protected methods

        protected override void Rebind()
        {
            if (ModelContext.Segment != null)
            {
                m_bindSegment.DataSource = ModelContext.Segment;
                m_bindDesignSegment.DataSource = ModelContext.Segment.DesignSegment;
                m_tabDesignResults.PageEnabled = ModelContext.Circuit.IsDesigned;
            }
            else
            {
                // A type as data source keeps the binding schema but supplies no item, so bound
                // controls such as the segment name label show no data.
                m_bindSegment.DataSource = typeof(Segment);
                m_bindDesignSegment.DataSource = typeof(DesignSegment);
            }

            // Runs in both branches, so the tab control's owner state is refreshed even when no
            // segment is selected.
            m_tcSegmentPanelTabs.SetIsOwnerActive(ModelContext.IsActiveCircuitOwned);
        }

        #endregion

        private void m_bindDesignSegment_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
