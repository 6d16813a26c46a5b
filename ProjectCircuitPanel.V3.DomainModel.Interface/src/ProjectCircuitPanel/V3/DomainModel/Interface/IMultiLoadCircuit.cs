namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// Marks a circuit load made of several loads.
    /// </summary>
    public interface IMultiLoadCircuit : ICircuitLoad
    {
    }
}
