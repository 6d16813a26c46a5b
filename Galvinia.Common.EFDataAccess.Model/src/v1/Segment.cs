/*
 * Holds one run of pipe between a start node and an end node within a connection. It records the
 * pipe type and size, length, pipe-touching insulation, optional non-pipe-touching insulation,
 * weather barrier, optional cable, allowances, and drawing and tagging details. Required links use
 * non-nullable keys and optional links use Nullable keys, each beside its navigation property. The
 * collections of bill-of-materials entries, heat sinks and references start empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class Segment
    {
        public Segment()
        {
            // All four child collections start empty, so callers can add entries without a null
            // check.
            this.BillOfMaterialsEntries = new HashSet<BillOfMaterialsEntry>();
            this.BillOfMaterialsSpecialEntries = new HashSet<BillOfMaterialsSpecialEntry>();
            this.SegmentHeatSinks = new HashSet<SegmentHeatSink>();
            this.SegmentReferences = new HashSet<SegmentReference>();
        }
    
        public System.Guid SegmentID { get; set; }
        public System.Guid ConnectionID { get; set; }
        /// <summary>
        /// NodeStartID and NodeEndID both refer to Node, which is why the class has two Node
        /// references, Node and Node1.
        /// </summary>
        public System.Guid NodeStartID { get; set; }
        public System.Guid NodeEndID { get; set; }
        public string SegmentName { get; set; }
        public System.Guid PipeSizeID { get; set; }
        public double PipeLength { get; set; }
        /// <summary>
        /// The pipe-touching insulation keys are required, while the non-pipe-touching pair is
        /// Nullable and null when no such insulation is set; InsulationType with InsulationType1
        /// and InsulationDimension with InsulationDimension1 are the matching references.
        /// </summary>
        public System.Guid PipeTouchingInsulationTypeID { get; set; }
        public System.Guid PipeTouchingInsulationDimensionID { get; set; }
        public Nullable<System.Guid> NonPipeTouchingInsulationTypeID { get; set; }
        public Nullable<System.Guid> NonPipeTouchingInsulationDimensionID { get; set; }
        public int InsulationSizeID { get; set; }
        public int WeatherBarrierID { get; set; }
        /// <summary>
        /// Null when no cable is assigned, and Cable is then null.
        /// </summary>
        public Nullable<int> CableID { get; set; }
        /// <summary>
        /// Null when no value is set for this segment.
        /// </summary>
        public Nullable<int> SafetyFactor { get; set; }
        public Nullable<double> Overvoltage { get; set; }
        public Nullable<double> TerminationAllowance { get; set; }
        public Nullable<double> MiscAllowance { get; set; }
        public Nullable<int> AdditionalPowerRequired { get; set; }
        public bool IsTemperatureSensingSegment { get; set; }
        public bool IsCableUserSelected { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public string CustomerLineNumber { get; set; }
        public string TagNumber { get; set; }
        public int SegmentOrder { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        /// <summary>
        /// DrawingSheet and DrawingSheets are Nullable, so sheet numbering can be left out.
        /// </summary>
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        public string CustomerDrawingNumber { get; set; }
        public Nullable<System.DateTime> DrawingDataImported { get; set; }
        public System.Guid PipeTypeID { get; set; }
        public string SegmentComment { get; set; }
        public double ConstructionAllowance { get; set; }
    
        public virtual ICollection<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        public virtual ICollection<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
        public virtual Cable Cable { get; set; }
        public virtual DesignSegment DesignSegment { get; set; }
        public virtual InsulationDimension InsulationDimension { get; set; }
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
        public virtual Connection Connection { get; set; }
    }
}
