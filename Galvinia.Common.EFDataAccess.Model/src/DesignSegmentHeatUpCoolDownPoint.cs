using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// One temperature/time point of a design segment's heat-up or cool-down curve.
    /// </summary>
    [Table("DesignSegmentHeatUpCoolDownPoint")]
    public class DesignSegmentHeatUpCoolDownPoint
    {
        public Guid DesignSegmentHeatUpCoolDownPointID { get; set; }

        public Guid DesignSegmentID { get; set; }

        public double Temperature { get; set; }

        public double Time { get; set; }

        public bool IsPhaseChangePoint { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }
    }
}
