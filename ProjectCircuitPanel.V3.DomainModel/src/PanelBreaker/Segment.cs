/*
 * Data holder for one segment of a connection: cable choice and whether the user picked it, safety
 * factor, overvoltage, pipe type and its position via SegmentOrder. It also links to its
 * Connection, DesignSegment and Cable.
 */
using System;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class Segment
    {
        #region Constructor(s)

        public Segment()
        {
        }

        #endregion

        #region Properties

        public Guid SegmentID { get; set; }

        public Guid ConnectionID { get; set; }

        public string SegmentName { get; set; }

        public int? CableID { get; set; }

        public int? SafetyFactor { get; set; }

        public double? Overvoltage { get; set; }

        public bool IsCableUserSelected { get; set; }

        public int SegmentOrder { get; set; }

        public Guid PipeTypeID { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property, so serializing a segment does not serialize its
        /// parent connection.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual Connection Connection { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }

        public virtual Cable Cable { get; set; }

        #endregion
    }
}
