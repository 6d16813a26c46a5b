/*
 * Maps an ISegmentHeatSink into a SegmentHeatSink DTO. The constructor copies its quantity,
 * support spacing, allocation multiplier, segment ID and change-tracking flags. It flattens the
 * related heat-sink pipe property down to its ID. It also offers the single optional design
 * result, wrapped in DesignSegmentHeatSinkMapper, to the DesignSegmentHeatSinks list.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class SegmentHeatSinkMapper : SegmentHeatSink
    {
        public SegmentHeatSinkMapper() : base() { }
        public SegmentHeatSinkMapper(Galvinia.CompuTrace.Domain.Interface.ISegmentHeatSink source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.SegmentHeatSinkID = source.SegmentHeatSinkID;
                this.SegmentID = source.SegmentID;
                // Unlike the design result below, this reads the ID through HeatSinkPipeProperty
                // with no null check, so the source is expected to carry that related object.
                this.HeatSinkPipePropertyID = source.HeatSinkPipeProperty.HeatSinkPipePropertyID;
                this.Quantity = source.Quantity;
                this.SupportSpacing = source.SupportSpacing;
                this.AllocationMultiplier = source.AllocationMultiplier;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
                // A missing design result sends null to AddToList instead of a mapper, and a
                // present one becomes a single list entry.
                this.AddToList(source?.DesignSegmentHeatSink == null ? null : new DesignSegmentHeatSinkMapper(source?.DesignSegmentHeatSink), this.DesignSegmentHeatSinks);
            }
        }

    }
}
