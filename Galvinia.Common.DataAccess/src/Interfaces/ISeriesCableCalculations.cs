/*
 * Adds series-cable results to the segment calculations: conductor resistances, cable output,
 * required power, minimum resistance bounds, the closest matching cable's resistance, voltages,
 * per-heater-set resistance and heat loss, an overdesign percentage with an underdesign flag, and
 * the ratio of heat loss to applied cable output. Many values carry an Imperial suffix that marks
 * their unit system.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface ISeriesCableCalculations : ISegmentCalculations
    {
        double ActualConductorResistanceImperial { get; }
        double CableOutputNominalImperial { get; }
        bool IsCableSelectionForced { get; }
        /// <summary>
        /// Is only used to determine operating current. Is not used in any other formulas
        /// </summary>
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
        bool IsUnderdesigned { get; }

        double RatioOfHeatLossOverAppliedCableOutputImperial { get; }
    }
}
