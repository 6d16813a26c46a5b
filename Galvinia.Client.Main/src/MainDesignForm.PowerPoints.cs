using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.PowerPoints;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main
{
    public partial class MainDesignForm
    {
        /// <summary>
        /// Splits a circuit whose design fails into the fewest circuits (2 to 9) at power points
        /// that design, as Galvinia.Common.BizLib's CalcCircuitPowerPoints works it out; the parts stay in the project
        /// linked to the circuit, and the attempts that failed are deleted again.
        /// </summary>
        public void CalculatePowerPoints(Circuit circuit)
        {
            if (circuit == null || Messages.Show(Messages.ConfirmPowerPointSplit) != DialogResult.Yes)
            {
                return;
            }

            IEnumerable<Circuit> splitCircuits = null;
            this.SafeUseWaitCursor(() => splitCircuits = circuit.GetPowerPointSplitCircuit(
                this.ReferenceDataStore,
                this.DomainProjectContext.CurrentUser,
                c =>
                {
                    // Each designed circuit gets its bill of materials, as DesignCircuit gives it.
                    this.DomainHeatTraceContext.Physics.DesignCircuit(c);
                    if (c.HasSuccessfulDesign && c.VerifyHasCompleteDesign())
                    {
                        new BOM(this.ReferenceDataStore, this.ProjectDataStore, this.DomainProjectContext.CurrentUser).GenerateBillOfMaterialsToDatabase(c);
                    }
                },
                c => this.DomainHeatTraceContext.DeleteCircuit(c)));

            // Null also when the circuit designs whole: then there is nothing to split.
            if (splitCircuits == null && !circuit.HasSuccessfulDesign)
            {
                Messages.Show(Messages.NoValidPowerPointFound);
            }

            this.DomainHeatTraceContext.ProjectDataStore.RefreshCircuits(this.DomainHeatTraceContext.CurrentUser);
            if (splitCircuits != null)
            {
                // The parts are not made through the context, so the spreadsheet gets its rows here.
                this.m_spreadsheetProject.PopulateAddedCircuits(splitCircuits.ToList());
            }
        }
    }
}
