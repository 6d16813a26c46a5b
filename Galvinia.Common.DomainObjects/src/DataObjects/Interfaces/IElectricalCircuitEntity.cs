/*
 * Gives a circuit's breaker entity and a way to create a new one.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IElectricalCircuitEntity
    {
        IElectricalCircuitBreakerEntity CircuitBreaker { get; }
        IElectricalCircuitBreakerEntity NewCircuitBreaker();
    }
}
