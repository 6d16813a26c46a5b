/*
 * Entity storing a circuit's design result: status and error keys, an optional log entry link, the
 * last design time, trace text, operating load and the breakers chosen for it.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignCircuit
    {
        public DesignCircuit()
        {
            this.DesignCircuitBreakers = new HashSet<DesignCircuitBreaker>();
        }
    
        public System.Guid CircuitID { get; set; }
        public Nullable<System.DateTime> LastDesigned { get; set; }
        public int DesignStatusID { get; set; }
        /// <summary>
        /// This key is a non-nullable int, so every row needs a value even when no error applies;
        /// an unset property saves as 0.
        /// </summary>
        public int DesignErrorID { get; set; }
        public Nullable<System.Guid> DesignExceptionLogEntryID { get; set; }
        public string TraceOutput { get; set; }
        public double CircuitOperatingLoad { get; set; }
    
        public virtual Circuit Circuit { get; set; }
        public virtual DesignError DesignError { get; set; }
        public virtual DesignStatu DesignStatu { get; set; }
        public virtual LogEntry LogEntry { get; set; }
        public virtual ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
    }
}
