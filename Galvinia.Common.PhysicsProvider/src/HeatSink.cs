using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
    internal abstract class HeatSink
    {
        /// <summary>
        /// Converts a power in watts into the cable length, per heater set, that supplies that
        /// power at the given segment voltage. Both the per-heat-sink paths and the
        /// additional-power-required path go through this method.
        /// </summary>
        protected abstract double CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial(double dSegmentVoltage, double dSpecifiedPower, Calculations oCalcs);

        /// <summary>
        /// Builds the allowance and heat loss for one segment heat sink, taken per heater set and
        /// per heat sink. The per-heat-sink figures are not multiplied by Quantity. A null heat
        /// sink or pipe property throws before anything is read.
        /// </summary>
        internal SegmentHeatSinkOutputDesign GetHeatSinkOutputDesign(SegmentHeatSink oSegmentHeatSink, double dSegmentVoltage, Calculations oCalcs)
        {
            if (oSegmentHeatSink == null || oSegmentHeatSink.HeatSinkPipeProperty == null)
                throw new ArgumentNullException("oSegmentHeatSink", "oSegmentHeatSink.HeatSinkPipeProperty cannot be null.");

            var eHeatSinkType = oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue;
            var eCalculationType = (e_HeatSinkCableCalculation)oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkCableCalculation.ID;
            bool bMetricPipe = oSegmentHeatSink.Segment.Circuit.Project.Unit.PipeMetric;
            double dNominalPipeSize = oSegmentHeatSink.Segment.PipeSize.NominalDiameter;
            // The unit suffix follows the project pipe setting, so this text can read "mm" in
            // spite of its name. It is used only in error messages.
            string sNominalPipeInEnglishUnits = dNominalPipeSize.ToString(CultureInfo.CurrentCulture) + (bMetricPipe ? "mm" : "in");
            string sHeatSinkName = oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName;
            var oHeatSinkPipeProperty = oSegmentHeatSink.HeatSinkPipeProperty;

            //this is the result that will be returned from this method.
            SegmentHeatSinkOutputDesign oResult = new SegmentHeatSinkOutputDesign(oSegmentHeatSink) { AllocationPerHeatSinkImperial = 0, HeatLossPerHeatSinkImperial = null, AllocationPerHeaterSetImperial = 0, HeatLossPerHeaterSetImperial = null };//allocations start at zero, heat losses are not set.

            string sCalculationType;
            string sTrace1 = "{0} for heat sink type {1} {2}, per heater set allowance of {3}";
            string sTrace2 = "{0} for heat sink type {1} {2}, per heat sink allowance of {3}";
            // A given heater length is already a cable length, so this path skips the
            // power-to-length conversion that every other calculation type uses.
            if (eCalculationType == e_HeatSinkCableCalculation.SpecifyHeaterLength)
            {
                double? dHeaterLength = oHeatSinkPipeProperty.HeaterLengthImperial;
                if (!dHeaterLength.HasValue)
                    throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NoMatchingHeatSinkCableAllowance_FORMAT, sNominalPipeInEnglishUnits, sHeatSinkName));

                sCalculationType = "heater length specified";
                // Splits the length evenly over heater sets. For example, 6 ft over 3 sets gives 2
                // ft per set before the trace ratio and multiplier. A NumberOfHeaterSets of zero
                // would give infinity here.
                double dBaseAllowance = dHeaterLength.Value / oCalcs.NumberOfHeaterSets;
                dBaseAllowance *= oSegmentHeatSink.Segment.Circuit.Project.HeatSinkAllocationPerPass ? oCalcs.TraceRatioPerHeaterSet : 1;//Trace Ratio accounted for multi-pass.
                dBaseAllowance *= (double)oSegmentHeatSink.AllocationMultiplier;//The optional allocation multiplier will allow reducing the allocation (default is 1.0).

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, sTrace1, "CalculateHeatSinkAllowanceImperial", eHeatSinkType, sCalculationType, dBaseAllowance));

                oResult.AllocationPerHeaterSetImperial = dBaseAllowance;//This is per set but for parallel there is no difference between set or whole because there is only one set.
                // The per heat sink value starts from the undivided length, so it is
                // NumberOfHeaterSets times the per set value. This matches the relation used on
                // the power path below.
                double dHeatSinkAllocation = dHeaterLength.Value;//This one is by heat sink not by heater sets.
                dHeatSinkAllocation *= oSegmentHeatSink.Segment.Circuit.Project.HeatSinkAllocationPerPass ? oCalcs.TraceRatioPerHeaterSet : 1;//Trace Ratio accounted for multi-pass.
                dHeatSinkAllocation *= (double)oSegmentHeatSink.AllocationMultiplier;//The optional allocation multiplier will allow reducing the allocation (default is 1.0).
                oResult.AllocationPerHeatSinkImperial = dHeatSinkAllocation;

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, sTrace2, "CalculateHeatSinkAllowanceImperial", eHeatSinkType, sCalculationType, oResult.AllocationPerHeatSinkImperial));

                return oResult;
            }
            else//Need to get the heatloss of the heat sink and get the parcable of the circuit.
            {
                double dHeatLossOrPowerToUseImperial;
                switch (eCalculationType)
                {
                    case e_HeatSinkCableCalculation.SpecifyPower://user specified the power to use.

                        double? dTotalWatts = oHeatSinkPipeProperty.TotalWatts;
                        if (!dTotalWatts.HasValue)
                            throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NoMatchingHeatSinkPower_FORMAT, sNominalPipeInEnglishUnits, sHeatSinkName));

                        sCalculationType = "match specified power";
                        dHeatLossOrPowerToUseImperial = dTotalWatts.Value;
                        break;
                    case e_HeatSinkCableCalculation.SpecifyEquivalentPipeLength://User specified the equivalent length of pipe to use as a heat sink.
                        double? dEquivalentPipeLengthImperial = oHeatSinkPipeProperty.EquivalentPipeLengthImperial;
                        if (!dEquivalentPipeLengthImperial.HasValue)
                            throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NoMatchingHeatSinkPipeLength_FORMAT, sNominalPipeInEnglishUnits, sHeatSinkName));

                        sCalculationType = "specify equivalent pipe length";
                        //Get the Q for the diameter of the pipe for calculation.
                        dHeatLossOrPowerToUseImperial = dEquivalentPipeLengthImperial.Value * oCalcs.HeatLossImperial;
                        break;
                    case e_HeatSinkCableCalculation.CalculateHeatLoss://User wants this application to calculate the heat.
                        sCalculationType = "calculate heat sink allowance";
                        // Only valves and supports have a heat loss model. Any other type throws,
                        // even when the calculation type is supported.
                        switch (oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue)
                        {
                            case e_HeatSinkType.Valve:
                                dHeatLossOrPowerToUseImperial = CalculateHeatLossForValves(oSegmentHeatSink, dNominalPipeSize, bMetricPipe, oHeatSinkPipeProperty, oCalcs);
                                break;
                            case e_HeatSinkType.Support:
                                dHeatLossOrPowerToUseImperial = CalculateHeatLossForSupports(oSegmentHeatSink, dNominalPipeSize, bMetricPipe, oHeatSinkPipeProperty, oCalcs);
                                break;
                            default:
                                throw new GalviniaBaseException(
                                    string.Format(
                                        CultureInfo.CurrentCulture,
                                        ExternalMessages.EX_HeatSinkCableCalculationIsNotSupported,
                                        eCalculationType.GetLocalizedDescription())
								   );
                        }
                        break;
                    default:
                        throw new GalviniaBaseException(
                                    string.Format(
                                        CultureInfo.CurrentCulture,
                                        ExternalMessages.EX_HeatSinkCableCalculationIsNotSupported,
                                        eCalculationType.GetLocalizedDescription())
                                    );
                }
                // On this path the trace ratio and allocation multiplier are never applied, unlike
                // the heater-length path.
                double dBaseAllowance = CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial(dSegmentVoltage, dHeatLossOrPowerToUseImperial, oCalcs);
                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, sTrace1, "CalculateHeatSinkAllowanceImperial", eHeatSinkType, sCalculationType, dBaseAllowance));
                oResult.AllocationPerHeaterSetImperial = dBaseAllowance;

                // The heat loss is split evenly over heater sets. The per heat sink allocation is
                // rebuilt as sets times the per set value, so it always equals sets × per set.
                oResult.HeatLossPerHeaterSetImperial = dHeatLossOrPowerToUseImperial / oCalcs.NumberOfHeaterSets;
                oResult.AllocationPerHeatSinkImperial = oCalcs.NumberOfHeaterSets * dBaseAllowance;
                oResult.HeatLossPerHeatSinkImperial = dHeatLossOrPowerToUseImperial;

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, sTrace2, "CalculateHeatSinkAllowanceImperial", eHeatSinkType, sCalculationType, oResult.AllocationPerHeatSinkImperial));

                return oResult;
            }
        }

        /// <summary>
        /// Get the total heat sink allowance for the specified heat sink type.  This value is for a single heater set not the whole circuit.
        /// </summary>
        /// <param name="oSegment">A Galvinia Segment</param>
        /// <param name="eHeatSinkType">A heat sink type</param>
        /// <param name="dSegmentVoltage">The segment voltage to use for calculation.</param>
        /// <param name="oCalcs">The calculations object.</param>
        /// <returns>The heat sink allowance for a single heater set.</returns>
        internal double CalculateHeatSinkAllowanceTotalForHeatSinkTypeImperial(Segment oSegment, e_HeatSinkType eHeatSinkType, double dSegmentVoltage, Calculations oCalcs)
        {
            double dAllowance = 0.0;
            var filteredSegmentHeatSinks = oSegment.SegmentHeatSinks.Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.ID == (int)eHeatSinkType);

            Trace.Indent();
            foreach (var shs in filteredSegmentHeatSinks)
            {
                var result = GetHeatSinkOutputDesign(shs, dSegmentVoltage, oCalcs);
                dAllowance += result.AllocationPerHeaterSetImperial * shs.Quantity;
            }
            Trace.Unindent();
            return dAllowance;
        }

        /// <summary>
        /// Return the allowance for the cable that will be added for additional power required.
        /// </summary>
        /// <param name="oSegment">A Galvinia Segment</param>
        /// <param name="dSegmentVoltage">The segment voltage to use for calculation.</param>
        /// <param name="oCalcs">The calculations object.</param>
        /// <returns></returns>
        internal double CalculateAllowanceForAdditionalPowerRequiredImperial(Segment oSegment, double dSegmentVoltage, Calculations oCalcs)
        {
            //Add in the PAR(powerrequired) if it exists. For backwards compatibility, AdditionalPowerRequired is nullable.
            if (oSegment.AdditionalPowerRequired.HasValue)
            {
                // Zero or negative values add no cable. A null value, kept for older data, behaves
                // the same as zero.
                if (oSegment.AdditionalPowerRequired.Value > 0)
                    return CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial(dSegmentVoltage, oSegment.AdditionalPowerRequired.Value, oCalcs);
            }
            return 0.0;
        }

        /// <summary>
        /// Calculate the pipe power with heat sinks based on material and whether the support is notched or not.
        /// </summary>
        /// <param name="oSegmentHeatSink">The HeatSink.</param>
        /// <param name="dNominalPipeSize">The nominal pipe diameter.</param>
        /// <param name="bMetricPipe">A boolean indicating whether the pipe is metric.</param>
        /// <param name="oHeatSinkPipeProperty">A HeatSinkPipeProperty instance.</param>
        /// <param name="oCalcs">The calculations object.</param>
        /// <returns></returns>
        private static double CalculateHeatLossForSupports(SegmentHeatSink oSegmentHeatSink, double dNominalPipeSize, bool bMetricPipe, HeatSinkPipeProperty oHeatSinkPipeProperty, Calculations oCalcs)
        {
            List<string> lstValuesNotSpecified = new List<string>();
            if (!oHeatSinkPipeProperty.FinThermalConductivityImperial.HasValue)
                lstValuesNotSpecified.Add(ExternalMessages.DB_HeatSinkHeatLossParam_ThermalConductivity);
            // Support length, thickness and notch dimensions are not checked. Only conductivity is
            // checked, so a missing value among those throws when .Value is read.
            CheckRequiredParameters(dNominalPipeSize, bMetricPipe, oSegmentHeatSink, lstValuesNotSpecified);

            var oSegment = oSegmentHeatSink.Segment;
            var oCircuit = oSegment.Connection.Circuit;

            double dTotalInsulationThickness = oCalcs.ChosenInsulationThicknessImperial + (oSegment.NonPipeTouchingInsulationDimension?.ActualThicknessImperial ?? 0.0);

            double dTotalInsulationThicknessFeet = dTotalInsulationThickness.ConvertInchesToFeet();
            double dCrossSectionArea = oHeatSinkPipeProperty.SupportLengthImperial.Value.ConvertInchesToFeet() * oHeatSinkPipeProperty.SupportThicknessImperial.Value.ConvertInchesToFeet();

            //Step 2 find term 1. Need to find h... the watts /ft/degree.
            var term1 = oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * dCrossSectionArea / (dTotalInsulationThicknessFeet - (oHeatSinkPipeProperty.HeatSink.IsNotchedSupport ? oHeatSinkPipeProperty.NotchDepthImperial.Value.ConvertInchesToFeet() : 0));

            // The film coefficient depends only on whether there is wind, not on its speed.
            double h = oSegment.Connection.WindImperial > 0d ? 6d : 2.5d;  //Stanton single wind: high wind speed when there is wind, otherwise low wind speed(sustained wind). Stanton,E 1913,”The heat Loss from a Cylider in a Current of Air.”Proceedings of the Royal Society,(series A),v.89,pp338-344
            double perimeter = 2.0 * oHeatSinkPipeProperty.SupportLengthImperial.Value.ConvertInchesToFeet() + 2.0 * oHeatSinkPipeProperty.SupportThicknessImperial.Value.ConvertInchesToFeet();

            double term2 = Math.Sqrt(h * perimeter * oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * dCrossSectionArea);

            Trace.Indent();
            TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} calculated total insulation thickness: {1}, cross sectional area (ft.): {2}, term1: {3}, heat transfer coef: {4}, perimeter: {5}, term2: {6}",
                                                            nameof(CalculateHeatLossForSupports) + ":",
                                                            dTotalInsulationThicknessFeet,
                                                            dCrossSectionArea,
                                                            term1,
                                                            h,
                                                            perimeter,
                                                            term2));
            double dResult;
            if (!oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.IsNotchedSupport)  //Not Notched
            {
                //Support Fins with Rectangular Cross Sections
                var numerator = term1 * oCircuit.MaintenanceTempImperial + term2 * oSegment.Connection.MinAmbientTempImperial;
                var denominator = term1 + term2;
                var EdgeStemTemp = (numerator / denominator);
                dResult = (term2 * (EdgeStemTemp - oSegment.Connection.MinAmbientTempImperial)) / 3.413;  //answer is total load in watts. 3.413 is not converting btus to watts because this is an equation.

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} Un-Notched Support, calculated numerator {1}, denominator: {2}, edge stem temp. {3}, total load in watts {4}",
                                                            nameof(CalculateHeatLossForSupports) + ":",
                                                            numerator, denominator, EdgeStemTemp, dResult));
            }
            else  //Notched
            {
                // Conduction below the notch uses only the part of the support length outside the
                // notch.
                double fAreaConductionNotched = (oHeatSinkPipeProperty.SupportLengthImperial.Value.ConvertInchesToFeet() - oHeatSinkPipeProperty.NotchLengthImperial.Value.ConvertInchesToFeet()) * oHeatSinkPipeProperty.SupportThicknessImperial.Value.ConvertInchesToFeet();
                double term3 = oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * fAreaConductionNotched / (oHeatSinkPipeProperty.NotchDepthImperial.Value.ConvertInchesToFeet());

                double fAreaNotch = oHeatSinkPipeProperty.NotchLengthImperial.Value.ConvertInchesToFeet() * oHeatSinkPipeProperty.SupportThicknessImperial.Value.ConvertInchesToFeet();

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} Notched support, calculated cross sectional area of conduction (ft.): {1}, cross sectional area of convection (ft.) {2}",
                                                          nameof(CalculateHeatLossForSupports) + ":",
                                                          fAreaConductionNotched,
                                                          fAreaNotch));

                var term4 = 2.3 * fAreaNotch; //instructions say 2.3 but the formula has 2.5.
                // term5 corrects the combined conductance for the notch path. It is used as a
                // divisor in term7.
                var term5 = (1 - ((Math.Pow(term1, 2.0)) / ((term1 + term2) * (term1 + term2 + term3 + term4))));
                var term9 = term1 * term2 / (term1 + term2);  //reducing the heat conduction of the member to infinity formula.

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} Notched support, calculated term3: {1}, term4: {2}, term5: {3}",
                                                          nameof(CalculateHeatLossForSupports) + ":",
                                                          term3, term4, term5));

                var term6 = (term3 + term4);
                var term7 = (term9 * oSegment.Connection.MinAmbientTempImperial + term6 * oCircuit.MaintenanceTempImperial) / ((term1 + term2 + term3 + term4) * term5);
                var term8 = oCircuit.MaintenanceTempImperial - term7;//tubulation temp different;
                // The notch conduction and notch convection both act on the same temperature
                // difference term8.
                dResult = ((term3 * term8) + (term4 * term8)) / 3.413;//answer is total load in watts. 3.413 is not converting btus to watts because this is an equation.

                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} Notched support, calculated maintenance temp. coef: {1}, temp. of support at depth of notch {2}, temp. diff {3}, total load in watts: {4}",
                                                          nameof(CalculateHeatLossForSupports) + ":",
                                                          term6, term7, term8, dResult));
            }

            // SafetyFactor is a percentage. For example, 10 turns 50 W into 55 W.
            if (oSegmentHeatSink.Segment.SafetyFactor.HasValue)
                return dResult * (1.0 + oSegmentHeatSink.Segment.SafetyFactor.Value / 100.0);
            return dResult;
        }

        /// <summary>
        /// Calculate the pipe power with heat sinks based on material.  Heat sinks are valves.
        /// </summary>
        /// <param name="oSegmentHeatSink">The HeatSink.</param>
        /// <param name="dNominalPipeSize">"The nominal pipe diameter",</param>
        /// <param name="bMetricPipe">"A boolean indicating whether the pipe is metric",</param>
        /// <param name="oHeatSinkPipeProperty">A HeatSinkPipeProperty instance",</param>
        /// <param name="oCalcs">The calculations object</param>
        /// <returns></returns>
        private static double CalculateHeatLossForValves(SegmentHeatSink oSegmentHeatSink, double dNominalPipeSize, bool bMetricPipe, HeatSinkPipeProperty oHeatSinkPipeProperty, Calculations oCalcs) 
        {
            double dFlangeDiameter;
            List<string> lstValuesNotSpecified = new List<string>();  //for helping users know exactly what's missing from the heat loss of a valve calculation.
            if (!oHeatSinkPipeProperty.FaceToFaceDimensionImperial.HasValue)
                lstValuesNotSpecified.Add(ExternalMessages.DB_HeatSinkHeatLossParam_FaceToFace);
            if (!oHeatSinkPipeProperty.FlangeDiameterImperial.HasValue)
                lstValuesNotSpecified.Add(ExternalMessages.DB_HeatSinkHeatLossParam_FlangeDiameter);
            if (!oHeatSinkPipeProperty.StemDiameterImperial.HasValue)
                lstValuesNotSpecified.Add(ExternalMessages.DB_HeatSinkHeatLossParam_StemDiameter);
            if (!oHeatSinkPipeProperty.FinThermalConductivityImperial.HasValue)
                lstValuesNotSpecified.Add(ExternalMessages.DB_HeatSinkHeatLossParam_ThermalConductivity);
            CheckRequiredParameters(dNominalPipeSize, bMetricPipe, oSegmentHeatSink, lstValuesNotSpecified);

            Trace.Indent();
            

            //valves need a new diameter of an insulation that can accommodate the flange diameter of the valve.  Get new dimension:
            e_MillimetersOrInchesUnit eInsulationUnit = oSegmentHeatSink.Segment.PipeTouchingInsulationDimension.InsulationType.Unit.GetMillimetersOrInchesEnumForInsulation();
            e_MillimetersOrInchesUnit ePipeUnit = oHeatSinkPipeProperty.HeatSink.Unit.GetMillimetersOrInchesEnumForPipe();
            if (eInsulationUnit != ePipeUnit)
            {
                if (eInsulationUnit == e_MillimetersOrInchesUnit.Inches)
                {
                    //the dFlangeDiameterImperial is in mm but the insulation needs to be imperial. Convert to inches.
                    dFlangeDiameter = oHeatSinkPipeProperty.FlangeDiameterImperial.Value.ConvertImperialToProperUnitOfMeasure(eInsulationUnit);
                }
                else //the flange being in inches but the insulation in mm, use the metric 
                {
                    dFlangeDiameter = oHeatSinkPipeProperty.FlangeDiameterImperial.Value.ConvertImperialToProperUnitOfMeasure(eInsulationUnit);
                }
            }
            else //they are the same unit.
            {
                // When the units match, the non-imperial FlangeDiameter is read. Its null check
                // was made on FlangeDiameterImperial, not on this property.
                dFlangeDiameter = oHeatSinkPipeProperty.FlangeDiameter.Value;
            }

            var dThickness = oSegmentHeatSink.Segment.PipeTouchingInsulationDimension.Thickness;
            // Picks the thinnest, then narrowest, dimension of the segment's insulation type that
            // fits over the flange and is at least as thick as the current insulation.
            var oInsulationDimension = (
                                from id in oSegmentHeatSink.Segment.PipeTouchingInsulationType.InsulationDimensions
                                where id.ActualInnerDiameter >= dFlangeDiameter && id.Thickness >= dThickness
                                orderby id.Thickness, id.ActualInnerDiameter
                                select id
                               ).FirstOrDefault();

            //If the insulation size is 'standard', the insulation must also fit the channel of the cable
            if (oSegmentHeatSink.Segment.InsulationSize.EnumValue == e_InsulationSize.LineSized)
            {
                //Add the height of the channel
                double channelHeight = (oCalcs.SpiralRatio > 1d ? oCalcs.CableFamily.SpiralChannelHeight.Value : oCalcs.CableFamily.StandardChannelHeight).ConvertImperialToProperUnitOfMeasure(eInsulationUnit);

                // Traced pipes with a trace ratio above 1 get the channel height added twice.
                var dUpdatedDiameter = dFlangeDiameter + (oCalcs.PipeTraceRatio > 1 ? channelHeight * 2d : channelHeight);
                // This replaces the earlier lookup, so for standard insulation the flange-only
                // match is discarded.
                oInsulationDimension = (
                                    from id in oSegmentHeatSink.Segment.PipeTouchingInsulationType.InsulationDimensions
                                    where id.ActualInnerDiameter >= dUpdatedDiameter && id.Thickness >= dThickness
                                    orderby id.Thickness, id.ActualInnerDiameter
                                    select id
                                   ).FirstOrDefault();
            }

            //No insulation dimension is large enough for the flange diameter
            if (oInsulationDimension == null)
            {
                // The error is recorded on the calculations object before throwing, so callers
                // that catch the exception still see it.
                oCalcs.SetFormattedError(e_ErrorNumber.ERR_FAILED_HEATSINK, dFlangeDiameter.ToString(CultureInfo.CurrentCulture));
                throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NoInsulationLargeEnoughForHeatSink, oSegmentHeatSink.ToString(), dFlangeDiameter));
            }

            //the cable system only deals in imperial, so get the imperial dimensions.
            double dInsulationOuterDiameterImperial = oInsulationDimension.ActualOuterDiameter.ConvertToImperial(eInsulationUnit);
            double dInsulationInnerDiameterImperial = oInsulationDimension.ActualInnerDiameter.ConvertToImperial(eInsulationUnit);

            //Step 1 get the heat loss from the body.
            var dResistance = Heatloss.CalculateHeatLoss(oSegmentHeatSink.Segment.InsulationSize.EnumValue,
                                                               oSegmentHeatSink.Segment.PipeTouchingInsulationType, dInsulationOuterDiameterImperial, dInsulationInnerDiameterImperial,
                                                               oSegmentHeatSink.Segment.NonPipeTouchingInsulationType,
                                                               dInsulationOuterDiameterImperial + 2 * (oSegmentHeatSink.Segment.NonPipeTouchingInsulationDimension == null ? 0d : oSegmentHeatSink.Segment.NonPipeTouchingInsulationDimension.ActualThicknessImperial),
                                                               dInsulationOuterDiameterImperial, oSegmentHeatSink.Segment.Connection.Circuit.MaintenanceTempImperial, oSegmentHeatSink.Segment.Connection.MinAmbientTempImperial,
                                                               oSegmentHeatSink.Segment.Connection.WindImperial, oSegmentHeatSink.Segment.WeatherBarrier.Emissivity, out int intInnerIterations, out int intOuterIterations);
            // Iteration counts accumulate on the segment across every valve calculated, and are
            // never reset here.
            oSegmentHeatSink.Segment.InnerLayerConvergenceLoopCount += intInnerIterations;
            oSegmentHeatSink.Segment.OuterLayerConvergenceLoopCount += intOuterIterations;

            TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} found heatloss from the body: {1}W/ft using pipe touching outer insulation diameter: {2}in",
            "CalculateHeatLossForValves:",
                                                       dResistance,
                                                       dInsulationOuterDiameterImperial));

            //Step 2 get the heatloss for the stem.
            var dTotalInsulationThicknessFeet = (oCalcs.ChosenInsulationThicknessImperial + (oSegmentHeatSink.Segment.NonPipeTouchingInsulationDimension?.ActualThicknessImperial ?? 0.0)).ConvertInchesToFeet();

            // Double cannot hold this many digits, so the constant rounds to the same value as
            // Math.PI.
            const double pi = 3.1415926535897932384626433832792;

            double dArea = Convert.ToDouble((pi / 4) * Math.Pow(oHeatSinkPipeProperty.StemDiameterImperial.Value.ConvertInchesToFeet(), 2.0));
            double fCircumfrenceInFeet = pi * oHeatSinkPipeProperty.StemDiameterImperial.Value.ConvertInchesToFeet();

            double hs = GetStemFilmCoefficient(oHeatSinkPipeProperty.StemDiameterImperial.Value, oSegmentHeatSink.Segment.Connection.Circuit.MaintenanceTempImperial, oSegmentHeatSink.Segment.Connection.MinAmbientTempImperial, oSegmentHeatSink.Segment.Connection.WindImperial);

            TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} found total insulation thickness: {1}, cross sectional area: {2}, circumference: {3}, external film coeff: {4}",
            "CalculateHeatLossForValves:",
                                                       dTotalInsulationThicknessFeet,
                                                       dArea,
                                                       fCircumfrenceInFeet,
                                                       hs));

            //Heat transfer for insulated pipe with U shaped stem  Abbiss, C 1936,” insulation and heat transmission for pipes below the ground” Skin of the earth, vol. 11, no. 5, pp. 108 -I 10.  This is equation 3 they are talking about, which is the fin equation (actually Murray - L&NW rail road ”insulation and heat transmission for pipes below the ground”).
            //q(r)fin=sqrt(2kδhsπ D resistance) x (tbase - Tenv) / ((2W(3.41214)))

            //The hst is differnt from the h because you are dealing with heat transfer from pipe though a solid body and then into the surrondings.
            //2W(3.41214) is the correction term to turn this into watts.  from ashrae heat sink section 2. (9.9.16 in 2013 ASHRAE Handbook-Fundamentals.)

            var dSqRootTerm = Math.Sqrt(hs * fCircumfrenceInFeet * oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * dArea);
            // Conduction through the insulation to the stem. A total insulation thickness of zero
            // makes this infinite.
            var q = oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * dArea / dTotalInsulationThicknessFeet;
            var term2 = (q * oSegmentHeatSink.Segment.Connection.Circuit.MaintenanceTempImperial + dSqRootTerm * oSegmentHeatSink.Segment.Connection.MinAmbientTempImperial);
            var term1 = (q + dSqRootTerm);  //reducing the heat conduction of the member to infinity formula.

            TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} calculated sq. root term {1}, conduction term: {2}, base temperature: {3}°F",
            "CalculateHeatLossForValves:",
                                                       dSqRootTerm,
                                                       q,
                                                       term2 / term1));

            // The stem loss uses the same square-root term as dSqRootTerm, times the base
            // temperature rise above ambient.
            var dQStemInWatts = (Math.Sqrt(hs * fCircumfrenceInFeet * oHeatSinkPipeProperty.FinThermalConductivityImperial.Value * dArea) * (term2 / term1 - oSegmentHeatSink.Segment.Connection.MinAmbientTempImperial)) / 3.413;  //FinThermalConductivityInch is actually the heatsinksteel(k) which is found on the table called HEATSINKS, V.429-Young Associates

            //Step 3 total heat loss = dHeatLoss(For the body of the component) x faceToFace + heat loss for the stem.  
            var dFaceToFaceDimensionFeet = oHeatSinkPipeProperty.FaceToFaceDimensionImperial.Value.ConvertInchesToFeet();
            // Body loss in W/ft times length in ft gives watts. For example, 8 W/ft over 1.5 ft
            // gives 12 W.
            var dQBodyInWatts = Convert.ToDouble(dResistance) * dFaceToFaceDimensionFeet;
            var dDissipatedByHeatSink = dQStemInWatts + dQBodyInWatts;

            TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "{0} calculated QBody: {1}W, calculated QStem: {2}W, total load: {3}W",
            "CalculateHeatLossForValves:",
                                                      dQBodyInWatts,
                                                      dQStemInWatts,
                                                      dDissipatedByHeatSink));
            if (oSegmentHeatSink.Segment.SafetyFactor.HasValue)
                return dDissipatedByHeatSink * (1.0 + oSegmentHeatSink.Segment.SafetyFactor.Value / 100.0);
            return dDissipatedByHeatSink;
        }

        /// <summary>
        /// Throws one message listing every missing input at once, so the user sees them together
        /// rather than one per run.
        /// </summary>
        private static void CheckRequiredParameters(double dNominalPipeSize, bool bMetricPipe, SegmentHeatSink oSegmentHeatSink, List<string> lstNotSpecified)
        {
            if (lstNotSpecified.Any())
                throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_CannotCalculateHeatSinkHeatLoss_FORMAT, dNominalPipeSize.ToString(CultureInfo.CurrentCulture) + (bMetricPipe ? "mm" : "in"), oSegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName, string.Join(",", lstNotSpecified)));
        }

        /// <summary>
        /// Gets the stem film coefficient (h).
        /// </summary>
        /// <param name="dStemDiameterInches">The stem diameter (inches)</param>
        /// <param name="dMaintenanceTempF">The maintenance temp F</param>
        /// <param name="dMinAmbientTempF">The ambient temp F</param>
        /// <param name="dWind">The wind</param>
        /// <returns>Return the stem film coefficient</returns>
        private static double GetStemFilmCoefficient(double dStemDiameterInches, double dMaintenanceTempF, double dMinAmbientTempF, double dWind)
        {
            const double deWaardPiet = .27D; //for smaller dia, calm wind condition.  //deWaardPiet, U 1982,”Possibilites of Heat Loss form Small Diameter Piping,”M.S.c thesis, University of Groningen,Holland. HeatSinks, V.385-Young Associates

            var stemDiameterFeet = dStemDiameterInches / 12.0;

            // Wind is taken in mi/hr and converted to ft/hr for the Reynolds number.
            var subscriptASub = dWind * 5280.0;  //5280 converts mi/hr to ft/hr

            // If the maintenance temperature is below ambient, the base of Math.Pow is negative
            // and the result is NaN.
            if (dWind <= 0)
            {
                return deWaardPiet * Math.Pow((dMaintenanceTempF - dMinAmbientTempF) / stemDiameterFeet, .25); //Heat transfer from Uninsulated vertical pipes
            }

            double dFilmTemp = (dMaintenanceTempF + dMinAmbientTempF) * .5;

            var filmTempPow1 = dFilmTemp;
            var filmTempPow2 = Math.Pow(dFilmTemp, 2);
            var filmTempPow3 = Math.Pow(dFilmTemp, 3);

            //Heat Transfer From A Single Cylinder to the Wind
            //Air thermal conductivity
            double kThermalConductivity_Air = 0.039399989 + (6.8999929e-05 * filmTempPow1) - (5.9997703e-08 * filmTempPow2) + (2.4447414e-14 * filmTempPow3);

            //Air Thermal Diffusivity
            double aThermalDiffustivity_Air = 0.013 + (2.5000056e-05 * filmTempPow1) - (2.0000549e-08 * filmTempPow2) - (1.1117753e-14 * filmTempPow3);

            //Air Prandtl number
            double PrandtlNumber = 0.71799946 - (0.00018999659 * filmTempPow1) + (1.0001456e-06 * filmTempPow2) + (8.0005726e-09 * filmTempPow3);

            //Air Density
            double rhoDensity_Air = 2116.0 / (53.3 * (dFilmTemp + 460.0));

            double term1 = 0.0266 * aThermalDiffustivity_Air / stemDiameterFeet;

            var ReynoldsNumber = rhoDensity_Air * subscriptASub * (stemDiameterFeet / kThermalConductivity_Air);

            return term1 * Math.Pow(ReynoldsNumber, 0.805) * Math.Pow(PrandtlNumber, 0.333);
        }
    }
}
