namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// Operating watts per phase bus of a panel, their total and the imbalance between phases.
    /// </summary>
    public interface IPanelBusTotal
    {
        int BusA { get; set; }
        int BusB { get; set; }
        int BusC { get; set; }
        decimal BusTotal { get; set; }
        double PercentImbalance { get; set; }
    }
}
