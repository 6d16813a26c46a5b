/*
 * Links a segment to a heat sink pipe property, with a quantity, an optional support spacing and
 * an allocation multiplier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("SegmentHeatSink")]
    public class SegmentHeatSink
    {
        public Guid SegmentHeatSinkID { get; set; }

        public Guid SegmentID { get; set; }

        public Guid HeatSinkPipePropertyID { get; set; }

        public int Quantity { get; set; }

        public double? SupportSpacing { get; set; }

        /// <summary>
        /// Declared as decimal rather than double, so the multiplier keeps exact base-10 values.
        /// </summary>
        public decimal AllocationMultiplier { get; set; }

        public virtual DesignSegmentHeatSink DesignSegmentHeatSink { get; set; }

        public virtual HeatSinkPipeProperty HeatSinkPipeProperty { get; set; }

        public virtual Segment Segment { get; set; }
    }
}
