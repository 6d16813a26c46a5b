/*
 * Fills the process fluid binding source with the circuit's fluid list, keeping only fluids with
 * no project or one matching the current project, and holds a rebinding flag up during the
 * assignment.
 */
using System.Linq;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class CircuitInputDataPane : DomainHeatTraceUserControl
    {
        #region Process fluids

        private void LoadProcessFluids()
        {
            try
            {
                this.RebindingInProgress = true;
                // A fluid with a null ProjectID is kept for every project. A fluid with ProjectID
                // 7 is kept only while the current project's ID is 7.
                m_bindProcessFluid.DataSource = CircuitProperties.Default.GetDataSourceList<ProcessFluid>(this.ModelContext.Circuit, ReferenceDataStore.ProcessFluids).Where(pf => (pf.ProjectID != null ? (pf.ProjectID.HasValue ? pf.ProjectID.Value.Equals(ProjectDataStore.Project.ProjectID) : false) : true)).ToList();
            }
            finally
            {
                // Runs in finally, so the flag is cleared even if building the list throws.
                this.RebindingInProgress = false;
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when it exists and disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
