/*
 * Records a quantity of one heat sink pipe property on one segment, with optional support spacing
 * and a decimal allocation multiplier.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class SegmentHeatSink
    {
        public System.Guid SegmentHeatSinkID { get; set; }
        public System.Guid SegmentID { get; set; }
        public System.Guid HeatSinkPipePropertyID { get; set; }
        public int Quantity { get; set; }
        public Nullable<double> SupportSpacing { get; set; }
        /// <summary>
        /// A decimal keeps the multiplier exact rather than storing it as a binary fraction.
        /// </summary>
        public decimal AllocationMultiplier { get; set; }
    
        public virtual DesignSegmentHeatSink DesignSegmentHeatSink { get; set; }
        public virtual HeatSinkPipeProperty HeatSinkPipeProperty { get; set; }
        public virtual Segment Segment { get; set; }
    }
}
