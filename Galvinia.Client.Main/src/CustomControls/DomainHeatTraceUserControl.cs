/*
 * Fixes the generic domain user control base to the heat trace context.
 */
using Galvinia.Client.Model;

namespace Galvinia.Client.Main.CustomControls
{
    public class DomainHeatTraceUserControl : CompuTraceDomainUserControl<IHeatTraceContext>
    {

    }
}
