/*
 * Join row attaching one breaker to one external load circuit. Both Guid keys sit beside their
 * references, and the row has its own ExternalLoadCircuitBreakerID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ExternalLoadCircuitBreaker
    {
        public System.Guid ExternalLoadCircuitBreakerID { get; set; }
        public System.Guid ExternalLoadCircuitID { get; set; }
        public System.Guid BreakerID { get; set; }
    
        public virtual Breaker Breaker { get; set; }
        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
}
