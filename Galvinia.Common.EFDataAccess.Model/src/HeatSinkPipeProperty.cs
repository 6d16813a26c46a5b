/*
 * Entity holding the dimensions and ratings of one heat sink at one pipe size, mapped to the
 * HeatSinkPipeProperty table. Each row belongs to a heat sink through the required HeatSinkID. The
 * segment heat sinks that use the row are kept in a collection that the constructor starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("HeatSinkPipeProperty")]
    public partial class HeatSinkPipeProperty
    {
        public HeatSinkPipeProperty()
        {
            SegmentHeatSinks = new HashSet<SegmentHeatSink>();
        }

        public Guid HeatSinkPipePropertyID { get; set; }

        public Guid HeatSinkID { get; set; }

        /// <summary>
        /// PipeSize and MaxRecommendedLength are non-nullable doubles and read as 0 when never set;
        /// the other measurements are nullable and may be missing.
        /// </summary>
        public double PipeSize { get; set; }

        public double? HeaterLength { get; set; }

        public int? TotalWatts { get; set; }

        public double? EquivalentPipeLength { get; set; }

        public double? FaceToFaceDimension { get; set; }

        public double? FlangeDiameter { get; set; }

        public double? StemDiameter { get; set; }

        public double? FinThermalConductivity { get; set; }

        public double? SupportLength { get; set; }

        public double? SupportThickness { get; set; }

        public double? NotchLength { get; set; }

        public double? NotchDepth { get; set; }

        public double MaxRecommendedLength { get; set; }

        public bool Deprecated { get; set; }

        public virtual HeatSink HeatSink { get; set; }

        public virtual ICollection<SegmentHeatSink> SegmentHeatSinks { get; set; }
    }
}
