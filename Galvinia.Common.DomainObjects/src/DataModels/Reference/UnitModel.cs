using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a unit.
    /// </summary>
    public class UnitModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 UnitID { get; set; }

        /// <summary>
        /// Indicates if this unit uses metric pipe sizes.
        /// </summary>
        [Required]
        public Boolean PipeMetric { get; set; }

        /// <summary>
        /// Indicates if this unit uses metric insulation sizes.
        /// </summary>
        [Required]
        public Boolean InsulationMetric { get; set; }

        /// <summary>
        /// Indicates if this unit uses metric temperature.
        /// </summary>
        [Required]
        public Boolean TemperatureMetric { get; set; }

        /// <summary>
        /// Indicates if this unit uses metric values.
        /// </summary>
        [Required]
        public Boolean GeneralMetric { get; set; }
   }
}
