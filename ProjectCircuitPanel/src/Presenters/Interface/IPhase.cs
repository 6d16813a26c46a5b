/*
 * Presenter-side phase: a string Id, a Code, and volt-amperes as an int.
 */
namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IPhase
    {
        string Id { get; set; }
        string Code { get; set; }
        int VoltAmperes { get; set; }
    }
}
