/*
 * Holds one heat sink's measurements for a given pipe size, joined to HeatSinkModel by HeatSinkID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class HeatSinkPipePropertyModel
    {

        [Required]
        public Guid HeatSinkPipePropertyID { get; set; }

        
        [Required]
        public Guid HeatSinkID { get; set; }

        
        [Required]
        public double PipeSize { get; set; }

        
        /// <summary>
        /// Every field from here to NotchDepth is nullable, so an unset measurement stays null
        /// rather than reading as zero.
        /// </summary>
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

        
        /// <summary>
        /// The recommended length limit and the Deprecated flag that follows are the only required
        /// values besides the keys and pipe size; the flag is a plain boolean with no behavior in
        /// this class.
        /// </summary>
        [Required]
        public double MaxRecommendedLength { get; set; }

        
        [Required]
        public Boolean Deprecated { get; set; }

    }
}
