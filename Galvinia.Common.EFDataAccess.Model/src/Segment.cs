/*
 * Entity for one pipe segment running between a start node and an end node within a connection. It
 * holds pipe size and length, insulation layers, the weather barrier, an optional cable with
 * design allowances, and drawing metadata. Each relation is carried both as a foreign-key column
 * and as a virtual navigation property that Entity Framework can load. Bill of materials entries,
 * heat sinks and references hang off the segment as collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Segment")]
    public class Segment
    {
        public Segment()
        {
            // All four collections start empty, so children can be added to a new segment before
            // its first save.
            BillOfMaterialsEntries = new HashSet<BillOfMaterialsEntry>();
            BillOfMaterialsSpecialEntries = new HashSet<BillOfMaterialsSpecialEntry>();
            SegmentHeatSinks = new HashSet<SegmentHeatSink>();
            SegmentReferences = new HashSet<SegmentReference>();
        }

        public Guid SegmentID { get; set; }

        public Guid ConnectionID { get; set; }

        public Guid NodeStartID { get; set; }

        public Guid NodeEndID { get; set; }

        [Required]
        [StringLength(50)]
        public string SegmentName { get; set; }

        public Guid PipeSizeID { get; set; }

        public double PipeLength { get; set; }

        /// <summary>
        /// These are non-nullable, so every segment needs a pipe-touching insulation type and
        /// dimension, while the non-pipe-touching pair below may be null.
        /// </summary>
        public Guid PipeTouchingInsulationTypeID { get; set; }

        public Guid PipeTouchingInsulationDimensionID { get; set; }

        public Guid? NonPipeTouchingInsulationTypeID { get; set; }

        public Guid? NonPipeTouchingInsulationDimensionID { get; set; }

        public int InsulationSizeID { get; set; }

        public int WeatherBarrierID { get; set; }

        /// <summary>
        /// Null when no cable is linked. IsCableUserSelected is a separate flag and does not follow
        /// from this value.
        /// </summary>
        public int? CableID { get; set; }

        /// <summary>
        /// These design values are nullable, so null means not set on this segment, which is
        /// different from zero.
        /// </summary>
        public int? SafetyFactor { get; set; }

        public double? Overvoltage { get; set; }

        public double? TerminationAllowance { get; set; }

        public double? MiscAllowance { get; set; }

        public int? AdditionalPowerRequired { get; set; }

        public bool IsTemperatureSensingSegment { get; set; }

        public bool IsCableUserSelected { get; set; }

        [StringLength(50)]
        public string Module { get; set; }

        [StringLength(50)]
        public string WorkPackage { get; set; }

        /// <summary>
        /// Area has no StringLength, and neither has SegmentComment, so the model puts no length
        /// limit on either.
        /// </summary>
        public string Area { get; set; }

        [StringLength(50)]
        public string CustomerLineNumber { get; set; }

        [StringLength(50)]
        public string TagNumber { get; set; }

        /// <summary>
        /// This is a plain int, so a segment that is never given an order saves as 0.
        /// </summary>
        public int SegmentOrder { get; set; }

        [StringLength(50)]
        public string ExternalReferenceNumber { get; set; }

        [StringLength(50)]
        public string DrawingNumber { get; set; }

        [StringLength(10)]
        public string DrawingRevision { get; set; }

        public int? DrawingSheet { get; set; }

        public int? DrawingSheets { get; set; }

        [StringLength(50)]
        public string CustomerDrawingNumber { get; set; }

        public DateTime? DrawingDataImported { get; set; }

        public Guid PipeTypeID { get; set; }

        public string SegmentComment {get; set;}

        /// <summary>
        /// Unlike the other allowances this one is non-nullable, so it is 0 when not set.
        /// </summary>
        public double ConstructionAllowance { get; set; }

        public virtual ICollection<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }

        public virtual ICollection<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }

        public virtual Cable Cable { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }

        public virtual InsulationDimension InsulationDimension { get; set; }

        /// <summary>
        /// InsulationDimension and InsulationDimension1 share a type, as do the paired
        /// InsulationType and Node properties. Nothing in this class says which foreign key each
        /// follows, so do not read start, end or pipe-touching into the suffix.
        /// </summary>
        public virtual InsulationDimension InsulationDimension1 { get; set; }

        public virtual InsulationSize InsulationSize { get; set; }

        public virtual InsulationType InsulationType { get; set; }

        public virtual InsulationType InsulationType1 { get; set; }

        public virtual Node Node { get; set; }

        public virtual Node Node1 { get; set; }

        public virtual PipeSize PipeSize { get; set; }

        public virtual PipeType PipeType { get; set; }

        public virtual WeatherBarrier WeatherBarrier { get; set; }

        public virtual ICollection<SegmentHeatSink> SegmentHeatSinks { get; set; }

        public virtual ICollection<SegmentReference> SegmentReferences { get; set; }
    }
}
