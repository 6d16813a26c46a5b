/*
 * Holds one heat sink's data for a single pipe size: heater length, wattage, equivalent pipe
 * length, flange, stem, support and notch dimensions, and fin conductivity. Only PipeSize,
 * MaxRecommendedLength and Deprecated always hold a value; the rest are nullable. SegmentHeatSink
 * rows refer back to the row they use.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class HeatSinkPipeProperty
    {
        public HeatSinkPipeProperty()
        {
            this.SegmentHeatSinks = new HashSet<SegmentHeatSink>();
        }
    
        public System.Guid HeatSinkPipePropertyID { get; set; }
        public System.Guid HeatSinkID { get; set; }
        public double PipeSize { get; set; }
        public Nullable<double> HeaterLength { get; set; }
        /// <summary>
        /// TotalWatts is a nullable int while the other measurements here are doubles, so it cannot
        /// store fractional watts.
        /// </summary>
        public Nullable<int> TotalWatts { get; set; }
        public Nullable<double> EquivalentPipeLength { get; set; }
        public Nullable<double> FaceToFaceDimension { get; set; }
        public Nullable<double> FlangeDiameter { get; set; }
        public Nullable<double> StemDiameter { get; set; }
        public Nullable<double> FinThermalConductivity { get; set; }
        public Nullable<double> SupportLength { get; set; }
        public Nullable<double> SupportThickness { get; set; }
        public Nullable<double> NotchLength { get; set; }
        public Nullable<double> NotchDepth { get; set; }
        public double MaxRecommendedLength { get; set; }
        public bool Deprecated { get; set; }
    
        public virtual HeatSink HeatSink { get; set; }
        public virtual ICollection<SegmentHeatSink> SegmentHeatSinks { get; set; }
    }
}
