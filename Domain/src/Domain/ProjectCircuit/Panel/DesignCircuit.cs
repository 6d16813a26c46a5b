/*
 * Design results for one circuit: status, error, time last designed, the trace output text and the
 * operating load. It also holds the breakers the design was assigned to, through
 * DesignCircuitBreaker rows.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("DesignCircuit")]
    public class DesignCircuit
    {
        public DesignCircuit()
        {
            this.DesignCircuitBreakers = new HashSet<DesignCircuitBreaker>();
        }

        /// <summary>
        /// The key is CircuitID, shared with Circuit, so each circuit has at most one design row.
        /// [Key] is needed because the name does not fit the DesignCircuitID convention.
        /// </summary>
        [Key]
        public System.Guid CircuitID { get; set; }
        public Nullable<System.DateTime> LastDesigned { get; set; }
        public int DesignStatusID { get; set; }
        public int DesignErrorID { get; set; }
        public Nullable<System.Guid> DesignExceptionLogEntryID { get; set; }

        [Required]
        public string TraceOutput { get; set; }
        
        public double CircuitOperatingLoad { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual DesignError DesignError { get; set; }
        public virtual ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
    }
}
