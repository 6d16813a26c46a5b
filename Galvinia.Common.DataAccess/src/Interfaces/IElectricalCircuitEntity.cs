/*
 * Lets a circuit expose its breaker and create a new breaker entity.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IElectricalCircuitEntity
    {
        IElectricalCircuitBreakerEntity CircuitBreaker { get; }

        IElectricalCircuitBreakerEntity NewCircuitBreaker();
    }
}
