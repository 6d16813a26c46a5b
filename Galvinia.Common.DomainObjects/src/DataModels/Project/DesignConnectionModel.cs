namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting details of a connection design performance.
    /// </summary>
    public class DesignConnectionModel
    {
        /// <summary>
        /// Design connection's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }
          
        /// <summary>
        /// Result of the design circuit performance.
        /// </summary>
        [Required()]
        public int DesignErrorID { get; set; }

        /// <summary>
        /// The amount passes over the segmenation 
        /// </summary>
        [Required()]
        public int NumberOfPasses { get; set; }

        /// <summary>
        /// The amount of current the trace consumes if it were to
        /// operate in a constructed state
        /// </summary>
        [Required()]
        public double OperatingCurrent { get; set; }

        /// <summary>
        /// The amount of current the trace consumes to reach
        /// a certain process temperature.
        /// </summary>
        /// <remarks>
        /// This value could be theoritically greater than
        /// the design circuit's breaker.
        /// </remarks>
        [Required()]
        public double MaximumCurrent { get; set; }
    }
}
