/*
 * Copies one point of a design segment's heat-up or cool-down curve from
 * IDesignSegmentHeatUpCoolDownPoint into its DTO. The copied values are the temperature, the time,
 * the phase-change marker, the owning DesignSegmentID and the change-tracking flags.
 * DesignSegmentMapper maps a segment's points through this class.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentHeatUpCoolDownPointMapper : DesignSegmentHeatUpCoolDownPoint
    {
        public DesignSegmentHeatUpCoolDownPointMapper() : base() { }
        public DesignSegmentHeatUpCoolDownPointMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegmentHeatUpCoolDownPoint source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignSegmentHeatUpCoolDownPointID = source.DesignSegmentHeatUpCoolDownPointID;
                this.DesignSegmentID = source.DesignSegmentID;
                this.Temperature = source.Temperature;
                this.Time = source.Time;
                // The phase-change marker is copied unchanged alongside the temperature and time
                // it belongs to.
                this.IsPhaseChangePoint = source.IsPhaseChangePoint;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }


        }

    }
}
