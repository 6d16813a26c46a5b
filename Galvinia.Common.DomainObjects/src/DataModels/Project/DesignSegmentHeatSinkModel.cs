namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting data of the design segmentation's heat sink.
    /// </summary>
    public class DesignSegmentHeatSinkModel
    {
        /// <summary>
        /// The design segmentation's heat sink identity.
        /// </summary>
        [Required()]
        public Guid SegmentHeatSinkID { get; set; }

        /// <summary>
        /// The heat loss per each heat heat sink allocation.
        /// </summary>
        public double? HeatLossPerHeatSink { get; set; }

        /// <summary>
        /// The amount of heat loss addressed for heat sink.
        /// </summary>
        [Required()]
        public double AllocationPerHeatSink { get; set; }
    }
}
