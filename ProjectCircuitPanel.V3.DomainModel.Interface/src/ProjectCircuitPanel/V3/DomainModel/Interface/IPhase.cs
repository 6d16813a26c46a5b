/*
 * A phase type with a string id, code and volt-ampere rating.
 */
namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IPhase
    {
        string Id { get; set; }
        string Code { get; set; }
        int VoltAmperes { get; set; }
    }
}
