/*
 * Describes one pipe segment between a start node and an end node on a connection. It holds the
 * pipe size, type and length, insulation and weather barrier choices, and optional cable and
 * allowance overrides. It also holds location and drawing references and its order. SegmentName is
 * its only required string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class SegmentModel
    {
        [Required]
        public System.Guid SegmentID { get; set; }
        [Required]
        public System.Guid ConnectionID { get; set; }
         /// <summary>
         /// NodeStartID and NodeEndID are separate required Guids, and no attribute stops them from
         /// being equal.
         /// </summary>
         [Required]
        public System.Guid NodeStartID { get; set; }
        [Required]
        public System.Guid NodeEndID { get; set; }
        [Required]
        [MaxLength(50)]
        public string SegmentName { get; set; }
        [Required]
        public System.Guid PipeSizeID { get; set; }
        [Required]
        public double PipeLength { get; set; }
        [Required]
        public System.Guid PipeTouchingInsulationTypeID { get; set; }
        [Required]
        public System.Guid PipeTouchingInsulationDimensionID { get; set; }
        /// <summary>
        /// The pipe-touching insulation type and dimension are required, while this
        /// non-pipe-touching pair is nullable and may be absent.
        /// </summary>
        public Nullable<System.Guid> NonPipeTouchingInsulationTypeID { get; set; }
        public Nullable<System.Guid> NonPipeTouchingInsulationDimensionID { get; set; }
        [Required]
        public int InsulationSizeID { get; set; }
        [Required]
        public int WeatherBarrierID { get; set; }
        /// <summary>
        /// CableID and the allowance and overvoltage values are nullable, unlike the required,
        /// non-nullable ConstructionAllowance at the end of the class.
        /// </summary>
        public Nullable<int> CableID { get; set; }
        public Nullable<int> SafetyFactor { get; set; }
        public Nullable<double> Overvoltage { get; set; }
        public Nullable<double> TerminationAllowance { get; set; }
        public Nullable<double> MiscAllowance { get; set; }
        public Nullable<int> AdditionalPowerRequired { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools, so they default to false and Required cannot fail on
        /// them.
        /// </summary>
        [Required]
        public bool IsTemperatureSensingSegment { get; set; }
        [Required]
        public bool IsCableUserSelected { get; set; }
        [MaxLength(50)]
        public string Module { get; set; }
        [MaxLength(50)]
        public string WorkPackage { get; set; }
        [MaxLength(50)]
        public string Area { get; set; }
        [MaxLength(50)]
        public string CustomerLineNumber { get; set; }
        [MaxLength(50)]
        public string TagNumber { get; set; }
        /// <summary>
        /// SegmentOrder is a required int, but Required sets no bounds on it, so any order value, 0
        /// included, passes validation.
        /// </summary>
        [Required]
        public int SegmentOrder { get; set; }
        [MaxLength(50)]
        public string ExternalReferenceNumber { get; set; }
        [MaxLength(50)]
        public string DrawingNumber { get; set; }
        /// <summary>
        /// DrawingRevision allows only 10 characters, the same limit used in
        /// ExternalLoadCircuitModel.
        /// </summary>
        [MaxLength(10)]
        public string DrawingRevision { get; set; }
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        [MaxLength(50)]
        public string CustomerDrawingNumber { get; set; }
        public Nullable<System.DateTime> DrawingDataImported { get; set; }
        [Required]
        public System.Guid PipeTypeID { get; set; }
        /// <summary>
        /// SegmentComment has no MaxLength, so validation accepts text of any length, and null as
        /// well.
        /// </summary>
        public string SegmentComment { get; set; }
        /// <summary>
        /// ConstructionAllowance is a non-nullable double, so a value that is never set is 0, not
        /// null.
        /// </summary>
        [Required]
        public double ConstructionAllowance { get; set; }

    }
}
