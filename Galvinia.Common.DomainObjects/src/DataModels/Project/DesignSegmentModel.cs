namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Designed segmentation model object.
    /// </summary>
    public class DesignSegmentModel
    {
        /// <summary>
        /// Segmentation's unique identity.
        /// </summary>
        [Required()]
        public Guid SegmentID { get; set; }

        /// <summary>
        /// Segmentation's design result.
        /// </summary>
        [Required()]
        public int DesignErrorID { get; set; }

        /// <summary>
        /// Calculated heat loss of a process segmentation.
        /// </summary>
        [Required()]
        public double HeatLoss { get; set; }

        /// <summary>
        /// Total amount of cable needed for a process segmentation.
        /// </summary>
        [Required()]
        public double TotalCable { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's valve.
        /// </summary>
        [Required()]
        public double ValveAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's pipe supports.
        /// </summary>
        [Required()]
        public double SupportAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's pipe flanges.
        /// </summary>
        [Required()]
        public double FlangeAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's pump(s).
        /// </summary>
        [Required()]
        public double PumpAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's miscellaneous part(s).
        /// </summary>
        [Required()]
        public double MiscellaneousAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's HXLP and TES-H
        /// cold lead cable(s).
        /// </summary>
        [Required()]
        public double TerminationAllowance { get; set; }

        /// <summary>
        /// Response given by the calculations caused by the design segmentation's
        /// contruction allowance additional power values.
        /// </summary>
        [Required()]
        public double AdditionalPowerAllowance { get; set; }

        /// <summary>
        /// Cable family to use identity.
        /// </summary>
        public int? SelectedCableID { get; set; }

        /// <summary>
        /// Cable power output watts per meter.
        /// </summary>
        [Required()]
        public double PowerOutput { get; set; }

        /// <summary>
        /// Spiral voiltage ratio.
        /// </summary>
        [Required()]
        public double SpiralRatio { get; set; }

        /// <summary>
        /// Calculated design segmentation's trace ration per heater set.
        /// </summary>
        [Required()]
        public int TraceRatioPerHeaterSet { get; set; }
        
        /// <summary>
        /// Calculated number of heater sets of the design segmentation.
        /// </summary>
        [Required()]
        public int NumberOfHeaterSets { get; set; }

        /// <summary>
        /// Calculated value of the design segmentation's operating cable temperature.
        /// </summary>
        [Required()]
        public double OperatingCableTemp { get; set; }

        /// <summary>
        /// Calculated high end value of the design segmentation's operating cable temperature.
        /// </summary>
        public double? OperatingCableTempHigh { get; set; }

        /// <summary>
        /// Calculated value of the design segmentation's operating pipe temperature.
        /// </summary>
        [Required()]
        public double OperatingPipeTemp { get; set; }

        /// <summary>
        /// Calculated design segmentation's operating pipe temperature.
        /// </summary>
        public double? OperatingPipeTempHigh { get; set; }

        /// <summary>
        /// Maximum temperature that the design segmentation's pipe can experience.
        /// </summary>
        [Required()]
        public double MaxPipeTemp { get; set; }

        /// <summary>
        /// Maximum value of the design segmentation's cable.
        /// </summary>
        [Required()]
        public double MaxCableTemp { get; set; }

        /// <summary>
        /// Specified insulation table to use by id.
        /// </summary>
        public Guid? ChosenInsulationDimensionID { get; set; }

        /// <summary>
        /// Mean temperature used in the design segmentation process for mesuraments dealing 
        /// with pipes touching the insulations.
        /// </summary>
        [Required()]
        public double PipeTouchingInsulationMeanTemp { get; set; }

        /// <summary>
        /// K Value used in the design segmentation process for insulations lagging a pipe.
        /// </summary>
        [Required()]
        public double PipeTouchingInsulationKValue { get; set; }

        /// <summary>
        /// Calculated non-pipe-touching insulation mean temperature.
        /// </summary>
        public double? NonPipeTouchingInsulationMeanTemp { get; set; }

        /// <summary>
        /// Calculated non-pipe-touching insulation K Value.
        /// </summary>
        public double? NonPipeTouchingInsulationKValue { get; set; }

        /// <summary>
        /// Checks wether the power output limited termination kit can be used.
        /// </summary>
        public bool? CanUsePowerOutputLimitedTerminator { get; set; }

        /// <summary>
        /// Flag that checks if design has temperature values.
        /// </summary>
        [Required()]
        public bool HasDesignTemperatureValues { get; set; }

        /// <summary>
        /// Calculated heat loss by insulation design values.
        /// </summary>
        [Required()]
        public double ActualHeatLoss { get; set; }

        /// <summary>
        /// The additional construction allowance used in design segments for heat loss calculation.
        /// </summary>
        [Required()]
        public double ConstructionAllowance { get; set; }
    }
}
