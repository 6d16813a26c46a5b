/*
 * Holds one heat sink as attached to a project: names, type, calculation and unit IDs,
 * modification time and the pipe it fits. The attributes give the required members and string
 * limits for validation, and the class has no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.VisiTrace.DrawingModel.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceProjectHeatSinkData
    {
        [Required]
        public Guid ProjectID { get; set; }
        [Required]
        [MaxLength(50)]
        public string ProjectName { get; set; }
        [Required]
        public Guid HeatSinkID { get; set; }
        /// <summary>
        /// Nullable, unlike the required HeatSinkID above, so a record need not carry this second
        /// project-specific ID.
        /// </summary>
        public Guid? HeatSinkProjectID { get; set; }
        [Required]
        [MaxLength(100)]
        public string HeatSinkName { get; set; }
        [Required]
        [MaxLength(100)]
        public string Description { get; set; }
        [Required]
        public bool UserDefined { get; set; }
        [Required]
        public int HeatSinkTypeID { get; set; }
        [Required]
        public int HeatSinkCableCalculationID { get; set; }
        [Required]
        public bool IsNotchedSupport { get; set; }
        [Required]
        public DateTime LastModified { get; set; }
        [Required]
        public int UnitID { get; set; }
        [MaxLength(29)]
        public string DescriptionShort {get; set;}
        [MaxLength(200)]
        public string DisplayName { get; set; }
        public Guid? ParentHeatSinkID { get; set; }
        [Required]
        public bool Promoted { get; set; }
        [MaxLength(8)]
        public string VisiTraceHeatSinkTypeName { get; set; }
        public Guid? HeatSinkPipePropertyID { get; set; }
        /// <summary>
        /// Carries no attribute and is not nullable, so an unset value reads as 0.
        /// </summary>
        public double PipeSize { get; set; }
        
    }
}
