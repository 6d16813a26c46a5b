using Galvinia.Client.Model;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    /// <summary>
    /// Base of the external-load window: its ExternalLoadUserControls take the ExternalLoadContext
    /// from here as their model context.
    /// </summary>
    public class ExternalLoadForm : CompuTraceForm
    {
        public ExternalLoadForm()
        {
        }

        public ExternalLoadForm(ExternalLoadContext externalLoadContext)
            : base(externalLoadContext, true)
        {
            DomainExternalLoadContext = externalLoadContext;
        }

        public ExternalLoadContext DomainExternalLoadContext { get; private set; }
    }
}
