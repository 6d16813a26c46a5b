/*
 * Contract for a heat sink's values at one pipe size. It holds optional geometry, length, wattage
 * and conductivity values, a required maximum recommended length, a deprecated flag and the
 * segment heat sinks using it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IHeatSinkPipeProperty : INullableGuid
    {
        [Required]
        Guid HeatSinkPipePropertyID { get; set; }
        [Required]
        Guid HeatSinkID { get; set; }
        [Required]
        Double PipeSize { get; set; }
        Double? HeaterLength { get; set; }
        /// <summary>
        /// TotalWatts is the only integer among otherwise Double measurements.
        /// </summary>
        Int32? TotalWatts { get; set; }
        Double? EquivalentPipeLength { get; set; }
        Double? FaceToFaceDimension { get; set; }
        Double? FlangeDiameter { get; set; }
        Double? StemDiameter { get; set; }
        Double? FinThermalConductivity { get; set; }
        Double? SupportLength { get; set; }
        Double? SupportThickness { get; set; }
        Double? NotchLength { get; set; }
        Double? NotchDepth { get; set; }
        [Required]
        Double MaxRecommendedLength { get; set; }
        [Required]
        Boolean Deprecated { get; set; }
        List<SegmentHeatSink> SegmentHeatSinks { get; set; }
    }
}
