/*
 * Fixes the generic user control base to the project context, adding nothing.
 */
using Galvinia.Client.Model;

namespace Galvinia.Client.Main.CustomControls
{
    public class ProjectUserControl : CompuTraceUserControl<IProjectContext>
    {
    }
}
