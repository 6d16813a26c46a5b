/*
 * Holds heat sink data for one pipe size: heater length, total watts, equivalent pipe length, and
 * flange, stem, fin, support and notch dimensions. It also holds a maximum recommended length, a
 * deprecated flag and a list of SegmentHeatSink links. The copy constructor copies every scalar
 * member and merges the segment list through the inherited AddToList.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkPipeProperty : DomainKeyEntity, IHeatSinkPipeProperty, INullableGuid
    {
        public HeatSinkPipeProperty()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public HeatSinkPipeProperty(IHeatSinkPipeProperty source)
        {
            // A null source leaves PipeSize and MaxRecommendedLength at 0, Deprecated false, the
            // optional dimensions null and the list empty.
            if (source == null)
            {
                return;
            }

            this.HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            this.HeatSinkID = source.HeatSinkID;
            this.PipeSize = source.PipeSize;
            this.HeaterLength = source.HeaterLength;
            this.TotalWatts = source.TotalWatts;
            this.EquivalentPipeLength = source.EquivalentPipeLength;
            this.FaceToFaceDimension = source.FaceToFaceDimension;
            this.FlangeDiameter = source.FlangeDiameter;
            this.StemDiameter = source.StemDiameter;
            this.FinThermalConductivity = source.FinThermalConductivity;
            this.SupportLength = source.SupportLength;
            this.SupportThickness = source.SupportThickness;
            this.NotchLength = source.NotchLength;
            this.NotchDepth = source.NotchDepth;
            this.MaxRecommendedLength = source.MaxRecommendedLength;
            this.Deprecated = source.Deprecated;

            // The initializer's empty list exists before this line runs, so AddToList gets a
            // non-null target.
            SegmentHeatSinks = AddToList(source?.SegmentHeatSinks, this.SegmentHeatSinks);
        }

        [Required]
        public virtual Guid HeatSinkPipePropertyID { get; set; }

        [Required]
        public virtual Guid HeatSinkID { get; set; }

        [Required]
        public virtual double PipeSize { get; set; }

        /// <summary>
        /// The dimension members are nullable, so null marks a value that was not given, distinct
        /// from a measured 0.0.
        /// </summary>
        public virtual double? HeaterLength { get; set; }

        public virtual int? TotalWatts { get; set; }

        public virtual double? EquivalentPipeLength { get; set; }

        public virtual double? FaceToFaceDimension { get; set; }

        public virtual double? FlangeDiameter { get; set; }

        public virtual double? StemDiameter { get; set; }

        public virtual double? FinThermalConductivity { get; set; }

        public virtual double? SupportLength { get; set; }

        public virtual double? SupportThickness { get; set; }

        public virtual double? NotchLength { get; set; }

        public virtual double? NotchDepth { get; set; }

        [Required]
        public virtual double MaxRecommendedLength { get; set; }

        /// <summary>
        /// Deprecated is copied like any other field; the copy constructor does not skip or filter
        /// deprecated entries.
        /// </summary>
        [Required]
        public virtual bool Deprecated { get; set; }

        public virtual List<SegmentHeatSink> SegmentHeatSinks { get; set; } = new List<SegmentHeatSink>();
    }
}
