/*
 * Join entity for the ExternalLoadCircuitBreaker table: each row has its own Guid id and links one
 * external load circuit to one breaker through required Guid keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ExternalLoadCircuitBreaker")]
    public partial class ExternalLoadCircuitBreaker
    {
        public Guid ExternalLoadCircuitBreakerID { get; set; }

        public Guid ExternalLoadCircuitID { get; set; }

        public Guid BreakerID { get; set; }

        public virtual Breaker Breaker { get; set; }

        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
}
