/*
 * A panel belongs to a required project and optionally to a controller type. It holds breakers,
 * and it may have one PanelOwner row that shares its PanelID key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Panel")]
    public class Panel
    {
        public Panel()
        {
            Breakers = new HashSet<Breaker>();
        }

        public Guid PanelID { get; set; }

        public Guid ProjectID { get; set; }

        [StringLength(50)]
        public string PanelName { get; set; }

        public DateTime LastModified { get; set; }

        /// <summary>
        /// Nullable, so a panel can exist without a controller type. The transformer and main
        /// breaker sizes below are nullable in the same way.
        /// </summary>
        public int? PanelControllerTypeID { get; set; }

        public double? TransformerSize { get; set; }

        public double? MainBreakerSize { get; set; }

        public virtual ICollection<Breaker> Breakers { get; set; }

        public virtual PanelControllerType PanelControllerType { get; set; }

        public virtual Project Project { get; set; }

        public virtual PanelOwner PanelOwner { get; set; }
    }
}
