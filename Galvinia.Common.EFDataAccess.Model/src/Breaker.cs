/*
 * Maps a breaker inside a panel, with an optional breaker number, control point, space number and
 * phase type. Design circuits, design heater sets and external load circuits each reference
 * breakers through their own link collection, which the constructor starts as an empty set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;
using System;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Breaker")]
    public class Breaker
    {
        public Breaker()
        {
            DesignCircuitBreakers = new HashSet<DesignCircuitBreaker>();
            DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
            ExternalLoadCircuitBreakers = new HashSet<ExternalLoadCircuitBreaker>();
        }

        public Guid BreakerID { get; set; }

        public Guid PanelID { get; set; }

        [StringLength(50)]
        public string BreakerNumber { get; set; }

        [StringLength(150)]
        public string ControlPoint { get; set; }

        /// <summary>
        /// Nullable, so a breaker may have no phase type. PanelID is not nullable, so every breaker
        /// needs a panel.
        /// </summary>
        public int? BreakerPhaseTypeID { get; set; }

        public int? SpaceNumber { get; set; }

        public virtual BreakerPhaseType BreakerPhaseType { get; set; }

        public virtual Panel Panel { get; set; }

        public virtual ICollection<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }

        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }

        public virtual ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
    }
}
