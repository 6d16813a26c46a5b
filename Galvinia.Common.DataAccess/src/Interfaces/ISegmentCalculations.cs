/*
 * Exposes read-only results of calculating one segment: heat loss and allowances, the chosen cable
 * family and cable, trace ratios and heater set count, operating and maximum pipe and cable
 * temperatures, insulation choices with mean temperature and K value, heat sink designs and
 * heat-up or cool-down points. A failure is reported as data through an error number, its
 * arguments and a description.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface ISegmentCalculations
    {
        bool HasTemperatureValues { get; }

        Segment Segment { get; }
        /// <summary>
        /// An e_ErrorNumber from the base library, its string arguments and a description describe
        /// the failure; ErrorOccurred gives the yes-or-no answer.
        /// </summary>
        e_ErrorNumber ErrorNumber { get; }
        IEnumerable<String> ErrorFormatArguments { get; }
        bool ErrorOccurred { get; }
        string ErrorNumberDescription { get; }
        double HeatLoss { get; }
        double TotalCable { get; }
        double MiscellaneousAllowance { get; }
        double TerminationAllowance { get; }
        double AdditionalPowerAllowance { get; }
        IEnumerable<ISegmentHeatSinkOutputDesign> HeatSinkOutputDesigns { get; }
        CableFamily CableFamily { get; }
        Cable Cable { get; }
        string CableCatalogNumber { get; }
        double PowerOutput { get; }
        double SpiralRatio { get; }
        int TraceRatioPerHeaterSet { get; }
        /// <summary>
        /// Number of heater sets 
        /// </summary>
        int NumberOfHeaterSets { get; }
        double SpiralAdjustedTraceRatioPerHeaterSet { get; }
        int PipeTraceRatio { get; }
        double OperatingCableTemp { get; }
        /// <summary>
        /// The high operating temperatures are nullable while the base ones are not, so a result
        /// can carry one operating value with no upper one.
        /// </summary>
        Double? OperatingCableTempHigh { get; }
        double OperatingPipeTemp { get; }
        Double? OperatingPipeTempHigh { get; }
        double MaxPipeTemp { get; }
        double MaxCableTemp { get; }
        InsulationDimension ChosenPipeTouchingInsulationDimension { get; }
        InsulationDimension ChosenNonPipeTouchingInsulationDimension { get; }
        double PipeTouchingInsulationMeanTemp { get; }
        double PipeTouchingInsulationKValue { get; }
        /// <summary>
        /// Unlike the pipe-touching values, the non-pipe-touching mean temperature and K value are
        /// nullable, so callers must handle a missing value.
        /// </summary>
        Double? NonPipeTouchingInsulationMeanTemp { get; }
        Double? NonPipeTouchingInsulationKValue { get; }
        Boolean? CanUsePowerOutputLimitedTerminator { get; }
        IEnumerable<IHeatUpCoolDownPoint> HeatUpCoolDownPoints { get; }
        Double CircuitLengthImperial { get; }
    }
}
