/*
 * Exposes only a circuit's operating load, readable and writable.
 */
namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IDesignCircuit
    {
        double CircuitOperatingLoad
        {
            get;
            set;
        }
    }
}
