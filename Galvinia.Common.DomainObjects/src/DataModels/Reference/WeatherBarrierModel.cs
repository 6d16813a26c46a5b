using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a weather barrier.
    /// </summary>
    public class WeatherBarrierModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 WeatherBarrierID { get; set; }

        /// <summary>
        /// Weather barrier name.
        /// </summary>
        [Required, MaxLength(100)]
        public String WeatherBarrierName { get; set; }

        /// <summary>
        /// Emissivity.
        /// </summary>
        [Required]
        public Double Emissivity { get; set; }
    }
}
