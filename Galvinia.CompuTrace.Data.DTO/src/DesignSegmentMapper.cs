/*
 * Maps an IDesignSegment, which holds the computed design results for one segment, into a
 * DesignSegment DTO. The constructor runs in three stages. First it copies the scalar results,
 * including heat loss, cable length, allowances, power output, ratios, temperature limits and
 * insulation values. Next it copies the four change-tracking flags. Last it projects four child
 * collections through their own mappers into the DTO's lists. The child mappers copy only flat
 * fields, so the mapping stops at this level.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentMapper : DesignSegment
    {
        public DesignSegmentMapper() : base() { }
        /// <summary>
        /// A null source skips all three stages and leaves the default-constructed DTO.
        /// </summary>
        public DesignSegmentMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegment source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                // The design row is identified by SegmentID, and no separate design-segment key is
                // copied.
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
                // Only the ID of the chosen insulation dimension is copied, not the dimension
                // object itself.
                this.ChosenInsulationDimensionID = source.ChosenInsulationDimensionID;
                this.PipeTouchingInsulationMeanTemp = source.PipeTouchingInsulationMeanTemp;
                this.PipeTouchingInsulationKValue = source.PipeTouchingInsulationKValue;
                this.NonPipeTouchingInsulationMeanTemp = source.NonPipeTouchingInsulationMeanTemp;
                this.NonPipeTouchingInsulationKValue = source.NonPipeTouchingInsulationKValue;
                this.CanUsePowerOutputLimitedTerminator = source.CanUsePowerOutputLimitedTerminator;
                this.HasDesignTemperatureValues = source.HasDesignTemperatureValues;
                this.ActualHeatLoss = source.ActualHeatLoss;
                this.ConstructionAllowance = source.ConstructionAllowance;


                // The flags are copied after the data fields and before the child lists.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;



                // Each child sequence is lazy, so its mappers are built only when AddRangeToList
                // enumerates it. A null child collection passes null through the null-conditional.
                this.AddRangeToList(source?.DesignSegmentFormatArguments?.Select(src => new DesignSegmentFormatArgumentMapper(src)), this.DesignSegmentFormatArguments);
                // The same DesignSegmentHeaterSetMapper is used by DesignHeaterSetMapper, so one
                // link row can be mapped from either end.
                this.AddRangeToList(source?.DesignSegmentHeaterSets?.Select(src => new DesignSegmentHeaterSetMapper(src)), this.DesignSegmentHeaterSets);
                // The heat-up and cool-down points keep the order in which the source collection
                // yields them.
                this.AddRangeToList(source?.DesignSegmentHeatUpCoolDownPoints?.Select(src => new DesignSegmentHeatUpCoolDownPointMapper(src)), this.DesignSegmentHeatUpCoolDownPoints);
                // The MIQ heater links also appear under DesignMIQHeaterMapper, and they are
                // mapped here from the segment side.
                this.AddRangeToList(source?.DesignSegmentMIQHeaters?.Select(src => new DesignSegmentMIQHeaterMapper(src)), this.DesignSegmentMIQHeaters);
            }
        }


    }
}
