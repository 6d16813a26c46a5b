namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting data of a break given for a Design Heater Set.
    /// </summary>
    public class DesignHeaterSetBreakerModel
    {
        /// <summary>
        /// Design Heater Set breaker's identity.
        /// </summary>
        [Required()]
        public Guid DesignHeaterSetBreakerID { get; set; }

        /// <summary>
        /// The parent Design Heater Set's identity.
        /// </summary>
        [Required()]
        public Guid DesignHeaterSetID { get; set; }

        /// <summary>
        /// A breaker's identity powering the Design Heater Set.
        /// </summary>
        [Required()]
        public Guid BreakerID { get; set; }
    }
}
