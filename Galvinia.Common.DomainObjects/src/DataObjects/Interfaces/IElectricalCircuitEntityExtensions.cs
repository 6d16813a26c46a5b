/*
 * Extension methods on a circuit entity that check and set the breaker reached through its circuit
 * breaker.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public static class IElectricalCircuitEntityExtensions
    {
        public static Boolean IsLinkedBreakerOwnedByUser(this IElectricalCircuitEntity electricalCircuitEntity, User user)
        {
            var circuitBreaker = electricalCircuitEntity.CircuitBreaker;

            // A missing circuit breaker or breaker counts as owned, so only a linked breaker's
            // ownership is checked.
            return (circuitBreaker == null) || (circuitBreaker.Breaker == null) || circuitBreaker.Breaker.IsOwnedByUser(user);
        }

        public static void LinkBreaker(this IElectricalCircuitEntity electricalCircuitEntity, Breaker breaker)
        {
            // Falls back to NewCircuitBreaker when none is set.
            var circuitBreaker = electricalCircuitEntity.CircuitBreaker ?? electricalCircuitEntity.NewCircuitBreaker();
            circuitBreaker.Breaker = breaker;
        }
    }
}
