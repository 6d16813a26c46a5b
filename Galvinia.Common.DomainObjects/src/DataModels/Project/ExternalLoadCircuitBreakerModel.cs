namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Links one external load circuit to one breaker. A load fed by several breakers needs one row
    /// per breaker, each with its own ExternalLoadCircuitBreakerID.
    /// </summary>
    public class ExternalLoadCircuitBreakerModel
    {
        /// <summary>
        /// External Load Circuit Breaker's identity.
        /// </summary>
        [Required()]
        public Guid ExternalLoadCircuitBreakerID { get; set; }

        /// <summary>
        /// The parent External Load Circuit's identity.
        /// </summary>
        [Required()]
        public Guid ExternalLoadCircuitID { get; set; }

        /// <summary>
        /// The breaker's identity that will power the external load.
        /// </summary>
        [Required()]
        public Guid BreakerID { get; set; }
    }
}
