/*
 * Describes one heat sink offered for a given pipe size: its type, unit, calculation ID, pipe
 * property link, recommended maximum length and whether it is deprecated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceProjectHeatSinkPipeData
    {
        [Required]
        public Guid HeatSinkID { get; set; }
        [Required]
        public int HeatSinkTypeID { get; set; }
        [Required]
        [MaxLength(100)]
        public string HeatSinkName { get; set; }
        [Required]
        [MaxLength(100)]
        public string HeatSinkTypeName { get; set; }
        [Required]
        public int UnitID { get; set; }
        [Required]
        public int HeatSinkCableCalculationID { get; set; }
        [Required]
        public double PipeSize { get; set; }
        [Required]
        public Guid HeatSinkPipePropertyID { get; set; }
        /// <summary>
        /// The only optional number here; null means no heater length was given, while
        /// MaxRecommendedLength always holds a value.
        /// </summary>
        public double? HeaterLength { get; set; }
        [Required]
        public double MaxRecommendedLength { get; set; }
        [Required]
        public bool Deprecated { get; set; }

    }
}
