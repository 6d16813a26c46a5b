/*
 * Breaker data for an electrical circuit; only Breaker is settable, and MaximumCurrent may be
 * null.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IElectricalCircuitBreakerEntity
    {
        int BreakerSize { get; }

        double? MaximumCurrent { get; }


        string ElectricalCircuitName { get; }

        Breaker Breaker { get; set; }

        bool IsElectricalCircuitEntityActive();

    }
}
