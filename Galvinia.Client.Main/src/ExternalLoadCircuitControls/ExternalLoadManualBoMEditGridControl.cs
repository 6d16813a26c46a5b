/*
 * Wraps the manual BoM grid for the external-load screen and keeps it pointed at the context's
 * current external-load circuit. It binds once on parent form load and again whenever the context
 * raises ExternalLoadChanged.
 */
using System;
using System.Windows.Forms;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    public partial class ExternalLoadManualBoMEditGridControl : ExternalLoadUserControl
    {
        public ExternalLoadManualBoMEditGridControl() {
            this.InitializeComponent();
        }

        protected override void ParentForm_Load(object sender, EventArgs e) {
            base.ParentForm_Load(sender, e);
            this.ModelContext.ExternalLoadChanged += ModelContext_ExternalLoadChanged;
            // Bind straight away so the grid shows the current circuit before any change event
            // arrives.
            this.Rebind();
        }

        private void ModelContext_ExternalLoadChanged(object sender, EntityChangedEventArgs e) {
            this.Rebind();
        }


        protected override void Rebind() {
            if (ModelContext.ExternalLoadCircuit != null) {
                m_gcBoMGrid.IBoMOwner = ModelContext.ExternalLoadCircuit;
            }
            else {
                // A null owner makes the inner grid unavailable and empties both of its binding
                // sources.
                m_gcBoMGrid.IBoMOwner = null;
            }
        }
    }
}
