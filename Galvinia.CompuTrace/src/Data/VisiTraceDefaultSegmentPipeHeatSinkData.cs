/*
 * A flat data record that joins a project, circuit and segment with the pipe sizing and heat sink
 * chosen for that segment, with no behavior of its own. Data-annotation attributes mark the
 * required members and cap string lengths for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceDefaultSegmentPipeHeatSinkData
    {
        [Required]
        [MaxLength(50)]
        public string ProjectName { get; set; }
        [MaxLength(50)]
        public string CircuitName { get; set; }
        [Required]
        public bool IsProjectDefault { get; set; }
        [Required]
        public bool IsTemplate { get; set; }
        [MaxLength(50)]
        public string SegmentName { get; set; }
        [Required]
        public int SegmentOrder { get; set; }
        /// <summary>
        /// These heat sink links are nullable, so a row can carry no calculation or pipe property
        /// while the size fields below stay required.
        /// </summary>
        public int? HeatSinkCableCalculationID { get; set; }
        public Guid? HeatSinkPipePropertyID { get; set; }
        [Required]
        public double SegmentPipeSizeNominalDiameter { get; set; }
        public double? HeatSinkPipeSize { get; set; }
        [Required]
        public double NominalDiameter { get; set; }
        [Required]
        public Guid PipeTypeID { get; set; }
        [MaxLength(100)]
        public string HeatSinkName { get; set; }
        [Required]
        public Guid PipeSizeID { get; set; }
        public Guid? SegmentHeatSinkID { get; set; }
        [Required]
        public Guid ProjectID { get; set; }
        public Guid? CircuitID { get; set; }
        public Guid? ConnectionID { get; set; }
        public Guid? SegmentID { get; set; }


    }
}
