using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a pipe insulation size. Actual insulation diameter is calculated as ID = nominal size + 2 * thickness.
    /// </summary>
    public class StandardInsulationDimensionModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 StandardInsulationDimensionID { get; set; }

        /// <summary>
        /// Nominal insulation size.
        /// </summary>
        [Required]
        public Double NominalInsulationSize { get; set; }

        /// <summary>
        /// Thickness.
        /// </summary>
        [Required]
        public Double Thickness { get; set; }

        /// <summary>
        /// Actual inner diamter.
        /// </summary>
        [Required]
        public Double ActualInnerDiameter { get; set; }

        /// <summary>
        /// Actual outer diameter.
        /// </summary>
        [Required]
        public Double ActualOuterDiameter { get; set; }

        /// <summary>
        /// Indicates if this dimension is metric.
        /// </summary>
        [Required]
        public Boolean IsMetric { get; set; }
    }
}
