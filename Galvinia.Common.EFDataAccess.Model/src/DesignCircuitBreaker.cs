/*
 * Maps a join row linking one circuit design result to one breaker under its own Guid key. A
 * design can list several breakers through DesignCircuitBreakers.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignCircuitBreaker")]
    public class DesignCircuitBreaker
    {
        public Guid DesignCircuitBreakerID { get; set; }

        public Guid DesignCircuitID { get; set; }

        public Guid BreakerID { get; set; }

        public virtual Breaker Breaker { get; set; }

        public virtual DesignCircuit DesignCircuit { get; set; }
    }
}
