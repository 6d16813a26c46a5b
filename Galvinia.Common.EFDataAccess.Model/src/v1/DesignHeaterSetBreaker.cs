/*
 * Link entity pairing one breaker with one design heater set by Guid keys, with its own Guid ID
 * that defaults to Guid.Empty.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignHeaterSetBreaker
    {
        public System.Guid DesignHeaterSetBreakerID { get; set; }
        public System.Guid DesignHeaterSetID { get; set; }
        public System.Guid BreakerID { get; set; }

        public virtual Breaker Breaker { get; set; }
        public virtual DesignHeaterSet DesignHeaterSet { get; set; }
    }
}
