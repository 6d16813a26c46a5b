/*
 * Per heat sink output: its heat loss, which may be null, and its allocation.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface ISegmentHeatSinkOutputDesign
    {
        SegmentHeatSink SegmentHeatSink { get; }
        double? HeatLossPerHeatSink { get; }
        double AllocationPerHeatSink { get; }
    }
}
