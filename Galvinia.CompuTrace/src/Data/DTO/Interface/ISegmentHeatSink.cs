/*
 * Attaches a heat sink pipe property to a segment with a quantity, an optional support spacing and
 * a decimal allocation multiplier. It lists the design segment heat sinks that reference it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ISegmentHeatSink : INullableGuid
    {
        #region Attributes
        [Required]
        Guid SegmentHeatSinkID { get; set; }

        [Required]
        Guid SegmentID { get; set; }

        [Required]
        Guid HeatSinkPipePropertyID { get; set; }

        [Required]
        int Quantity { get; set; }

        /// <summary>
        /// Nullable; null leaves the spacing unset.
        /// </summary>
        double? SupportSpacing { get; set; }

        [Required]
        decimal AllocationMultiplier { get; set; }

        #endregion

        #region Navigation Properties
        List<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; }

        #endregion

    }
}
