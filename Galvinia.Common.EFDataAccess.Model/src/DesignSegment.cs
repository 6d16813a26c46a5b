/*
 * Stores the design of one segment: heat loss and its allowances, the chosen cable and power
 * output, operating and maximum temperatures, insulation values and heater-set counts, plus child
 * rows for format arguments, heater sets, heat-up and cool-down points and MIQ heaters. Every
 * segment design points at a DesignError row through the required DesignErrorID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Design result of a segment; it shares the Segment key.
    /// </summary>
    [Table("DesignSegment")]
    public class DesignSegment
    {
        /// <summary>
        /// All four child sets start empty so a new design can collect its children before it is
        /// saved.
        /// </summary>
        public DesignSegment()
        {
            DesignSegmentFormatArguments = new HashSet<DesignSegmentFormatArgument>();
            DesignSegmentHeaterSets = new HashSet<DesignSegmentHeaterSet>();
            DesignSegmentHeatUpCoolDownPoints = new HashSet<DesignSegmentHeatUpCoolDownPoint>();
            DesignSegmentMIQHeaters = new HashSet<DesignSegmentMIQHeater>();
        }

        [Key]
        public Guid SegmentID { get; set; }

        public int DesignErrorID { get; set; }

        public double HeatLoss { get; set; }

        public double TotalCable { get; set; }

        public double ValveAllowance { get; set; }

        public double SupportAllowance { get; set; }

        public double FlangeAllowance { get; set; }

        public double PumpAllowance { get; set; }

        public double MiscellaneousAllowance { get; set; }

        public double TerminationAllowance { get; set; }

        public double AdditionalPowerAllowance { get; set; }

        /// <summary>
        /// Nullable, so a design may carry no cable; the name differs from the Cable navigation, so
        /// EF's naming convention alone does not pair the two.
        /// </summary>
        public int? SelectedCableID { get; set; }

        public double PowerOutput { get; set; }

        public double SpiralRatio { get; set; }

        public int TraceRatioPerHeaterSet { get; set; }

        public int NumberOfHeaterSets { get; set; }

        public double OperatingCableTemp { get; set; }

        /// <summary>
        /// The High values are optional, while the base operating temperatures are required.
        /// </summary>
        public double? OperatingCableTempHigh { get; set; }

        public double OperatingPipeTemp { get; set; }

        public double? OperatingPipeTempHigh { get; set; }

        public double MaxPipeTemp { get; set; }

        public double MaxCableTemp { get; set; }

        /// <summary>
        /// Nullable Guid, so no insulation dimension need be chosen.
        /// </summary>
        public Guid? ChosenInsulationDimensionID { get; set; }

        public double PipeTouchingInsulationMeanTemp { get; set; }

        public double PipeTouchingInsulationKValue { get; set; }

        /// <summary>
        /// Only the non-pipe-touching insulation values are optional; the pipe-touching pair is
        /// always stored.
        /// </summary>
        public double? NonPipeTouchingInsulationMeanTemp { get; set; }

        public double? NonPipeTouchingInsulationKValue { get; set; }

        public bool? CanUsePowerOutputLimitedTerminator { get; set; }

        public bool HasDesignTemperatureValues { get; set; }

        public double ActualHeatLoss { get; set; }

        public double ConstructionAllowance { get; set; }

        public virtual Segment Segment { get; set; }

        public virtual DesignError DesignError { get; set; }

        public virtual Cable Cable { get; set; }

        public virtual InsulationDimension InsulationDimension { get; set; }

        public virtual ICollection<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }

        public virtual ICollection<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }

        public virtual ICollection<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }

        public virtual ICollection<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    }
}
