/*
 * Contract for the design result of one segment, keyed by SegmentID. It holds heat loss figures,
 * the cable total and each kind of allowance, the selected cable and power output, spiral and
 * trace ratios, operating and maximum temperatures, and insulation values. Child collections cover
 * format arguments, heater sets, heat-up and cool-down points and MIQ heaters. Each double marked
 * [Required] is non-nullable, so validation cannot reject a zero; optional results use nullable
 * types instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegment : INullableGuid
    {
        [Required]
        Guid SegmentID { get; set; }
        [Required]
        int DesignErrorID { get; set; }
        [Required]
        double HeatLoss { get; set; }
        [Required]
        double TotalCable { get; set; }
        /// <summary>
        /// Each allowance is stored as its own double, and no total of them is kept here.
        /// </summary>
        [Required]
        double ValveAllowance { get; set; }
        [Required]
        double SupportAllowance { get; set; }
        [Required]
        double FlangeAllowance { get; set; }
        [Required]
        double PumpAllowance { get; set; }
        [Required]
        double MiscellaneousAllowance { get; set; }
        [Required]
        double TerminationAllowance { get; set; }
        [Required]
        double AdditionalPowerAllowance { get; set; }
        int? SelectedCableID { get; set; }
        [Required]
        double PowerOutput { get; set; }
        [Required]
        double SpiralRatio { get; set; }
        [Required]
        int TraceRatioPerHeaterSet { get; set; }
        [Required]
        int NumberOfHeaterSets { get; set; }
        [Required]
        double OperatingCableTemp { get; set; }
        /// <summary>
        /// The high variants are nullable, so a segment may carry the required value with no high
        /// counterpart.
        /// </summary>
        double? OperatingCableTempHigh { get; set; }
        [Required]
        double OperatingPipeTemp { get; set; }
        double? OperatingPipeTempHigh { get; set; }
        [Required]
        double MaxPipeTemp { get; set; }
        [Required]
        double MaxCableTemp { get; set; }
        Guid? ChosenInsulationDimensionID { get; set; }
        [Required]
        double PipeTouchingInsulationMeanTemp { get; set; }
        [Required]
        double PipeTouchingInsulationKValue { get; set; }
        /// <summary>
        /// The non-pipe-touching insulation values are nullable, while the pipe-touching pair is
        /// required.
        /// </summary>
        double? NonPipeTouchingInsulationMeanTemp { get; set; }
        double? NonPipeTouchingInsulationKValue { get; set; }
        bool? CanUsePowerOutputLimitedTerminator { get; set; }
        [Required]
        bool HasDesignTemperatureValues { get; set; }
        [Required]
        double ActualHeatLoss { get; set; }
        [Required]
        double ConstructionAllowance { get; set; }

        DesignError DesignError { get; set; }
        /// <summary>
        /// Navigation paired with SelectedCableID; since that key is nullable, both may be absent.
        /// </summary>
        Cable SelectedCable { get; set; }
        List<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
        List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    }
}
