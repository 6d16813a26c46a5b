namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Results of breakers for a design circuit.
    /// </summary>
    public class DesignCircuitBreakerModel
    {
        /// <summary>
        /// Design Circuit breaker's identity.
        /// </summary>
        [Required()]
        public Guid DesignCircuitBreakerID { get; set; }

        /// <summary>
        /// The parent Design Circuit's identity.
        /// </summary>
        [Required()]
        public Guid DesignCircuitID { get; set; }

        /// <summary>
        /// The breaker's identity that will power the Design Circuit.
        /// </summary>
        [Required()]
        public Guid BreakerID { get; set; }
    }
}
