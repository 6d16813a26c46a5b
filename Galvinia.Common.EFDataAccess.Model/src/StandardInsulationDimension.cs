/*
 * Maps StandardInsulationDimension rows. Each pairs a nominal insulation size with its thickness,
 * actual inner and outer diameters, and whether the figures are metric.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("StandardInsulationDimension")]
    public class StandardInsulationDimension
    {
        /// <summary>
        /// Becomes the key through the type-name-plus-Id naming convention. As a single int key, it
        /// is a database-generated identity by default.
        /// </summary>
        public int StandardInsulationDimensionID { get; set; }

        public double NominalInsulationSize { get; set; }

        public double Thickness { get; set; }

        public double ActualInnerDiameter { get; set; }

        public double ActualOuterDiameter { get; set; }

        public bool IsMetric { get; set; }
    }
}
