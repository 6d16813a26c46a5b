/*
 * Maps one breaker of a panel to the Breaker table. The breaker is tied to its panel through
 * PanelID and to an optional phase type through BreakerPhaseTypeID. Three link collections let one
 * breaker be joined to several design circuits, design heater sets and external load circuits at
 * the same time.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("Breaker")]
    public class Breaker : IBreaker
    {
        /// <summary>
        /// The link collections start empty, so callers can add to them on a new breaker without a
        /// null check.
        /// </summary>
        public Breaker()
        {
            this.DesignCircuitBreakers = new HashSet<DesignCircuitBreaker>();
            this.DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
            this.ExternalLoadCircuitBreakers = new HashSet<ExternalLoadCircuitBreaker>();
        }
    
        public System.Guid BreakerID { get; set; }
        public System.Guid PanelID { get; set; }

        [StringLength(50)]
        public string BreakerNumber { get; set; }

        [StringLength(150)]
		public string ControlPoint { get; set; }

        public virtual Panel Panel { get; set; }
        public virtual ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        public virtual ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

        public int? BreakerPhaseTypeID { get; set; }
        public int? SpaceNumber { get; set; }

        /// <summary>
        /// This navigation is not virtual, unlike the others, so Entity Framework does not
        /// lazy-load it; it is filled only when included or already tracked.
        /// </summary>
        public BreakerPhaseType BreakerPhaseType { get; set; }
    }
}
