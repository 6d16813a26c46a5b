/*
 * Declares a read-only view of one segment's computed design. It covers the Segment it came from,
 * an error number with its format arguments and description, heat loss and allowance figures, and
 * the chosen cable and cable family. It also covers heater-set and trace ratios, operating and
 * maximum temperatures, the chosen insulation dimensions with their mean temperatures and
 * k-values, per-heat-sink output designs and heat-up/cool-down points. Every member is a getter,
 * so implementers produce the values and callers only read them.
 */
using System.Collections.Generic;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface ISegmentCalculations
    {
        bool HasTemperatureValues { get; }
        Segment Segment { get; }
        e_ErrorNumber ErrorNumber { get; }
        IEnumerable<string> ErrorFormatArguments { get; }
        bool ErrorOccurred { get; }
        string ErrorNumberDescription { get; }
        double HeatLoss { get; }
        double ActualHeatLoss { get; }
        double TotalCable { get; }
        double MiscellaneousAllowance { get; }
        double TerminationAllowance { get; }
        double ConstructionAllowance { get; }
        double AdditionalPowerAllowance { get; }
        IEnumerable<ISegmentHeatSinkOutputDesign> HeatSinkOutputDesigns { get; }
        CableFamily CableFamily { get; }
        Cable Cable { get; }
        string CableCatalogNumber { get; }
        double PowerOutput { get; }
        double SpiralRatio { get; }
        int TraceRatioPerHeaterSet { get; }
        int NumberOfHeaterSets { get; }
        double SpiralAdjustedTraceRatioPerHeaterSet { get; }
        int PipeTraceRatio { get; }
        double OperatingCableTemp { get; }
        /// <summary>
        /// Nullable, unlike OperatingCableTemp, so an implementer can leave it without a value;
        /// callers must check HasValue before using it.
        /// </summary>
        double? OperatingCableTempHigh { get; }
        double OperatingPipeTemp { get; }
        double? OperatingPipeTempHigh { get; }
        double MaxPipeTemp { get; }
        double MaxCableTemp { get; }
        InsulationDimension ChosenPipeTouchingInsulationDimension { get; }
        InsulationDimension ChosenNonPipeTouchingInsulationDimension { get; }
        double PipeTouchingInsulationMeanTemp { get; }
        double PipeTouchingInsulationKValue { get; }

        /// <summary>
        /// If there are no non-pipe touching insulation layers, this is null.
        /// </summary>
        double? NonPipeTouchingInsulationMeanTemp { get; }
        /// <summary>
        /// If there are no non-pipe touching insulation layers, this is null.
        /// </summary>
        double? NonPipeTouchingInsulationKValue { get; }

        /// <summary>
        /// Three-state: null is distinct from false, so callers must not treat a missing answer as
        /// a no.
        /// </summary>
        bool? CanUsePowerOutputLimitedTerminator { get; }
        IEnumerable<IHeatUpCoolDownPoint> HeatUpCoolDownPoints { get; }

        double CircuitLengthImperial { get; }
    }
}
