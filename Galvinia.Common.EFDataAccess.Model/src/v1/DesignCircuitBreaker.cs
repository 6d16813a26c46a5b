/*
 * Link entity pairing one breaker with one design circuit by Guid keys; its own Guid ID stays
 * Guid.Empty unless assigned.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignCircuitBreaker
    {
        public System.Guid DesignCircuitBreakerID { get; set; }
        public System.Guid DesignCircuitID { get; set; }
        public System.Guid BreakerID { get; set; }
    
        public virtual Breaker Breaker { get; set; }
        public virtual DesignCircuit DesignCircuit { get; set; }
    }
}
