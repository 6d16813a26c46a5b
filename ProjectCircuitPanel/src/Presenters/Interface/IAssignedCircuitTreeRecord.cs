/*
 * Describes a tree row that is both a circuit record and a panel record, so it carries circuit,
 * panel, ownership and validation members.
 */
namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IAssignedCircuitTreeRecord : ICircuitTreeRecord, IPanelTreeRecord, IUIAuthorize, IPanelValidator
    {
        string CircuitID { get; set; }
        string BreakerID { get; set; }
        string CircuitName { get; set; }
        double OpLoad { get; set; }
        double OpAmps { get; set; }
        string ProjectID { get; set; }        
    }
}
