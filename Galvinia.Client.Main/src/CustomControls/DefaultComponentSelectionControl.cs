/*
 * Shows a project's default component through a radio group that is bound to its control type
 * selection. A hidden heat sink check box writes straight to the project. Rebind runs when the
 * parent form loads or when RebindComponent is called. It points the binding source at the
 * project's current default component and refills the radio items. Project must be set before
 * then, because Rebind dereferences it without a check.
 */
using System;
using System.Windows.Forms;

using Galvinia.Common.DomainObjects.DataObjects;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Galvinia.Client.Main.CustomControls
{
    public partial class DefaultComponentSelectionControl : DomainHeatTraceUserControl
    {
        public Project Project
        { get; set; }

        public DefaultComponentSelectionControl()
        {
            InitializeComponent();

            // Hidden as soon as the designer creates it, so users cannot toggle it, though its
            // handler still runs if code changes Checked.
            m_chkHeatSinkAllocationPerPass.Visible = false;
        }

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            Rebind();
        }

        public void RebindComponent()
        {
            Rebind();
        }

        protected override void Rebind()
        {
            // With no default component the binding source is reset to the component type, so it
            // shows no data, and the radio items are refreshed.
            DefaultComponent dc = Project.ProjectDefaultComponent?.DefaultComponent;

            if (dc != null)
            {
                m_bindDefaultComponents.DataSource = dc;
            }
            else
            {
                m_bindDefaultComponents.DataSource = typeof(DefaultComponent);
            }

            ReferenceDataStore.ComponentControlTypeSelections.BindRadioGroupItems(m_rgLocalContolTypeSelection);

            foreach (RadioGroupItem item in m_rgLocalContolTypeSelection.Properties.Items)
            {
                // A direct cast, so any item whose Value is not a ComponentControlTypeSelection
                // throws InvalidCastException.
                ComponentControlTypeSelection cts = (ComponentControlTypeSelection)item.Value;
                item.Description = cts.ControlTypeSelectionName;
            }
        }

        private void m_chkHeatSinkAllocationPerPass_CheckedChanged(object sender, EventArgs e)
        {            
            // Writes to the project on each change, bypassing the binding source.
            Project.HeatSinkAllocationPerPass = m_chkHeatSinkAllocationPerPass.Checked;
        }
    }
}
