/*
 * Holds heat loss and allocation values for one segment heat sink. SegmentHeatSinkID is its only
 * ID, and it pairs with the SegmentHeatSink reference. HeatLossPerHeatSink may be null;
 * AllocationPerHeatSink may not.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class DesignSegmentHeatSink
    {
        public System.Guid SegmentHeatSinkID { get; set; }
        public Nullable<double> HeatLossPerHeatSink { get; set; }
        public double AllocationPerHeatSink { get; set; }
    
        public virtual SegmentHeatSink SegmentHeatSink { get; set; }
    }
}
