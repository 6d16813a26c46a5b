/*
 * Maps the stored design result of one circuit, keyed by the CircuitID itself, so each circuit has
 * at most one such row. It holds the status, error, optional exception log entry, trace text and
 * operating load. The breakers chosen for the circuit are listed through DesignCircuitBreaker
 * rows.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignCircuit")]
    public class DesignCircuit
    {
        public DesignCircuit()
        {
            DesignCircuitBreakers = new HashSet<DesignCircuitBreaker>();
        }

        [Key]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// Nullable, so a row can exist with no design time recorded.
        /// </summary>
        public DateTime? LastDesigned { get; set; }

        public int DesignStatusID { get; set; }

        public int DesignErrorID { get; set; }

        public Guid? DesignExceptionLogEntryID { get; set; }

        public string TraceOutput { get; set; }

        public double CircuitOperatingLoad { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual DesignError DesignError { get; set; }
        public virtual DesignStatu DesignStatu { get; set; }
        public virtual LogEntry LogEntry { get; set; }
        public virtual ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
    }
}
