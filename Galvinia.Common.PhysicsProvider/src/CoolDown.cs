/*
 * Builds a cool-down curve of cumulative time against temperature for a segment's pipe and process
 * fluid. It steps down one degree at a time from the circuit's initial to its final temperature.
 * Each step's time is the heat to remove from pipe and fluid, divided by the insulation loss at
 * the step's mean temperature from Heatloss.CalculateInsulationHeatLoss. A step that crosses a
 * melting or boiling point adds two points at that temperature, one for sensible cooling and one
 * for latent heat. A partial last step reaches a non-integer final temperature, and the points are
 * stored on oCalcs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using System.Diagnostics;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
    internal static class CoolDown
	{
		public static void CalculateCoolDownTime(Segment oSegment, Calculations oCalcs)
		{

            var coolDownPoints = new List<IHeatUpCoolDownPoint>();

            // A process fluid is required, because its density, specific heat and phase data drive
            // every step.
            if (oSegment.Circuit.ProcessFluid == null)
            {
                throw new GalviniaBaseException(ExternalMessages.EX_NoProcessFluidWasProvided);
            }

            var coolantOrProcessFluid = oSegment.Circuit.ProcessFluid;

            TracePhysicsHelper.TraceInvariant("Beginning cool-down calculations...");
            Trace.Indent();

            TracePhysicsHelper.TraceInvariant("Using process fluid: " + coolantOrProcessFluid.ProcessFluidName);

			double fActualInnerDiameter = oSegment.PipeSize.ActualInnerDiameterImperial;
			double fActualOuterDiameter = oSegment.PipeSize.ActualOuterDiameterImperial;

            // Diameters are in inches, so dividing by 12² gives square feet. This is the bore area
            // per foot of pipe.
            double fPipeAreaFootsSq = (Defines.PI / 4) * ((fActualInnerDiameter * fActualInnerDiameter) / Math.Pow(12, 2));
            // Despite the name, this already includes the pipe's specific heat, so it is the
            // pipe's heat capacity per foot per degree; the fluid's specific heat is applied later
            // instead. Example: OD 2 and ID 1.5 give a wall area of π/4 · 1.75 / 144 ≈ 0.00955
            // ft².
            double fPipeWeightLbmInFt = (Math.PI / 4) * ((fActualOuterDiameter * fActualOuterDiameter - fActualInnerDiameter * fActualInnerDiameter) / Math.Pow(12, 2)) 
                * oSegment.PipeType.DensityImperial * oSegment.PipeType.SpecificHeat.ConvertSpecificHeatToImperial(oSegment.Unit.GeneralMetric);
            double fFluidWeightLbmInFt = fPipeAreaFootsSq * coolantOrProcessFluid.DensityImperial;
            double fInitialTempature = oSegment.Circuit.CoolDownInitialTempImperial;
            double fFinalTemperature = oSegment.Circuit.CoolDownFinalTempImperial;
            double fPipeTemperature = fInitialTempature;
            // Each step runs from fPipeTemperature down to fAvgPipeTemp, one degree apart. The
            // first point is at time 0 and the initial temperature.
            double fAvgPipeTemp = fInitialTempature - 1;
            HeatUpCoolDownPoint heatUpCoolDownPoint = new HeatUpCoolDownPoint
            {
                IsPhaseChangePoint = false,
                Temperature = fInitialTempature,
                Time = 0
            };
            coolDownPoints.Add(heatUpCoolDownPoint);

		    TracePhysicsHelper.TraceInvariant(heatUpCoolDownPoint.ToString());

            Trace.Indent();

            do
            {
                double fLatentHeat = 0;
                double fPhaseChangeTemperature = 0;
                bool bIsPhasePoint = false;

                double fFluidThermalCapacity, fInsulationHeatLoss, fCoolDownTime;

                // A phase point falls in the current step when fAvgPipeTemp ≤ point <
                // fPipeTemperature. Boiling is checked after melting, so if both fall in one step
                // the boiling values win.
                if(coolantOrProcessFluid.MeltingPointImperial.HasValue && fPipeTemperature > coolantOrProcessFluid.MeltingPointImperial.Value &&
                    fAvgPipeTemp <= coolantOrProcessFluid.MeltingPointImperial.Value)
                {
                    if(!coolantOrProcessFluid.HeatOfFusionImperial.HasValue)
                    {
                        throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfFusion_Text);
                    }

                    fLatentHeat = coolantOrProcessFluid.HeatOfFusionImperial.Value;
                    fPhaseChangeTemperature = coolantOrProcessFluid.MeltingPointImperial.Value;
                    bIsPhasePoint = true;
                }

                if(coolantOrProcessFluid.BoilingPointImperial.HasValue && fPipeTemperature > coolantOrProcessFluid.BoilingPointImperial.Value &&
                    fAvgPipeTemp <= coolantOrProcessFluid.BoilingPointImperial.Value)
			    {
                    if(!coolantOrProcessFluid.HeatOfVaporizationImperial.HasValue)
                    {
                        throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfVaporization_Text);
                    }
                    
                    fLatentHeat = coolantOrProcessFluid.HeatOfVaporizationImperial.Value;
                    fPhaseChangeTemperature = coolantOrProcessFluid.BoilingPointImperial.Value;
                    bIsPhasePoint = true;
                }

                if(bIsPhasePoint)
                {
                    // The first phase point covers sensible cooling down to the phase temperature,
                    // with the heat loss taken at the midpoint between the current and phase
                    // temperatures.
                    fInsulationHeatLoss = Heatloss.CalculateInsulationHeatLoss(oCalcs, (fPipeTemperature + fPhaseChangeTemperature) * 0.5)
                        * 3.413;

                    fFluidThermalCapacity = fFluidWeightLbmInFt * coolantOrProcessFluid.SpecificHeatImperial * (fPipeTemperature - fAvgPipeTemp);

                    fCoolDownTime = (fPipeWeightLbmInFt + fFluidThermalCapacity) / fInsulationHeatLoss;

                    heatUpCoolDownPoint = new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature = fPhaseChangeTemperature,
                        Time = coolDownPoints.Last().Time + fCoolDownTime
                    };
                    coolDownPoints.Add(heatUpCoolDownPoint);

                    TracePhysicsHelper.TraceInvariant(heatUpCoolDownPoint.ToString());

                    fInsulationHeatLoss = Heatloss.CalculateInsulationHeatLoss(oCalcs, fPhaseChangeTemperature) * 3.413;
                    
                    // The second point at the same temperature adds the time to remove the fluid's
                    // latent heat at the loss rate of the phase temperature.
                    fCoolDownTime = fFluidWeightLbmInFt * fLatentHeat / fInsulationHeatLoss;
                    
                    heatUpCoolDownPoint = new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature = fPhaseChangeTemperature,
                        Time = coolDownPoints.Last().Time + fCoolDownTime
                    };

                    coolDownPoints.Add(heatUpCoolDownPoint);

                    TracePhysicsHelper.TraceInvariant(heatUpCoolDownPoint.ToString());

                    // The regular step below then continues from the phase temperature down to
                    // fAvgPipeTemp.
                    fPipeTemperature = fPhaseChangeTemperature;

                }

                // The step time is the pipe capacity plus the fluid capacity for the drop, divided
                // by the insulation loss at the step's mean temperature scaled by 3.413.
                fInsulationHeatLoss = Heatloss.CalculateInsulationHeatLoss(oCalcs, (fPipeTemperature + fAvgPipeTemp) * 0.5) * 3.413;
                fFluidThermalCapacity = fFluidWeightLbmInFt * coolantOrProcessFluid.SpecificHeatImperial * (fPipeTemperature - fAvgPipeTemp);
                fCoolDownTime = (fPipeWeightLbmInFt + fFluidThermalCapacity) / fInsulationHeatLoss;

                heatUpCoolDownPoint = new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature = fAvgPipeTemp,
                    Time = coolDownPoints.Last().Time + fCoolDownTime
                };
                coolDownPoints.Add(heatUpCoolDownPoint);

                TracePhysicsHelper.TraceInvariant(heatUpCoolDownPoint.ToString());

                // Steps down one degree; the do-while runs at least once. Example: initial 100 and
                // final 97.5 give points at 99 and 98, and the loop stops with fAvgPipeTemp at 97.
                fAvgPipeTemp--;
                fPipeTemperature = fAvgPipeTemp + 1;
			
			}
            while(fAvgPipeTemp >= fFinalTemperature);
			
			Trace.Unindent();

			// Adds a partial step when the final temperature is not a whole number of degrees
			// below the initial one. In the example above, the step goes from 98 to 97.5, with
			// fluid capacity for 0.5 degree. With a final of 97, the loop itself ends on 97 and
			// this block is skipped.
			if(fAvgPipeTemp + 1 != fFinalTemperature)
			{
                double fInsulationHeatLossP = Heatloss.CalculateInsulationHeatLoss(oCalcs, (fFinalTemperature + fAvgPipeTemp + 1) * 0.5) * 3.413;

                double fFluidThermalCapacityP = fFluidWeightLbmInFt * coolantOrProcessFluid.SpecificHeatImperial * (fAvgPipeTemp + 1 - fFinalTemperature);

                double fCoolDownTimeP = (fPipeWeightLbmInFt + fFluidThermalCapacityP) / fInsulationHeatLossP;

                HeatUpCoolDownPoint heatUpCoolDownPointP = new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature = fFinalTemperature,
                    Time = coolDownPoints.Last().Time + fCoolDownTimeP
                };
                coolDownPoints.Add(heatUpCoolDownPointP);

                TracePhysicsHelper.TraceInvariant(heatUpCoolDownPointP.ToString());
			}

            // The points are stored before CoolDownTime is read for the trace below.
            oCalcs.CoolDownPoints = coolDownPoints;

            TracePhysicsHelper.TraceInvariant("Cool-down time: " + oCalcs.CoolDownTime);
            Trace.Unindent();
            TracePhysicsHelper.TraceInvariant("Cool-down calculations completed.");
		}
	}
}
