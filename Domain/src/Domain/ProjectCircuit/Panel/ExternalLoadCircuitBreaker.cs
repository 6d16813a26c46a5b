/*
 * Join row linking one external load circuit to one breaker under its own key,
 * ExternalLoadCircuitBreakerID; PanelContext makes both links required with no cascade on delete.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("ExternalLoadCircuitBreaker")]
    public class ExternalLoadCircuitBreaker
    {
        public System.Guid ExternalLoadCircuitID { get; set; }
        public System.Guid BreakerID { get; set; }
        public System.Guid ExternalLoadCircuitBreakerID { get; set; }
    
        public virtual Breaker Breaker { get; set; }
        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
}
