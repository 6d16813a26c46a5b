/*
 * Holds the design results for one heat sink on a segment. The design code writes heat loss and
 * allocation in imperial units through the setters. The getters then expose them for display, with
 * the allocation converted to the segment's unit system, which is captured when the object is
 * built.
 */
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// nq shows the private m_DebuggerDisplay string without surrounding quotes in the debugger.
    /// </summary>
    [DebuggerDisplay("{m_DebuggerDisplay,nq}")]
    public class SegmentHeatSinkOutputDesign : ISegmentHeatSinkOutputDesign
    {
        /// <summary>
        /// Read once in the constructor, so a later change to the segment's unit does not change
        /// the AllocationPerHeatSink conversion.
        /// </summary>
        private readonly e_MetersOrFeetUnit m_eMetersOrFeetUnit;
        private readonly SegmentHeatSink m_SegmentHeatSink;

        /// <summary>
        /// Doubled braces produce literal braces in the interpolated string.
        /// </summary>
        private string m_DebuggerDisplay =>
            $"{{SegmentHeatSinkOutputDesign: '{SegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName}', Allocation = {AllocationPerHeatSinkImperial}, HeatLoss = {HeatLossPerHeatSinkImperial}}}";

        public double? HeatLossPerHeatSinkImperial { get; set; }

        public double AllocationPerHeatSinkImperial { get; set; }

        public double? HeatLossPerHeaterSetImperial { get; set; }

        public double AllocationPerHeaterSetImperial { get; set; }

        /// <summary>
        /// The SegmentHeatSink instance which is associated with this SegmentHeatSinkOutputDesign
        /// </summary>
        public SegmentHeatSink SegmentHeatSink => m_SegmentHeatSink;

        /// <summary>
        /// Heat loss per HeatSink in Segment after design process
        /// </summary>
        public double? HeatLossPerHeatSink => HeatLossPerHeatSinkImperial;

        /// <summary>
        /// Allocation per HeatSink in Segment after design process
        /// </summary>
        public double AllocationPerHeatSink => SystemExtensions.ConvertImperialToProperUnitOfMeasure(AllocationPerHeatSinkImperial, m_eMetersOrFeetUnit);


        public SegmentHeatSinkOutputDesign(SegmentHeatSink shs)
        {
            m_SegmentHeatSink = shs;
            // shs, its Segment and that Segment's Unit must all be non-null, or construction
            // throws NullReferenceException.
            m_eMetersOrFeetUnit = shs.Segment.Unit.GetMetersOrFeetUnitEnum();
        }
    }
}
