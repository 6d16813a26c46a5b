/*
 * Describes a pipe run from a start node to an end node within a connection: pipe size and type,
 * length, insulation layers, weather barrier, optional cable and electrical values, drawing
 * metadata and ordering. Its navigations reach the nodes, the pipe and insulation lookups, the
 * cable, and the bill of materials, design, heat sink, project pipe type and reference rows tied
 * to it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ISegment : INullableGuid
    {
        #region Attributes
        [Required]
        Guid SegmentID { get; set; }

        [Required]
        Guid ConnectionID { get; set; }

        /// <summary>
        /// NodeStartID and NodeEndID pair with the NodeStart and NodeEnd navigations below.
        /// </summary>
        [Required]
        Guid NodeStartID { get; set; }

        [Required]
        Guid NodeEndID { get; set; }

        [Required]
        [MaxLength(50)]
        string SegmentName { get; set; }

        [Required]
        Guid PipeSizeID { get; set; }

        [Required]
        double PipeLength { get; set; }

        /// <summary>
        /// The pipe-touching insulation layer is required; the non-pipe-touching layer below is
        /// optional, with both its type and dimension nullable.
        /// </summary>
        [Required]
        Guid PipeTouchingInsulationTypeID { get; set; }

        [Required]
        Guid PipeTouchingInsulationDimensionID { get; set; }

        Guid? NonPipeTouchingInsulationTypeID { get; set; }

        Guid? NonPipeTouchingInsulationDimensionID { get; set; }

        [Required]
        int InsulationSizeID { get; set; }

        [Required]
        int WeatherBarrierID { get; set; }

        /// <summary>
        /// Nullable values, so each can be left unset on this segment.
        /// </summary>
        int? CableID { get; set; }

        int? SafetyFactor { get; set; }

        double? Overvoltage { get; set; }

        /// <summary>
        /// Nullable here, while IProject holds a required DefaultTerminationAllowance.
        /// </summary>
        double? TerminationAllowance { get; set; }

        double? MiscAllowance { get; set; }

        int? AdditionalPowerRequired { get; set; }

        /// <summary>
        /// When set to true, calculations involving this segment will disclude resistive heating capacity of the circuit.
        /// </summary>
        [Required]
        bool IsTemperatureSensingSegment { get; set; }

        [Required]
        bool IsCableUserSelected { get; set; }

        [MaxLength(50)]
        string Module { get; set; }

        [MaxLength(50)]
        string WorkPackage { get; set; }

        [MaxLength(50)]
        string Area { get; set; }

        [MaxLength(50)]
        string CustomerLineNumber { get; set; }

        [MaxLength(50)]
        string TagNumber { get; set; }

        /// <summary>
        /// [Required] on an int accepts any value, including zero.
        /// </summary>
        [Required]
        int SegmentOrder { get; set; }

        [MaxLength(50)]
        string ExternalReferenceNumber { get; set; }

        [MaxLength(50)]
        string DrawingNumber { get; set; }

        [MaxLength(10)]
        string DrawingRevision { get; set; }

        /// <summary>
        /// DrawingSheet and DrawingSheets are separate nullable ints; nothing here relates one to
        /// the other.
        /// </summary>
        int? DrawingSheet { get; set; }

        int? DrawingSheets { get; set; }

        [MaxLength(50)]
        string CustomerDrawingNumber { get; set; }

        DateTime? DrawingDataImported { get; set; }

        /// <summary>
        /// Required alongside PipeSizeID; IPipeSize also carries a PipeTypeID of its own.
        /// </summary>
        [Required]
        Guid PipeTypeID { get; set; }

        /// <summary>
        /// Has no MaxLength, unlike the other segment strings, so these annotations set no length
        /// limit on it.
        /// </summary>
        string SegmentComment { get; set; }

        [Required]
        double ConstructionAllowance { get; set; }

        #endregion

        #region Navigation Properties
        Node NodeStart { get; set; }

        Node NodeEnd { get; set; }

        PipeSize PipeSize { get; set; }

        InsulationSize InsulationSize { get; set; }

        WeatherBarrier WeatherBarrier { get; set; }

        Cable Cable { get; set; }

        PipeType PipeType { get; set; }

        List<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }


        List<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }

        List<DesignSegment> DesignSegments { get; set; }

        List<SegmentHeatSink> SegmentHeatSinks { get; set; }

        List<SegmentProjectPipeType> SegmentProjectPipeTypes { get; set; }
        List<SegmentReference> SegmentReferences { get; set; }

        List<Node> Nodes { get; set; }


        #endregion

    }
}
