/*
 * Pairs one SegmentHeatSink with its optional heat loss and its allocation value.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface ISegmentHeatSinkOutputDesign
    {
        SegmentHeatSink SegmentHeatSink { get; }
        double? HeatLossPerHeatSink { get; }
        double AllocationPerHeatSink { get; }
    }
}
