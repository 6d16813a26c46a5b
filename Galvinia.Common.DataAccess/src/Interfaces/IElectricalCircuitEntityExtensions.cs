/*
 * Helpers for an electrical circuit's breaker link: an ownership test, and a setter that creates
 * the circuit-breaker record when it is absent.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
  public static class IElectricalCircuitEntityExtensions
  {
    public static bool IsLinkedBreakerOwnedByUser( this IElectricalCircuitEntity electricalCircuitEntity, User user )
    {
      IElectricalCircuitBreakerEntity electricalCircuitBreaker = electricalCircuitEntity.CircuitBreaker;

      // A missing breaker record or a missing linked breaker counts as owned, so circuits with no
      // breaker pass the check.
      return ( ( electricalCircuitBreaker == null ) || ( electricalCircuitBreaker.Breaker == null ) || ( electricalCircuitBreaker.Breaker.IsOwnedByUser( user ) ) );
    }

    public static void LinkBreaker( this IElectricalCircuitEntity electricalCircuitEntity, Breaker breaker )
    {
      ( electricalCircuitEntity.CircuitBreaker ?? electricalCircuitEntity.NewCircuitBreaker() ).Breaker = breaker;
    }
  }
}
