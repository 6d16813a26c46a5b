using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    public partial class ProjectSpreadsheet
    {
        // Editability of the heat-up / cool-down columns: the same rules as the circuit input
        // pane, which binds those editors' IsAvailable to the circuit's CanSet* properties.

        private static bool IsEditableHeatupCooldown(Segment segment, object column)
        {
            return segment.Circuit.CanSetProcessFluid;
        }

        private static bool IsEditableHeatupFinalTemp(Segment segment, object column)
        {
            return segment.Circuit.CanSetHeatUpTemperatureRange;
        }

        private static bool IsEditableCooldownFinalTemp(Segment segment, object column)
        {
            return segment.Circuit.CanSetCoolDownTemperatureRange;
        }
    }
}
