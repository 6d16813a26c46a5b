/*
 * Lookup row naming a circuit breaker type; each Circuit needs one through its required
 * CircuitBreakerTypeID, and Circuits lists those rows back.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CircuitBreakerType
    {
        public CircuitBreakerType()
        {
            this.Circuits = new HashSet<Circuit>();
        }
    
        public int CircuitBreakerTypeID { get; set; }
        public string CircuitBreakerTypeName { get; set; }
    
        public virtual ICollection<Circuit> Circuits { get; set; }
    }
}
