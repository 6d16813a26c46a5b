using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Base for heat-up calculations: computes per-segment time/temperature curves and flags
    /// segments that exceed the circuit's desired time to temperature.
    /// </summary>
    abstract class HeatUp<TConnectionOutputDesign>
        where TConnectionOutputDesign : ConnectionOutputDesign
    {
        protected TConnectionOutputDesign m_cxnOutputDesign { get; private set; }

        protected HeatUp(TConnectionOutputDesign cxnOutputDesign)
        {
            m_cxnOutputDesign = cxnOutputDesign;
        }

        /// <summary>
        /// Each segment's points are stored on its output design and compared against the circuit
        /// target; only the error number is set, the loop never stops early.
        /// </summary>
        public void ProcessHeatUp()
        {
            foreach (Segment seg in m_cxnOutputDesign.Connection.Segments)
            {
                IList<IHeatUpCoolDownPoint> heatUpCoolDownPts = CalculateSegmentHeatUpTime(seg);

                // The point list always holds at least the start point at time zero, so the Max
                // below never runs on an empty sequence.
                m_cxnOutputDesign[seg].HeatUpPoints = heatUpCoolDownPts;

                // If the time to temp is greater than the desired, set an error number
                if (heatUpCoolDownPts.Select(x => x.Time).Max() > seg.Circuit.DesiredTimeToTemp)
                {
                    m_cxnOutputDesign[seg].ErrorNumber = e_ErrorNumber.WarningTimeToTemperatureIsLongerThanDesired;
                }
            }

        }

        /// <summary>
        /// Calculates a collection of Heat Up segments
        /// </summary>
        /// <param name="oSegment"></param>
        /// <param name="oHeaterSetSegments"></param>
        /// <returns></returns>
        public List<IHeatUpCoolDownPoint> CalculateHeatUpTime(Segment oSegment, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            double dPipeID = 0;
            double dPipeOD = 0;
            double dMass = 0;
            double dStartTemp;
            double dEndTemp;
            Segment oTempSegment = oSegment;
            // Takes the trace ratio of the first heater set whose calcs contain this segment;
            // First throws if no heater set holds the segment.
            int nNumberOfHeaterSetsForCktSeg =
                    oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs)
                                                 .Where(sc => sc.Key.Equals(oTempSegment))
                                                 .First().Value.TraceRatioPerHeaterSet;
            List<IHeatUpCoolDownPoint> lstTimeTempPoints = new List<IHeatUpCoolDownPoint>();

            //only specified by CAF - process tank volumes are added outside the calculation
            if (oSegment.Circuit.ProcessFluid == null)
            {
                throw new GalviniaBaseException(ExternalMessages.EX_NoProcessFluidWasProvided);
            }

            ProcessFluid procFluid = oSegment.Circuit.ProcessFluid;
            dPipeID = oSegment.PipeSize.ActualInnerDiameterImperial;
            dPipeOD = oSegment.PipeSize.ActualOuterDiameterImperial;
            //convert mass to imperial
            //(units are lbs of water per square feet of pipe area)
            //lb/gal for water 8.34
            double dAreaInFtSquared = 0.7853975 * dPipeID * dPipeID / 144;
            // Pipe wall heat capacity per foot: annulus area in square inches divided by 144 gives
            // square feet, times wall density and specific heat. Example: OD 2.375, ID 2.067 gives
            // about 0.0746 sq ft before density.
            double dMassPerSqFtInLbsOfWater = 0.7853981633974483 * ((dPipeOD * dPipeOD) - (dPipeID * dPipeID)) / 144 *
                                              (oSegment.PipeType.DensityImperial) *
                                              oSegment.PipeType.SpecificHeat.ConvertSpecificHeatToImperial(
                                                  oSegment.Unit.GeneralMetric);

            //magic number is feet of water per linear foot of pipe
            dMass = dAreaInFtSquared * procFluid.DensityImperial;

            // Declare initial temperature values for looping purposes
            dStartTemp = oSegment.Circuit.HeatUpInitialTempImperial;
            // Temperatures step one degree at a time from the start value, so a fractional start
            // keeps its fraction on every step, e.g. 32.5, 33.5, 34.5.
            dEndTemp = oSegment.Circuit.HeatUpFinalTempImperial;
            double dTem1 = dStartTemp;
            double dTem2 = dStartTemp + 1;
            bool bRemainderStepped = false;

            //added material object assignment
            lstTimeTempPoints.Add(new HeatUpCoolDownPoint
            {
                IsPhaseChangePoint = false,
                Temperature = dStartTemp,
                Time = 0
            });

            // Get the correct cable HeatUp calcs object to use for delegate substituton
            ParcableCalculations oHeatUpCalcs = oHeaterSetSegments.Select(hs => hs.SegmentCalcs)
                                                                  .Where(sc => sc.Keys.Contains(oTempSegment))
                                                                  .First()[oTempSegment];

            // Runs at least once, so the first one-degree step is computed even when the final
            // temperature is at or below start plus one.
            do
            {

                double dAdjustedHeatOfTransition = 0;
                double dTransitionPoint = 0;
                bool bTransitionPointFound = false;

                // The melting check runs before the boiling check; if both points fall inside one
                // step, boiling overwrites melting and only the boiling transition is modelled for
                // that step.
                if (procFluid.MeltingPointImperial != null)
                {
                    // A transition is taken when the point is in (dTem1, dTem2] or equals dTem1,
                    // so a start exactly at the melting point still adds the latent heat.
                    if (dTem1 <= procFluid.MeltingPointImperial)
                    {
                        if (dTem2 > (double)procFluid.MeltingPointImperial)
                        {
                            if (procFluid.HeatOfFusionImperial == null)
                            {
                                throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfFusion_Text);
                            }
                            dAdjustedHeatOfTransition = (double)procFluid.HeatOfFusionImperial;
                            dTransitionPoint = (double)procFluid.MeltingPointImperial;
                            bTransitionPointFound = true;
                        }
                    }
                }

                if (procFluid.BoilingPointImperial != null)
                {
                    if (dTem1 <= procFluid.BoilingPointImperial)
                    {
                        if (dTem2 > procFluid.BoilingPointImperial)
                        {
                            if (procFluid.HeatOfVaporizationImperial == null)
                            {
                                throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfVaporization_Text);
                            }
                            dAdjustedHeatOfTransition = (double)procFluid.HeatOfVaporizationImperial;
                            dTransitionPoint = (double)procFluid.BoilingPointImperial;
                            bTransitionPointFound = true;
                        }
                    }
                }


                // A transition step yields three points: heat up to the transition temperature, a
                // hold at that temperature for the latent heat, then the rest of the degree.
                if (bTransitionPointFound)
                {

                    double dSecondsForThisIncrement = GetCableHeatUpTime(dTem1,
                                                                         dTransitionPoint, oSegment, oHeaterSetSegments, dMass, procFluid.SpecificHeatImperial,
                                                                         dMassPerSqFtInLbsOfWater);
                    lstTimeTempPoints.Add(new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature = dTransitionPoint,
                        Time = lstTimeTempPoints.Last().Time + dSecondsForThisIncrement
                    });

                    // Heat loss at the phase change temperature
                    double dWattLoss = Heatloss.CalculateInsulationHeatLoss(oHeatUpCalcs, dTransitionPoint) * 3.413; // btu/hr

                    // BTU/hr of heat available to melt or boil the process liquid, over all parallel heater sets
                    double dBtuPerHrToTempLiquid = CalculateParallelCableOutputBottomOfWindowImperial(oSegment, dTransitionPoint, oHeaterSetSegments) *
                                                   3.413 * nNumberOfHeaterSetsForCktSeg - dWattLoss;

                    // Time to melt or boil the process liquid
                    dSecondsForThisIncrement = dMass * dAdjustedHeatOfTransition / dBtuPerHrToTempLiquid;

                    // Both phase-change points share the same temperature; only their times differ
                    // by the melt or boil duration.
                    lstTimeTempPoints.Add(new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature = dTransitionPoint,
                        Time = lstTimeTempPoints.Last().Time + dSecondsForThisIncrement
                    });

                    // The remaining sensible-heat part of this step starts from the transition
                    // temperature rather than the original lower bound.
                    dTem1 = dTransitionPoint;
                }

                double dSecondsForThisSecondIncrement = GetCableHeatUpTime(dTem1,
                                                                           dTem2, oSegment, oHeaterSetSegments, dMass, procFluid.SpecificHeatImperial,
                                                                           dMassPerSqFtInLbsOfWater);


                lstTimeTempPoints.Add(new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature = dTem2,
                    Time = lstTimeTempPoints.Last().Time + dSecondsForThisSecondIncrement
                });
                // Advancing dTem2 first and then deriving dTem1 restores a full one-degree step
                // after a transition shortened the previous one.
                dTem2++;
                dTem1 = dTem2 - 1;
                // A fractional remainder is stepped once more in the loop, so a melting or boiling
                // point inside it is found. Example: start 32, end 40.5 ends with a step 40 to 40.5.
                if (!bRemainderStepped && dTem1 < dEndTemp && dTem2 > dEndTemp)
                {
                    dTem2 = dEndTemp;
                    bRemainderStepped = true;
                }
            } while (dTem2 <= dEndTemp);

            // Covers an end below start plus one, which the first step has passed.
            if (dTem2 - 1 != dEndTemp && !bRemainderStepped)
            {

                //needs to trap for a case of 33-34 instead of 33-33.xx
                double dSecondsForLeftoverPoint = GetCableHeatUpTime(dTem2 - 1, dEndTemp, oSegment, oHeaterSetSegments, dMass,
                                                                      procFluid.SpecificHeatImperial,
                                                                      dMassPerSqFtInLbsOfWater);
                lstTimeTempPoints.Add(new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature = dEndTemp,
                    Time = lstTimeTempPoints.Last().Time + dSecondsForLeftoverPoint
                });
            }

            // Add the collection of time & temp points to the calcs object of the circuit segment
            oHeaterSetSegments.Where(hs => hs.SegmentCalcs.Keys.Contains(oTempSegment))
                              .SelectMany(sc => sc.SegmentCalcs.Values)
                              .ForEach(c =>
                                       {
                                           // The same list instance is assigned to every calcs
                                           // object for this segment across all heater sets.
                                           c.HeatUpPoints = lstTimeTempPoints;

                                           return;
                                       });

            return lstTimeTempPoints;
        }



        /// <summary>
        /// Single-cable form of the curve calculation; results go on oCalcs instead of being
        /// returned.
        /// </summary>
        public void CalculateHeatUpTime(Segment oSegment, Calculations oCalcs)
        {
            double dPipeID = 0;
            double dPipeOD = 0;
            double dMass = 0;
            double dStartTemp;
            double dEndTemp;
            List<IHeatUpCoolDownPoint> lstHeatUpPoints = new List<IHeatUpCoolDownPoint>();

            // Can only be specified by CAF - process tank volumes are added outside the calculation
            if (oSegment.Circuit.ProcessFluid == null)
            {
                throw new GalviniaBaseException(ExternalMessages.EX_NoProcessFluidWasProvided);
            }

            ProcessFluid procFluid = oSegment.Circuit.ProcessFluid;
            dPipeID = oSegment.PipeSize.ActualInnerDiameterImperial;
            dPipeOD = oSegment.PipeSize.ActualOuterDiameterImperial;

            // Convert mass to imperial
            // (Units are: lbs of water per square feet of pipe area)
            // (lb/gal for water is 8.34
            double dAreaInFtSquared = 0.7853975 * dPipeID * dPipeID / 144;

            // Mass per sq ft is lbs of water per linear ft of pipe
            double dMassPerSqFtInLbsOfWater = 0.7853981633974483 * ((dPipeOD * dPipeOD) - (dPipeID * dPipeID)) / 144 *
                                              (oSegment.PipeType.DensityImperial) *
                                              oSegment.PipeType.SpecificHeat.ConvertSpecificHeatToImperial(
                                                  oSegment.Unit.GeneralMetric);

            // Dmass is lbs of process liquid per linear ft of pipe
            dMass = dAreaInFtSquared * procFluid.DensityImperial;

            // Declare initial temperature values for looping purposes
            dStartTemp = oSegment.Circuit.HeatUpInitialTempImperial;
            // Same stepping as the parallel form: one-degree increments from the start value, plus
            // a fractional remainder.
            dEndTemp = oSegment.Circuit.HeatUpFinalTempImperial;
            double dTem1 = dStartTemp;
            double dTem2 = dStartTemp + 1;
            bool bRemainderStepped = false;

            // HeatUpCoolDownPoint start condition
            lstHeatUpPoints.Add(new HeatUpCoolDownPoint
            {
                IsPhaseChangePoint = false,
                Temperature = dStartTemp,
                Time = 0
            });

            // Calculate the time to heat up for each degree temperature, adding onto the time for previous degree
            // Note the first tuple of Time = 0, Temp = dStartTemp has already been written to lstHeatUpPoints collection
            do
            {
                double dAdjustedHeatOfTransition = 0;
                double dTransitionPoint = 0;
                bool   bPhaseChangePointFound = false;

                // The boiling check below runs after this and wins if both points fall in the same
                // step.
                if (procFluid.MeltingPointImperial != null)
                {
                    if (dTem1 <= procFluid.MeltingPointImperial)
                    {
                        if (dTem2 > (double)procFluid.MeltingPointImperial)
                        {
                            if (procFluid.HeatOfFusionImperial == null)
                            {
                                throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfFusion_Text);
                            }
                            dAdjustedHeatOfTransition = (double)procFluid.HeatOfFusionImperial;
                            dTransitionPoint = (double)procFluid.MeltingPointImperial;
                            bPhaseChangePointFound = true;
                        }
                    }
                }

                if (procFluid.BoilingPointImperial != null)
                {
                    if (dTem1 <= procFluid.BoilingPointImperial)
                    {
                        if (dTem2 > procFluid.BoilingPointImperial)
                        {
                            if (procFluid.HeatOfVaporizationImperial == null)
                            {
                                throw new GalviniaBaseException(ExternalMessages.UI_Message_MissingHeatOfVaporization_Text);
                            }
                            dAdjustedHeatOfTransition = (double)procFluid.HeatOfVaporizationImperial;
                            dTransitionPoint = (double)procFluid.BoilingPointImperial;
                            bPhaseChangePointFound = true;
                        }
                    }
                }

                // Reused for the approach to the transition, the latent-heat hold, and the
                // remaining part of the degree.
                double dSecondsForThisIncrement;

                // If there is a phase change point between the dTem1 & dTem2 iteration limits
                if (bPhaseChangePointFound)
                {
                    // Calculate the time to heat up to the phase change point temperature
                    dSecondsForThisIncrement = GetCableHeatUpTime(dTem1,
                                                                         dTransitionPoint, 
                                                                         oSegment, 
                                                                         oCalcs, 
                                                                         dMass,
                                                                         procFluid.SpecificHeatImperial,
                                                                         dMassPerSqFtInLbsOfWater);

                    // Build the second point in the StartTemp to EndTemp continuum
                    lstHeatUpPoints.Add(new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature        = dTransitionPoint,
                        Time               = lstHeatUpPoints.Last().Time + dSecondsForThisIncrement
                    });

                    // Calculate the amount of heat needed to melt, or boil, the process liquid

                    // Calculate the cable watt loss
                    double dWattLoss = Heatloss.CalculateInsulationHeatLoss(oCalcs, dTransitionPoint) * 3.413; // btu/hr

                    // Determine the cable output at the melt/boil point temperature
                    oCalcs.CableOutputBottomOfWindowImperial =
                        CalculateCableOutputBottomOfWindowImperial(oSegment, oCalcs, dTransitionPoint);

                    // BTU/hr of heat available to melt or boil the process liquid
                    double dBtuPerHrToTempLiquid = (oCalcs.CableOutputBottomOfWindowImperial * 3.413 *
                                                  oCalcs.PipeTraceRatio) - dWattLoss;

                    // Calculate the Heat Up time to melt - Compensating for the heat retained in the process liquid as it undergoes a phase change
                    // dAdjustedHeatOfTransition: heat to change the liquid per lb at the melting, or boiling, temperature
                    // dWattLoss: Loss of cable output (enduring) in Btu/hr at the melt, or boiling, temperature per linear ft of cable
                    // dBtuPerHrToTempLiquid: Btu/hr heat available to transfer to the process liquid - output of the cable at the liquid melt temp - loss
                    dSecondsForThisIncrement = dMass * dAdjustedHeatOfTransition / dBtuPerHrToTempLiquid;

                    // Second point at the same temperature records the end of the phase change.
                    lstHeatUpPoints.Add(new HeatUpCoolDownPoint
                    {
                        IsPhaseChangePoint = true,
                        Temperature        = dTransitionPoint,
                        Time               = lstHeatUpPoints.Last().Time + dSecondsForThisIncrement
                    });

                    //added for stopping exactly 0.9999 of a degree increments
                    dTem1 = dTransitionPoint;
                }

                // After a transition dTem1 was moved to the transition point, so this step covers
                // only the remaining fraction of the degree.
                dSecondsForThisIncrement = GetCableHeatUpTime(dTem1,
                                                              dTem2,
                                                              oSegment,
                                                              oCalcs,
                                                              dMass, 
                                                              procFluid.SpecificHeatImperial,
                                                              dMassPerSqFtInLbsOfWater);

                lstHeatUpPoints.Add(new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature        = dTem2,
                    Time               = lstHeatUpPoints.Last().Time + dSecondsForThisIncrement
                });

                // dTem1 is recomputed from dTem2 so steps stay exactly one degree apart after a
                // shortened transition step.
                dTem2++;
                dTem1 = dTem2 - 1;
                // A fractional remainder is stepped once more, as in the parallel form.
                if (!bRemainderStepped && dTem1 < dEndTemp && dTem2 > dEndTemp)
                {
                    dTem2 = dEndTemp;
                    bRemainderStepped = true;
                }

            } while (dTem2 <= dEndTemp);

            // Check that the temperature end point in this segment loop was equal to the circuits end point
            if (dTem2 - 1 != dEndTemp && !bRemainderStepped)
            {

                // Needs to trap for a case of 33 to 34 instead of 33.00001 à 33.99999 (i.e. == circuit end point)
                double dSecondsForLeftoverPoint = GetCableHeatUpTime(dTem2 - 1,
                                                                     dEndTemp, 
                                                                     oSegment, 
                                                                     oCalcs, 
                                                                     dMass,
                                                                     procFluid.SpecificHeatImperial,
                                                                     dMassPerSqFtInLbsOfWater);

                // The last point is placed exactly at the circuit final temperature.
                lstHeatUpPoints.Add(new HeatUpCoolDownPoint
                {
                    IsPhaseChangePoint = false,
                    Temperature        = dEndTemp,
                    Time               = lstHeatUpPoints.Last().Time + dSecondsForLeftoverPoint
                });
            }

            // Replaces any earlier point list on oCalcs.
            oCalcs.HeatUpPoints = lstHeatUpPoints;
        }

        /// <summary>
        /// Time for one temperature step: heat capacity of fluid plus pipe wall times the step
        /// size, divided by net heat input, with cable output and loss taken at the mean
        /// temperature of the step. A non-positive net input gives a non-positive or infinite time.
        /// </summary>
        protected double GetCableHeatUpTime(double dStartTemp, double dEndTemp, Segment oSegment, Calculations oCalcs,
            double dProductMass, double dProductSpecificHeat, double dQPrimePipe)
        {
            // 2. Calculate the heat losses across the temp range
            // * Insulation material
            // * Inner and outer sheath thicknesses
            // * Heat Sink factors for the pipe and product
            // * External factors - Pipe is... above ambient temp

            // 3. Calculate wattage per 1 deg final process temp rise
            // Cable output in watts per foot Minus Q' (total heat loss in Btu/hr·foot).
            // Q' = πK (T cable – T ambient) / Ln (Do/Di) /(C + R + S)
            // S (semiempirical sheath)
            // R (notranisive Resistance thermal)
            // C (conductive resistance)

            // 3.1 Calculate the total heat loss at the mean temperature between dStartTemp & dEndTemp
            double dTempAverage = (dStartTemp + dEndTemp) * 0.5;
            // The factor 3.413 converts watts to Btu/hr.
            double dWattLoss = Heatloss.CalculateInsulationHeatLoss(oCalcs, dTempAverage) * 3.413; // btu/hr

            // 3.2 Calculate available watts for the 1 deg temp rise
            // Requires the cable output at the PipeTempGoal (mean temperature) to account for temperature derating at higher temperatures
            // For self reg cables remains constant
            // For constant watt cables will increase at higher temperatures
            double dWattsAvailableFor1DegTempRise = (CalculateCableOutputBottomOfWindowImperial(oSegment, oCalcs, dTempAverage) * 3.413 * oCalcs.PipeTraceRatio) -
                                                    dWattLoss;


            // 4. Calculate wattage per 1 deg final process temp rise
            // Wattage required = (Mass * SpecificHeat) + Q', where Q' is the mass per flin ft of pipe
            // Time = Watts required / Watts available per second
            return ((dProductMass * dProductSpecificHeat) + dQPrimePipe) * (dEndTemp - dStartTemp) /
                   dWattsAvailableFor1DegTempRise;
        }

        /// <summary>
        /// Parallel form: cable output is summed over every heater set whose calcs contain the
        /// segment, while insulation loss is taken once from the first matching calcs.
        /// </summary>
        protected double GetCableHeatUpTime(double dStartTemp, double dEndTemp, Segment oSegment, 
            List<HeaterSetSegmentList> oHeaterSetSegments,
            double dProductMass, double dProductSpecificHeat, double dQPrimePipe)
        {
            // Parallel cable heat up - the output of all heater sets feeding this segment is summed
            Segment oTempSegment = oSegment;

            // 2. Calculate the heat losses across the temp range
            // * Insulation material
            // * Inner and outer sheath thicknesses
            // * Heat Sink factors for the pipe and product
            // * External factors - Pipe is... above ambient temp

            // 3. Calculate wattage per 1 deg final process temp rise
            // Cable output in watts per foot Minus Q' (total heat loss in Btu/hr·foot).
            // Q' = πK (T cable – T ambient) / Ln (Do/Di) /(C + R + S)
            // S (semiempirical sheath)
            // R (notranisive Resistance thermal)
            // C (conductive resistance)

            // 3.1 Calculate the total heat loss at the mean temperature between dStartTemp & dEndTemp
            double dTempAverage = (dStartTemp + dEndTemp) * 0.5;

            // First throws if no heater set contains this segment.
            double dWattLoss = Heatloss.CalculateInsulationHeatLoss(
                                    oHeaterSetSegments.SelectMany(hs => hs.SegmentCalcs)
                                         .Where(sc => sc.Key.Equals(oTempSegment))
                                         .Select(sc => sc.Value)
                                         .First(),
                                    dTempAverage) * 3.413; // btu/hr

            // 3.2 Calculate available watts for the 1 deg temp rise
            // Requires the cable output at the PipeTempGoal (mean temperature) to account for temperature derating at higher temperatures
            // Also takes into account parallel inputs

            int nNumberOfHeaterSetsForCktSeg =
                                    oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs)
                                                 .Where(sc => sc.Key.Equals(oTempSegment))
                                                 .First().Value.TraceRatioPerHeaterSet;

            // The summed output is also multiplied by the trace ratio of the first matching heater
            // set.
            double dOutputBottomOfWindow = CalculateParallelCableOutputBottomOfWindowImperial(
                                            oSegment, dTempAverage, oHeaterSetSegments) * 3.413 *
                                          nNumberOfHeaterSetsForCktSeg;

            // For self reg cables remains constant
            // For constant watt cables will increase at higher temperatures
            double dWattsAvailableFor1DegTempRise = dOutputBottomOfWindow - dWattLoss;


            // 4. Calculate wattage per 1 deg final process temp rise
            // Wattage required = (Mass * SpecificHeat) + Q', where Q' is the mass per flin ft of pipe
            // Time = Watts required / Watts available per second
            return ((dProductMass * dProductSpecificHeat) + dQPrimePipe) * (dEndTemp - dStartTemp) /
                   dWattsAvailableFor1DegTempRise;
        }

        /// <summary>
        /// Sums bottom-of-window output over all heater sets holding this segment; returns zero if
        /// none do.
        /// </summary>
        protected double CalculateParallelCableOutputBottomOfWindowImperial(Segment oSegment, double dTempAvg, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            double nTotalOutput = 0;
            foreach (HeaterSetSegmentList oHeaterSetSegmentList in oHeaterSetSegments)
            {
                if (oHeaterSetSegmentList.SegmentCalcs.Keys.Contains(oSegment))
                {
                    // Each heater set is evaluated with its own calcs object for the same segment.
                    ParcableCalculations oSegCalcs = oHeaterSetSegmentList.SegmentCalcs[oSegment];
                    nTotalOutput += CalculateCableOutputBottomOfWindowImperial(oSegment, oSegCalcs, dTempAvg);
                }
            }

            return nTotalOutput;
        }

        /// <summary>
        /// Pure virtual method to calculate the connections heat up time.
        /// </summary>
        /// <param name="oSegment"></param>
        /// <returns></returns>
        protected abstract IList<IHeatUpCoolDownPoint> CalculateSegmentHeatUpTime(Segment oSegment);

        /// <summary>
        /// Pure virtual method to calculate the output in btu/hr at an input temperature.
        /// </summary>
        /// <param name="oSegment"></param>
        /// <param name="oInputCalcs"></param>
        /// <param name="dTemperatureImperialAtWhichToCalculateOutput"></param>
        /// <returns></returns>
        protected abstract double CalculateCableOutputBottomOfWindowImperial(Segment oSegment, 
            Calculations oInputCalcs, 
            double dTemperatureImperialAtWhichToCalculateOutput);

    }
}
