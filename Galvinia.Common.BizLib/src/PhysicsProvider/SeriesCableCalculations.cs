using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Provides information about the Series Cable Segment design.
    /// </summary>
    public class SeriesCableCalculations : Calculations, ISeriesCableCalculations, ISegmentCalculations
    {
        /// <summary>
        /// The actual conductor resistance that was determined to meet the design's requirements (ohm/m, ohm/ft).
        /// </summary>
        public double ActualConductorResistanceImperial { get; set; }

        /// <summary>
        /// The actual conductor resistance that was determined to meet the design's requirements.
        /// </summary>
        public double ActualConductorResistance => ActualConductorResistanceImperial / SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);

        /// <summary>
        /// Nominal power output from the closest matching cable (Watts/meter, Watts/foot).
        /// </summary>
        public double CableOutputNominalImperial { get; set; }

        /// <summary>
        /// Indicates whether the selected cable's resistance meets the
        /// resistance of the cable design.
        /// </summary>
        public bool IsCableSelectionForced { get; set; }

        /// <summary>
        /// Nominal power at the end of the segment. It's a segment property 'Cable Output' 
        /// that is equal to the 'Cable Output'*(the voltage at the end of the segment/'USER Voltage'), but not greater than the 'Max W' and not less than the 'Min W'.
        /// </summary>
        /// <remarks>
        /// Because the ConnectionOutputDesign class assumes the PowerOutput
        /// is consistently set to the BottomOfWindow, DO NOT create an additional
        /// setter to avoid miscalculating the Cable Output Bottom Of Window.
        /// </remarks>
        public override double PowerOutput => CableOutputBottomOfWindow;

        /// <summary>
        /// Calculated or user assigned start-up resistance per heater set.
        ///    Refer to ABS_7_Watt_Density_V1.xls.
        /// </summary>
        public double StartUpResistancePerHeaterSet { get; set; }

        /// <summary>
        /// Total heat loss per heater set that is to be met using the cable being designed.
        /// </summary>
        public double HeatLossPerHeaterSetImperial => HeatLossImperial / NumberOfHeaterSets;

        /// <summary>
        /// Total length of conductor (m, ft) that meets the designed heat loss requirements.
        /// </summary>
        /// <remarks>
        /// Some engineers might prefer that in a "Supervisor's Calculation", this figure
        /// is composed of the NumberOfConductors multiplied by the total length of cable.
        /// It would certainly simplify the disambiguation caused by TotalCableImperial.
        /// </remarks>
        public double TotalConductorImperial => TotalCableImperial * CableFamily.NumberOfConductors;

        /// <summary>
        /// Total length of conductor (m, ft) that meets the designed heat loss requirements;
        ///     normalized to the current measurement system where 1 m = 3.28084 ft.
        /// </summary>
        public double TotalConductor => SystemExtensions.ConvertImperialToProperUnitOfMeasure(TotalConductorImperial, MetersOrFeetUnit);
        
        /// <summary>
        /// Length of conductor (m, ft) per heater set for cable that meets the designed heat loss requirements.
        /// </summary>
        public double TotalConductorPerHeaterSetImperial => TotalConductorImperial / NumberOfHeaterSets;

        /// <summary>
        /// Actual power output required to meet the heat loss requirements (W/m, W/ft).
        /// </summary>
        public double RequiredPowerOutputImperial => TotalHeatLoss / CircuitLengthImperial;

        /// <summary>
        /// Actual power output required to meet the heat loss requirements (W/m, W/ft) but 
        /// normalized to the measurement system currently being used in this assembly
        /// (1 ft = 0.3048 m and 1 m = 3.28084 ft).
        /// </summary>
        public double RequiredPowerOutput => RequiredPowerOutputImperial / SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);

        /// <summary>
        /// Resistance the heater cable needs to be per one heater set to meet the power output requirements (Ω/m, Ω/ft).
        /// </summary>
        public double MinimumResistanceRequiredForCableImperial { get; set; }

        /// <summary>
        /// The MinimumResistanceRequiredForCableImperial in the unit system of the running assembly.
        /// Resistance the heater cable needs to be per one heater set to meet the power output requirements.
        /// </summary>
        public double MinimumResistanceRequiredForCable => MinimumResistanceRequiredForCableImperial / SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);

        /// <summary>
        /// Resistance the heater cable conductor needs to be per heater set to meet the power output requirements (Ω/m, Ω/ft).
        /// </summary>
        public double MinimumResistanceRequiredForCableConductorImperial => MinimumResistanceRequiredForCableImperial / CableFamily.NumberOfConductors;

        /// <summary>
        /// The MinimumResistanceRequiredForCableConductorImperial in the unit system of the running assembly.
        /// </summary>
        public double MinimumResistanceRequiredForCableConductor => MinimumResistanceRequiredForCableConductorImperial / SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);

        

        /// <summary>
        /// Resistance of the heater cable selected by matching given the desired minimum resistance required (Ω/m, Ω/ft)
        /// </summary>
        public double ResistanceOfClosestMatchingCable { get; set; }

        /// <summary>
        /// Voltage at the end of the segment.
        /// </summary>
        public double SegmentVoltage { get; set; }

        /// <summary>
        /// Resistance of the heater per set at the segment operating current/temperature.
        /// </summary>
        public double OperatingResistancePerHeaterSet => ActualConductorResistanceImperial * CircuitLengthImperial;

        /// <summary>
        /// Voltage at the end of the segment.
        /// </summary>
        public double OperatingVoltage { get; set; }

        /// <summary>
        /// The fraction of available bottom-of-window output left over after the required output,
        /// rounded to 10 decimals so small floating-point noise does not make it negative. Example:
        /// required 8, output 5 with 2 sets at ratio 1 gives 1 - 8/10 = 0.2.
        /// </summary>
        public double OverdesignPercentage => Math.Round(1 - RequiredPowerOutputImperial / (CableOutputBottomOfWindowImperial * NumberOfHeaterSets * TraceRatioPerHeaterSet), 10, MidpointRounding.AwayFromZero);

        public bool IsUnderdesigned
        {
            get
            {
                bool bBoolOverdesigned = (OverdesignPercentage < 0);
                // A second check compares the total available output with the heat loss itself
                // rather than the per-length requirement; failing either check marks the segment
                // underdesigned.
                bool bUnderdesigned1 = (CableOutputBottomOfWindowImperial * NumberOfHeaterSets * TraceRatioPerHeaterSet < HeatLossImperial);

                return bBoolOverdesigned || bUnderdesigned1;
            }
        }

        /// <summary>
        /// (PTCdynamic) the ratio of HeatLossZone and Bottom Of Window Cable Output in cal/h/ft
        /// </summary>
        public double RatioOfHeatLossOverAppliedCableOutputImperial => HeatLossImperial / (CableOutputBottomOfWindowImperial * PipeTraceRatio);

        protected SeriesCableCalculations()
        {
            IsCableSelectionForced = false;
            HasTemperatureValues = false;
        }

        public SeriesCableCalculations(CableFamily selectedCableFamily)
            :base(selectedCableFamily)
        {
            IsCableSelectionForced = false;
            HasTemperatureValues = false;
        }

        public SeriesCableCalculations(CableFamily selectedCableFamily, Segment segment, int numberOfHeaterSets, int traceRatioPerHeaterSet) 
            : this(selectedCableFamily)
        {
            Segment = segment;
            // A loop segment always counts as one heater set traced twice, whatever the caller
            // passes.
            NumberOfHeaterSets = segment.IsLoopSegment ? 1 : numberOfHeaterSets;
            TraceRatioPerHeaterSet = segment.IsLoopSegment ? 2 : traceRatioPerHeaterSet;
        }
    }
}
