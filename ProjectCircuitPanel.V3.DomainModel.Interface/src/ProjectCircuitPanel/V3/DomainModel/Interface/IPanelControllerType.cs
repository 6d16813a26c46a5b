/*
 * Pairs a panel controller type ID with its name.
 */
namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IPanelControllerType
    {
        int PanelControllerTypeID { get; set; }
        string PanelControllerTypeName { get; set; }
    }
}
