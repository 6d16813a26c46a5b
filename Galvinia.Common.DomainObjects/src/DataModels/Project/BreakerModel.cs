namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A Breaker on a panel that powers the design circuit.
    /// </summary>
    public class BreakerModel
    {
        /// <summary>
        /// Breaker's unique identity.
        /// </summary>
        [Required()]
        public Guid BreakerID { get; set; }

        /// <summary>
        /// The panel this breaker is on.
        /// </summary>
        [Required()]
        public Guid PanelID { get; set; }

        /// <summary>
        /// The number that the breaker has.
        /// </summary>
        [MaxLength(50)]
        public string BreakerNumber { get; set; }

        /// <summary>
        /// The control point that the breaker has.
        /// </summary>
        [MaxLength(150)]
        public string ControlPoint { get; set; }

        /// <summary>
        /// The number of phases that the breaker has.
        /// </summary>
        public int? BreakerPhaseTypeID { get; set; }

        /// <summary>
        /// Used for sorting breakers. It's not concrete.
        /// </summary>
        public int? SpaceNumber { get; set; }
    }
}
