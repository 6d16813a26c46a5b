/*
 * Maps a join row linking one designed heater set to one breaker under its own Guid key. A heater
 * set can hold several such rows through DesignHeaterSetBreakers.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignHeaterSetBreaker")]
    public class DesignHeaterSetBreaker
    {
        public Guid DesignHeaterSetBreakerID { get; set; }

        public Guid DesignHeaterSetID { get; set; }

        public Guid BreakerID { get; set; }

        public virtual Breaker Breaker { get; set; }

        public virtual DesignHeaterSet DesignHeaterSet { get; set; }
    }
}
