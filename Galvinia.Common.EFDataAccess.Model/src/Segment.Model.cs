/*
 * Pipe segment between two nodes. It has an optional circuit, load circuit and area, a required
 * pipe size and heat sink, thermal inputs such as insulation thickness and slopes, and four binary
 * data blocks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Segment")]
    public partial class Segment
    {
        public Guid SegmentID { get; set; }

        /// <summary>
        /// CircuitID, LoadCircuitID and AreaID are nullable, so a segment may have none of them.
        /// PipeSizeID, HeatSinkID and both node IDs are required.
        /// </summary>
        public Guid? CircuitID { get; set; }

        public Guid? LoadCircuitID { get; set; }

        public Guid? AreaID { get; set; }

        public Guid PipeSizeID { get; set; }

        public Guid HeatSinkID { get; set; }

        public Guid StartNodeID { get; set; }

        public Guid EndNodeID { get; set; }

        [StringLength(10)]
        public string TraceabilityID1 { get; set; }

        [StringLength(10)]
        public string TraceabilityID2 { get; set; }

        public double InsulationThickness { get; set; }

        public double MinimumMaintainTemperature { get; set; }

        public double HeatLossSlope { get; set; }

        public double PanelLoadSlope { get; set; }

        /// <summary>
        /// The byte arrays are mapped to varbinary columns capped at 8000. Writing more than that fails
        /// validation.
        /// </summary>
        [MaxLength(8000)]
        [Column(TypeName = "varbinary")]
        public byte[] SingleCircuitHeatLossData { get; set; }

        [MaxLength(8000)]
        [Column(TypeName = "varbinary")]
        public byte[] MultiCircuitHeatLossData { get; set; }

        [MaxLength(8000)]
        [Column(TypeName = "varbinary")]
        public byte[] PowerOutputData { get; set; }

        [MaxLength(8000)]
        [Column(TypeName = "varbinary")]
        public byte[] PanelLoadData { get; set; }

        public DateTime LastModified { get; set; }

        /// <summary>
        /// Stored as a raw int rather than an enum type.
        /// </summary>
        public int PipeAmbientWindType { get; set; }

        public virtual Area Area { get; set; }

        public virtual Circuit Circuit { get; set; }

        public virtual HeatSink HeatSink { get; set; }

        public virtual LoadCircuit LoadCircuit { get; set; }

        /// <summary>
        /// Two references to Node, one for each of StartNodeID and EndNodeID. The names alone do
        /// not say which is which.
        /// </summary>
        public virtual Node Node { get; set; }

        public virtual Node Node1 { get; set; }

        public virtual PipeSize PipeSize { get; set; }
    }
}
