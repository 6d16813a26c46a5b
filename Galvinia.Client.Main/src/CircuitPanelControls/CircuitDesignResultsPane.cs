/*
 * Keeps the design-results tabs in step with the model context. When the parent form loads, it
 * subscribes to circuit-change and design-status-change events, and the load and each of these
 * events call Rebind. Rebind points the unit, design-circuit and connection-component binding
 * sources at the current project objects, or back at their types when those objects are absent,
 * and sets Enabled. When a design circuit is present, LoadUnitSpecifications then sets up unit
 * specifications on the child editors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class CircuitDesignResultsPane : DomainHeatTraceUserControl
    {
        [Browsable(false)]
        public bool IsConnectionComponentValid
        {
            // Valid means the DXErrorProvider has no errors; the designer binds it to the
            // connection-component binding source.
            get { return !m_dxepConnectionComponent.HasErrors; }
        }

        public CircuitDesignResultsPane()
        {
            InitializeComponent();
        }

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            base.ParentForm_Load(sender, e);

            ModelContext.CircuitChanged += ProjectContext_CircuitChanged;
            ModelContext.CircuitDesignStatusChanged += ProjectContext_CircuitDesignStatusChanged;
            Rebind();
        }

        private void ProjectContext_CircuitChanged(object sender, EntityChangedEventArgs e)
        {
            Rebind();
        }

        private void ProjectContext_CircuitDesignStatusChanged(object sender, CircuitDesignStatusChangedEventArgs e)
        {
            Rebind();
        }

        protected override void Rebind()
        {
            m_bindUnit.DataSource = ((IProjectContext)ModelContext).ProjectDataStore.Project.Unit;

            if (ModelContext.Circuit != null && ModelContext.Circuit.DesignCircuit != null)
            {
                Enabled = true;

                // Setting the source to the type first clears the previous binding before the
                // current design circuit is assigned.
                m_bindDesignCircuit.DataSource = typeof(Common.DomainObjects.DataObjects.DesignCircuit);
                m_bindDesignCircuit.DataSource = ModelContext.Circuit.DesignCircuit;
                LoadUnitSpecifications();
            }
            else
            {
                // A circuit with no design circuit still leaves the pane enabled; only a missing
                // circuit disables it.
                Enabled = (ModelContext.Circuit != null);
                m_bindDesignCircuit.DataSource = typeof(Common.DomainObjects.DataObjects.DesignCircuit);
            }

            if (ModelContext.Connection != null)
            {
                m_bindConnectionComponent.DataSource = ModelContext.Connection.ConnectionComponent;
            }
            else
            {
                m_bindConnectionComponent.DataSource = typeof(Common.DomainObjects.DataObjects.ConnectionComponent);
            }
        }

        private void LoadUnitSpecifications()
        {
            // Only editors that implement IValidatedUnitEditor and whose validated property is an
            // IEntityUnitProperty are initialized. Editors with a null property, or of any other
            // kind, are skipped.
            foreach (IValidatedEditor control in Controls.GetChildrenOfType<IValidatedEditor>())
            {
                IValidatedUnitEditor validatedControl = control as IValidatedUnitEditor;

                IValidatableProperty validatableProperty = control.GetValidatedProperty();

                if (validatableProperty != null)
                {
                    IEntityUnitProperty entityUnitProperty = validatableProperty as IEntityUnitProperty;

                    if (validatedControl != null && entityUnitProperty != null)
                    {
                        ((IValidatedUnitEditor)validatedControl).InitializeUnitSpecification();
                    }
                }
            }
        }
    }
}
