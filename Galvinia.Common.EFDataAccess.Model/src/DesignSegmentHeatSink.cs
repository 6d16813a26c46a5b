/*
 * Maps the design figures for one segment heat sink, keyed by SegmentHeatSinkID, so there is at
 * most one row per heat sink. Heat loss may be null, but allocation may not.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignSegmentHeatSink")]
    public class DesignSegmentHeatSink
    {
        [Key]
        public Guid SegmentHeatSinkID { get; set; }

        public double? HeatLossPerHeatSink { get; set; }

        public double AllocationPerHeatSink { get; set; }
        public virtual SegmentHeatSink SegmentHeatSink { get; set; }
    }
}
