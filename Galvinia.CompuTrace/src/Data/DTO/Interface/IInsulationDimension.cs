/*
 * Contract for one insulation dimension row under an insulation type: nominal size, thickness,
 * inner and outer diameters, and the design segments and segments that use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInsulationDimension : INullableGuid
    {
        [Required]
        Guid InsulationDimensionID { get; set; }
        [Required]
        Guid InsulationTypeID { get; set; }
        /// <summary>
        /// Required never fails on these non-nullable Doubles, so zero values pass validation.
        /// </summary>
        [Required]
        Double NominalInsulationSize { get; set; }
        [Required]
        Double Thickness { get; set; }
        [Required]
        Double ActualInnerDiameter { get; set; }
        [Required]
        Double ActualOuterDiameter { get; set; }
        List<DesignSegment> DesignSegments { get; set; }
        List<Segment> Segments { get; set; }
    }
}
