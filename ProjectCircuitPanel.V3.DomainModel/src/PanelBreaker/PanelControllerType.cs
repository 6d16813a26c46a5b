/*
 * Holds a numeric controller type ID and its name, behind IPanelControllerType, with no behaviour.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class PanelControllerType : IPanelControllerType
    {
        public PanelControllerType()
        {
        }

        public int PanelControllerTypeID { get; set; }

        public string PanelControllerTypeName { get; set; }
    }
}
