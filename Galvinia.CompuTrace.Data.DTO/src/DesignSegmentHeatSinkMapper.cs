/*
 * Copies an IDesignSegmentHeatSink into its DTO by copying its ID, heat loss per heat sink,
 * allocation per heat sink and change-tracking flags. SegmentHeatSinkMapper creates one of these
 * for a heat sink's design result when one is present.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentHeatSinkMapper : DesignSegmentHeatSink
    {
        public DesignSegmentHeatSinkMapper() : base() { }
        public DesignSegmentHeatSinkMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegmentHeatSink source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                // The ID copied is SegmentHeatSinkID, and the source has no separate design-row
                // key here.
                this.SegmentHeatSinkID = source.SegmentHeatSinkID;
                this.HeatLossPerHeatSink = source.HeatLossPerHeatSink;
                this.AllocationPerHeatSink = source.AllocationPerHeatSink;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }

    }
}
