using DevExpress.XtraEditors;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.DomainObjects.DataStores;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galvinia.Client.Main
{
    /// <summary>
    /// Base of the client's forms that work on a project: holds the project context whose data
    /// stores the form and its CompuTraceUserControls read.
    /// </summary>
    public class CompuTraceForm : XtraForm
    {
        /// <summary>
        /// Designer use and forms opened without a project.
        /// </summary>
        public CompuTraceForm()
        {
        }

        /// <param name="sizable">true for the list and grid windows, which the user may resize;
        /// false leaves the border the form's designer sets.</param>
        public CompuTraceForm(IProjectContext projectContext, bool sizable = false)
        {
            DomainProjectContext = projectContext;
            if (sizable)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        [Browsable(false)]
        public IProjectContext DomainProjectContext { get; private set; }

        [Browsable(false)]
        public IProjectDataStore ProjectDataStore
        {
            get { return DomainProjectContext == null ? null : DomainProjectContext.ProjectDataStore; }
        }

        [Browsable(false)]
        public IReferenceDataStore ReferenceDataStore
        {
            get { return DomainProjectContext == null ? null : DomainProjectContext.ReferenceDataStore; }
        }

        /// <summary>
        /// Shows or hides what the given agent kind (local, synchronised, server) offers.
        /// </summary>
        public virtual void SetupByAgentType(e_AgentType agentType)
        {
        }
    }

    /// <summary>
    /// A CompuTraceForm on a heat-trace context (active circuit, connection and segment).
    /// </summary>
    public class HeatTraceForm : CompuTraceForm
    {
        public HeatTraceForm()
        {
        }

        public HeatTraceForm(IHeatTraceContext heatTraceContext, bool sizable = false)
            : base(heatTraceContext, sizable)
        {
            DomainHeatTraceContext = heatTraceContext;
        }

        [Browsable(false)]
        public IHeatTraceContext DomainHeatTraceContext { get; private set; }
    }
}
