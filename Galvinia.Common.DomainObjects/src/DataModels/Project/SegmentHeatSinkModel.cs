/*
 * Attaches a heat sink pipe property to a segment with a quantity, an optional support spacing and
 * a decimal allocation multiplier; Required sets no bounds on the quantity or the multiplier.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class SegmentHeatSinkModel
    {
        [Required]
        public System.Guid SegmentHeatSinkID { get; set; }
        [Required]
        public System.Guid SegmentID { get; set; }
        [Required]
        public System.Guid HeatSinkPipePropertyID { get; set; }
        [Required]
        public int Quantity { get; set; }
        public Nullable<double> SupportSpacing { get; set; }
        [Required]
        public decimal AllocationMultiplier { get; set; }
    }
}
