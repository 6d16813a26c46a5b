/*
 * Circuit breaker types, numbered 0 to 5, that breaker-load checks take through
 * ICircuitParameters.
 */
namespace Domain.ProjectCircuit.Panel
{
    public enum e_CircuitBreakerType
    {
        B = 0,
        C = 1,
        QOB = 2,
        Japanese_Breakers = 3,
        R = 4,
        D = 5
    }
}
