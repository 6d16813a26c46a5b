/*
 * Link row joining a circuit design to a breaker. DesignCircuitID carries the circuit's ID, since
 * DesignCircuit is keyed by CircuitID. DesignCircuitBreakerID is this row's own key.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("DesignCircuitBreaker")]
    public class DesignCircuitBreaker
    {
        public System.Guid DesignCircuitID { get; set; }
        public System.Guid BreakerID { get; set; }
        public System.Guid DesignCircuitBreakerID { get; set; }

        public virtual Breaker Breaker { get; set; }
        public virtual DesignCircuit DesignCircuit { get; set; }
    }
}
