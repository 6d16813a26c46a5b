/*
 * Holds one segment of a connection. It records the pipe it runs along (size, type, length,
 * insulation touching and not touching the pipe, weather barrier), the cable and the allowances
 * applied, and drawing and customer reference data. Virtual navigation properties link it to its
 * connection, design segment and cable.
 */
using System;

namespace Domain.ProjectCircuit.Panel
{
    public class Segment
    {
        public System.Guid SegmentID { get; set; }
        public System.Guid ConnectionID { get; set; }
        public System.Guid NodeStartID { get; set; }
        public System.Guid NodeEndID { get; set; }
        public string SegmentName { get; set; }
        public System.Guid PipeSizeID { get; set; }
        public double PipeLength { get; set; }
        public System.Guid PipeTouchingInsulationTypeID { get; set; }
        public System.Guid PipeTouchingInsulationDimensionID { get; set; }
        /// <summary>
        /// The non-pipe-touching insulation type and dimension are nullable, while the
        /// pipe-touching pair is not. Code reading the second pair must handle null.
        /// </summary>
        public Nullable<System.Guid> NonPipeTouchingInsulationTypeID { get; set; }
        public Nullable<System.Guid> NonPipeTouchingInsulationDimensionID { get; set; }
        public int InsulationSizeID { get; set; }
        public int WeatherBarrierID { get; set; }
        /// <summary>
        /// CableID is nullable, so a segment can exist with no cable assigned. In that case there
        /// is nothing for the Cable navigation property to point to.
        /// </summary>
        public Nullable<Int32> CableID { get; set; }
        public Nullable<int> SafetyFactor { get; set; }
        public Nullable<double> Overvoltage { get; set; }
        public Nullable<double> TerminationAllowance { get; set; }
        public Nullable<double> ConstructionAllowance { get; set; }
        public Nullable<double> MiscAllowance { get; set; }
        public Nullable<int> AdditionalPowerRequired { get; set; }
        public bool IsTemperatureSensingSegment { get; set; }
        public bool IsCableUserSelected { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public string CustomerLineNumber { get; set; }
        public string TagNumber { get; set; }
        /// <summary>
        /// SegmentOrder is a plain int stored on each segment, so any ordering of segments within a
        /// connection comes from sorting by this value.
        /// </summary>
        public int SegmentOrder { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        public string CustomerDrawingNumber { get; set; }
        /// <summary>
        /// A null DrawingDataImported means the segment has no import time recorded.
        /// </summary>
        public Nullable<global::System.DateTime> DrawingDataImported { get; set; }
        public System.Guid PipeTypeID { get; set; }
    
        public virtual Connection Connection { get; set; }
        public virtual DesignSegment DesignSegment { get; set; }
        public virtual Cable Cable { get; set; }
    }
}
