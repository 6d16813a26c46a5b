/*
 * Extends the segment calculation view with read-only series-cable figures: conductor resistances,
 * nominal and required output, per-heater-set resistance and voltage, overdesign percentage and an
 * underdesign flag.
 */
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface ISeriesCableCalculations : ISegmentCalculations
    {
        double ActualConductorResistanceImperial { get; }
        double CableOutputNominalImperial { get; }
        bool IsCableSelectionForced { get; }
        double StartUpResistancePerHeaterSet { get; }
        double HeatLossPerHeaterSetImperial { get; }
        double TotalConductorImperial { get; }
        double RequiredPowerOutputImperial { get; }
        double MinimumResistanceRequiredForCableImperial { get; }
        double MinimumResistanceRequiredForCableConductorImperial { get; }
        double ResistanceOfClosestMatchingCable { get; }
        double SegmentVoltage { get; }
        double OperatingResistancePerHeaterSet { get; }
        double OperatingVoltage { get; }
        double OverdesignPercentage { get; }
        /// <summary>
        /// Only a getter, so any link between IsUnderdesigned and OverdesignPercentage is kept by
        /// the implementer, not by this interface.
        /// </summary>
        bool IsUnderdesigned { get; }
        double RatioOfHeatLossOverAppliedCableOutputImperial { get; }
    }
}
