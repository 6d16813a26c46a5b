/*
 * Holds the computed design results for a segment: heat loss, cable length, allowances, power and
 * ratio figures, operating and maximum temperatures, and insulation values. It also links to the
 * design error, the selected cable and four lists of detail records. The copy constructor reads
 * each scalar from an IDesignSegment, assigns the two single references directly, and fills the
 * four lists through the inherited AddToList. Nothing is computed here; the class stores what it
 * is given and carries data annotations for validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegment : DomainKeyEntity, IDesignSegment, INullableGuid 
    {
        /// <summary>
        /// All four detail lists start empty, so a default-constructed segment exposes no null
        /// lists.
        /// </summary>
        public virtual List<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; } = new List<DesignSegmentFormatArgument>();

        public virtual List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; } = new List<DesignSegmentHeaterSet>();

        public virtual List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; } = new List<DesignSegmentHeatUpCoolDownPoint>();

        public virtual List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; } = new List<DesignSegmentMIQHeater>();

        public DesignSegment() : base()
        {
        }

        /// <summary>
        /// With a null source every value keeps its default: each double is 0, each nullable is
        /// null and each list is empty.
        /// </summary>
        public DesignSegment(IDesignSegment source) : base()
        {
            if (null != source)
            {
                this.SegmentID = source.SegmentID;
                this.DesignErrorID = source.DesignErrorID;
                this.HeatLoss = source.HeatLoss;
                this.TotalCable = source.TotalCable;
                this.ValveAllowance = source.ValveAllowance;
                this.SupportAllowance = source.SupportAllowance;
                this.FlangeAllowance = source.FlangeAllowance;
                this.PumpAllowance = source.PumpAllowance;
                this.MiscellaneousAllowance = source.MiscellaneousAllowance;
                this.TerminationAllowance = source.TerminationAllowance;
                this.AdditionalPowerAllowance = source.AdditionalPowerAllowance;
                this.SelectedCableID = source.SelectedCableID;
                this.PowerOutput = source.PowerOutput;
                this.SpiralRatio = source.SpiralRatio;
                this.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
                this.NumberOfHeaterSets = source.NumberOfHeaterSets;
                this.OperatingCableTemp = source.OperatingCableTemp;
                this.OperatingCableTempHigh = source.OperatingCableTempHigh;
                this.OperatingPipeTemp = source.OperatingPipeTemp;
                this.OperatingPipeTempHigh = source.OperatingPipeTempHigh;
                this.MaxPipeTemp = source.MaxPipeTemp;
                this.MaxCableTemp = source.MaxCableTemp;
                this.ChosenInsulationDimensionID = source.ChosenInsulationDimensionID;
                this.PipeTouchingInsulationMeanTemp = source.PipeTouchingInsulationMeanTemp;
                this.PipeTouchingInsulationKValue = source.PipeTouchingInsulationKValue;
                this.NonPipeTouchingInsulationMeanTemp = source.NonPipeTouchingInsulationMeanTemp;
                this.NonPipeTouchingInsulationKValue = source.NonPipeTouchingInsulationKValue;
                this.CanUsePowerOutputLimitedTerminator = source.CanUsePowerOutputLimitedTerminator;
                this.HasDesignTemperatureValues = source.HasDesignTemperatureValues;
                this.ActualHeatLoss = source.ActualHeatLoss;
                this.ConstructionAllowance = source.ConstructionAllowance;
                // These two references are assigned directly rather than passed through AddToList
                // or a copy constructor. Because C# allows no user-defined conversion from an
                // interface, the copy shares these objects with the source.
                this.DesignError = source?.DesignError;
                this.SelectedCable = source?.SelectedCable;
                // Each list is built by passing the source's list and this segment's empty list to
                // AddToList and keeping the returned list.
                this.DesignSegmentFormatArguments = this.AddToList(source?.DesignSegmentFormatArguments, this.DesignSegmentFormatArguments);
                this.DesignSegmentHeaterSets = this.AddToList(source?.DesignSegmentHeaterSets, this.DesignSegmentHeaterSets);
                this.DesignSegmentHeatUpCoolDownPoints = this.AddToList(source?.DesignSegmentHeatUpCoolDownPoints, this.DesignSegmentHeatUpCoolDownPoints);
                this.DesignSegmentMIQHeaters = this.AddToList(source?.DesignSegmentMIQHeaters, this.DesignSegmentMIQHeaters);
            }
        }

        public virtual Guid DesignSegmentID { get; set; }

        [Required]
        public virtual Guid SegmentID { get; set; }

        /// <summary>
        /// An int, so Required always passes; 0 is accepted like any other id.
        /// </summary>
        [Required]
        public virtual int DesignErrorID { get; set; }

        [Required]
        public virtual double HeatLoss { get; set; }

        [Required]
        public virtual double TotalCable { get; set; }

        /// <summary>
        /// The allowance properties are plain doubles, so an unset allowance reads 0 rather than
        /// null.
        /// </summary>
        [Required]
        public virtual double ValveAllowance { get; set; }

        [Required]
        public virtual double SupportAllowance { get; set; }

        [Required]
        public virtual double FlangeAllowance { get; set; }

        [Required]
        public virtual double PumpAllowance { get; set; }

        [Required]
        public virtual double MiscellaneousAllowance { get; set; }

        [Required]
        public virtual double TerminationAllowance { get; set; }

        [Required]
        public virtual double AdditionalPowerAllowance { get; set; }
        /// <summary>
        /// A nullable id. SelectedCable is copied separately, and nothing here keeps the id and the
        /// object in step.
        /// </summary>
        public virtual int? SelectedCableID { get; set; }

        [Required]
        public virtual double PowerOutput { get; set; }

        [Required]
        public virtual double SpiralRatio { get; set; }

        /// <summary>
        /// TraceRatioPerHeaterSet and NumberOfHeaterSets are ints, while the ratio and power values
        /// above are doubles.
        /// </summary>
        [Required]
        public virtual int TraceRatioPerHeaterSet { get; set; }

        [Required]
        public virtual int NumberOfHeaterSets { get; set; }

        [Required]
        public virtual double OperatingCableTemp { get; set; }
        /// <summary>
        /// Each High temperature is a nullable companion of the required value beside it; a source
        /// with no high value copies as null.
        /// </summary>
        public virtual double? OperatingCableTempHigh { get; set; }

        [Required]
        public virtual double OperatingPipeTemp { get; set; }
        public virtual double? OperatingPipeTempHigh { get; set; }

        [Required]
        public virtual double MaxPipeTemp { get; set; }

        [Required]
        public virtual double MaxCableTemp { get; set; }
        /// <summary>
        /// A nullable Guid, so a segment may have no chosen insulation dimension.
        /// </summary>
        public virtual Guid? ChosenInsulationDimensionID { get; set; }

        [Required]
        public virtual double PipeTouchingInsulationMeanTemp { get; set; }

        [Required]
        public virtual double PipeTouchingInsulationKValue { get; set; }
        /// <summary>
        /// Only the pipe-touching mean temperature and KValue are required; the non-pipe-touching
        /// pair may be null.
        /// </summary>
        public virtual double? NonPipeTouchingInsulationMeanTemp { get; set; }
        public virtual double? NonPipeTouchingInsulationKValue { get; set; }
        /// <summary>
        /// A nullable bool that holds true, false or null.
        /// </summary>
        public virtual bool? CanUsePowerOutputLimitedTerminator { get; set; }

        /// <summary>
        /// Required never fails on a bool, so false passes validation.
        /// </summary>
        [Required]
        public virtual bool HasDesignTemperatureValues { get; set; }

        [Required]
        public virtual double ActualHeatLoss { get; set; }

        [Required]
        public virtual double ConstructionAllowance { get; set; }
        public virtual DesignError DesignError { get; set; }
        public virtual Cable SelectedCable { get; set; }
    }
}
