/*
 * A circuit treated as one ILoad, adding project ID, voltage, max amps, operating load,
 * maintenance temperature and breaker size; ICircuitParameters carries one into breaker
 * validation.
 */
using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface ICircuit : ILoad
    {
        Guid ProjectID { get; set; }
        string CircuitName { get; set; }
        bool AllHeaterSetsOnSingleBreaker { get; set; }
        double Voltage { get; set; }
        double MaxAmps { get; set; }
        double OperatingLoad { get; set; }
        int MaintenanceTemperature { get;set; }
        int BreakerSize { get; set; }
    }
}
