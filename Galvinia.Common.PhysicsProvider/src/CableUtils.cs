/*
 * Derives heat-tracing inputs for a pipe segment in imperial units. Two closed-form methods give
 * wall heat-transfer coefficients for non-metallic pipe.
 * CalculateAdjustmentsForHazardousOrEquilibriumStates sets wind speed, design ambient, power
 * factor and supply voltage for the chosen calculation mode, and passes runaway cases to a private
 * helper that branches on class, division or zone, and standards agency. GetChannelDeratingFactor
 * picks a cable family's channel derating factor, and the convection-and-radiation method steps a
 * sheath temperature until surface loss matches cable output. Results flow back through return
 * values and ref or out parameters, with no shared fields.
 */
using System;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using System.Globalization;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// cable utilities
    /// </summary>
    internal static class CableUtils
    {
        #region Internal Methods

        /// <summary>
        /// Treats the wall and the tape side as two resistances in series: wall thickness over pipe
        /// conductivity, plus a fixed 0.1. It returns the reciprocal of their sum. Example: 0.2 /
        /// 0.1 gives 2, so the result is 1 / 2.1 ≈ 0.476. A zero conductivity makes the wall term
        /// infinite and the result 0.
        /// </summary>
        internal static double CalculateHeatTransferCoefficientForAluminumTapeAndNonMetallicPipe(
            Segment oSegment)
        {
            double dWallResistance = oSegment.PipeSize.WallThicknessImperial / oSegment.PipeType.ThermalConductivityImperial;

            return 1d / (dWallResistance + 0.1);
        }

        /// <summary>
        /// This uses the same series form as the aluminum-tape method, but the fixed term is 1/3
        /// instead of 0.1, so the same pipe gets a lower coefficient. With 0.2 / 0.1 = 2, the
        /// result is 1 / 2.333 ≈ 0.429.
        /// </summary>
        internal static double CalculateHeatTransferCoefficientForFixedTapeOrBandingAndNonMetallicPipe(
            Segment oSegment)
        {
            return 1d / ((1d / 3d) + (oSegment.PipeSize.WallThicknessImperial / oSegment.PipeType.ThermalConductivityImperial));
        }

        /// <summary>
        /// CalculateAdjustmentsForHazardousOrEquilibriumStates calculates the adjustments for hazardous or equilibrium states.
        /// </summary>
        internal static void CalculateAdjustmentsForHazardousOrEquilibriumStates(Segment oSegment,
            bool bRunawayCalculation, bool bMinimumAmbientCalculation, ref double dVoltage,
            out double dWindSpeedImperial,
            out double dMinimumAmbientTemperatureImperial, out double dPowerAdjustmentFactor)
        {
            Circuit oCircuit = oSegment.Connection.Circuit;
            
            e_TemperatureControl showTemperatureControlType = oCircuit.TemperatureControlType.EnumValue;

            Trace.Indent();

            // These defaults are the connection's wind and minimum ambient, with a power factor of
            // 1. The caller receives them unchanged when only bMinimumAmbientCalculation is true,
            // or when the control type is not listed in the switch; in those cases dVoltage is
            // left as passed.
            dWindSpeedImperial = oSegment.Connection.WindImperial;
            dMinimumAmbientTemperatureImperial = oSegment.Connection.MinAmbientTempImperial;
            dPowerAdjustmentFactor = 1;

            // In the equilibrium case, every listed control type sets wind to zero and replaces
            // the minimum ambient with a value that depends on the control type.
            if (!bRunawayCalculation && !bMinimumAmbientCalculation)
            {
                switch (showTemperatureControlType)
                {
                    case e_TemperatureControl.GroundMonitoring:
                        dWindSpeedImperial = 0;
                        // .Value requires the circuit's sensing setpoint to be set.
                        dMinimumAmbientTemperatureImperial = oCircuit.AmbientSensingSetpointImperial.Value;
                        break;
                    case e_TemperatureControl.Ambient:
                        dWindSpeedImperial = 0;
                        dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                        break;
                    case e_TemperatureControl.AmbientSensed:
                        dWindSpeedImperial = 0;
                        // If the maximum ambient already reaches the setpoint, the setpoint itself
                        // is used and power drops straight to the 0.2 floor.
                        if (oSegment.Connection.MaxAmbientTempImperial >= oCircuit.AmbientSensingSetpointImperial)
                        {
                            dMinimumAmbientTemperatureImperial = oCircuit.AmbientSensingSetpointImperial.Value;
                            dPowerAdjustmentFactor = 0.2;
                        }
                        else
                        {
                            dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                            // This is the share of the span from minimum ambient to setpoint that
                            // lies above the maximum ambient. Example: with setpoint 50 and min
                            // -20, a max of 0 gives 50 / 70 ≈ 0.714. A max of 40 gives 10 / 70 ≈
                            // 0.143, which the check below raises to 0.2.
                            dPowerAdjustmentFactor = (oCircuit.AmbientSensingSetpointImperial.Value - oSegment.Connection.MaxAmbientTempImperial) / (oCircuit.AmbientSensingSetpointImperial.Value - oSegment.Connection.MinAmbientTempImperial);
                            if (dPowerAdjustmentFactor < 0.2)
                            {
                                dPowerAdjustmentFactor = 0.2;
                            }
                        }
                        break;
                    default:
                        break;
                }

                TracePhysicsHelper.TraceInvariant(
                    string.Format(CultureInfo.InvariantCulture,
                    "{0} not runaway calculation, not min ambient calculation, temperature control type: {1}, wind speed: {2}, power adj. factor {3}, min. ambient temp: {4}",
                    "CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates:", showTemperatureControlType,
                    dWindSpeedImperial, dPowerAdjustmentFactor, dMinimumAmbientTemperatureImperial));

            }
            else if (bRunawayCalculation)
            {
                // Runaway takes precedence even when bMinimumAmbientCalculation is also true. The
                // helper reassigns all three outputs from fresh defaults and may scale dVoltage.
                CalculateAdjustmentsForHazardousOrEquilibriumStatesForRunawayCase(
                    oSegment, ref dVoltage, out dWindSpeedImperial, out dMinimumAmbientTemperatureImperial, out dPowerAdjustmentFactor);
            }
            
			// This balances the Trace.Indent above, so later trace output returns to the caller's
			// level.
			Trace.Unindent();
        }

        /// <summary>
        /// Sets runaway conditions by area class. Non-hazardous areas get no wind and the maximum
        /// ambient. Division or zone 1, and division or zone 2 (or the special case), scale voltage
        /// by an agency factor. Each power factor equals that voltage factor squared (1.2² = 1.44,
        /// 1.1² = 1.21), as power on a fixed resistance does.
        /// </summary>
        private static void CalculateAdjustmentsForHazardousOrEquilibriumStatesForRunawayCase(Segment oSegment, ref double dVoltage, out double dWindSpeedImperial,
            out double dMinimumAmbientTemperatureImperial, out double dPowerAdjustmentFactor)
        {
            Circuit oCircuit = oSegment.Connection.Circuit;

            e_ElectricalStandardsAgency showElectricalStandardsAgency = oCircuit.Project.ElectricalStandardsAgency.EnumValue;

            dWindSpeedImperial = oSegment.Connection.WindImperial;
            dMinimumAmbientTemperatureImperial = oSegment.Connection.MinAmbientTempImperial;
            dPowerAdjustmentFactor = 1;

            // The special case holds only for FM Approved or CSA projects, and only when the
            // circuit is hazardous or its class is ordinary. Unless such a circuit already matches
            // division or zone 1, it gets the division or zone 2 rules below.
            Func<Circuit, bool> CheckSpecialCaseIfNonHazardous = circuit =>
                EnumHelper.ValueIn(showElectricalStandardsAgency,
                    new e_ElectricalStandardsAgency[] { e_ElectricalStandardsAgency.FMApproved, e_ElectricalStandardsAgency.CSA }) &&
                (circuit.IsHazardous || circuit.ElectricalStandardsClass.IsOrdinary);

            bool isNonHazardousSpecialCase = CheckSpecialCaseIfNonHazardous(oCircuit);

            // Example: a non-hazardous UL circuit returns here. A non-hazardous FM circuit of
            // ordinary class does not, because the special case holds for it.
            if (!oCircuit.IsHazardous && !isNonHazardousSpecialCase)
            //non-hazardous area
            {
                dWindSpeedImperial = 0;
                dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture,
                    "{0} Non hazardous area - setting wind speed: {1}, min ambient temp (to max ambient temp): {2}",
                    "CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStatesForRunawayCase:", dWindSpeedImperial,
                    dMinimumAmbientTemperatureImperial));
                return;
            }

            // Ordinary class is excluded here. An ordinary-class circuit can reach the second
            // branch only through the special case.
            if (!oCircuit.ElectricalStandardsClass.IsOrdinary && oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1)
            //division or zone 1
            {
                switch(showElectricalStandardsAgency)
                {
                    case e_ElectricalStandardsAgency.FMApproved:
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.2;
                        // The ambient used is at least 104: a maximum of 95 gives 104, and a
                        // maximum of 110 gives 110.
                        if (oSegment.Connection.MaxAmbientTempImperial > 104) //if ambient temp is above 104 degrees, set min ambient temp to ambient temp
                        {
                            dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial; 
				        }
                        else
                        {
                            dMinimumAmbientTemperatureImperial = 104;
                        }
                        dPowerAdjustmentFactor = 1.44;
                        break;
                    // IEC and ATEX take the maximum ambient directly, with no floor.
                    case e_ElectricalStandardsAgency.IEC_IECEx:
                    case e_ElectricalStandardsAgency.EN_ATEX:
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.1;
                        dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                        dPowerAdjustmentFactor = 1.21;
                        break;
                    case e_ElectricalStandardsAgency.CSA:
                    case e_ElectricalStandardsAgency.UL:
                    case e_ElectricalStandardsAgency.Other:
                    case e_ElectricalStandardsAgency.NEC_Divisions:
                    case e_ElectricalStandardsAgency.NEC_Zones:
                    case e_ElectricalStandardsAgency.CEC_Divisions:
                    case e_ElectricalStandardsAgency.CEC_Zones:
                        // These agencies share one rule set with the same 1.1 voltage and 1.21
                        // power factors as IEC and ATEX. They choose the ambient by comparing the
                        // maximum with 86.
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.1;
                        if (oSegment.Connection.MaxAmbientTempImperial > 86) //if ambient temp is above 86 degrees, set min ambient temp to ambient temp
                        {
                            dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                        }
                        else
                        {
                            dMinimumAmbientTemperatureImperial = 104;
                        }
                        dPowerAdjustmentFactor = 1.21;
                        break;
                    // Any agency value not listed aborts the calculation with a localized
                    // unsupported-agency message.
                    default:
                        throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_ElectricalStandardsAgencyIsNotSupported,
                            oCircuit.Project.ElectricalStandardsAgency.EnumValue.GetLocalizedDescription()));
                }

                TracePhysicsHelper.TraceInvariant(
                    string.Format(CultureInfo.InvariantCulture, 
                    "{0} Division or zone 1 - electrical standards agency {1}, wind speed: {2}, power adj. factor: {3}, min ambient temp: {4}",
                    "CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStatesForRunawayCase:",
                    showElectricalStandardsAgency, dWindSpeedImperial, dPowerAdjustmentFactor, dMinimumAmbientTemperatureImperial));
            }
            else if (!oCircuit.ElectricalStandardsClass.IsOrdinary && oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone2 ||
                isNonHazardousSpecialCase)
            //division or zone 2 or non-hazardous special situation
            {
                // This branch is reached for division or zone 2 of a non-ordinary class, or for
                // the special case, because && binds tighter than ||. Only FM differs from zone 1
                // here, using 1.1 and 1.21 instead of 1.2 and 1.44. A hazardous circuit that
                // matches neither branch keeps the defaults and an unscaled voltage.
                switch (showElectricalStandardsAgency)
                {
                    case e_ElectricalStandardsAgency.FMApproved:
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.1;
                        if (oSegment.Connection.MaxAmbientTempImperial > 104) //if ambient temp is above 104 degrees, set min ambient temp to ambient temp
                        {
                            dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
				        }
                        else
                        {
                            dMinimumAmbientTemperatureImperial = 104;
                        }
                        dPowerAdjustmentFactor = 1.21;
                        break;
                    case e_ElectricalStandardsAgency.IEC_IECEx:
                    case e_ElectricalStandardsAgency.EN_ATEX:
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.1;
                        dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                        dPowerAdjustmentFactor = 1.21;
                        break;
                    case e_ElectricalStandardsAgency.CSA:
                    case e_ElectricalStandardsAgency.UL:
                    case e_ElectricalStandardsAgency.Other:
                    case e_ElectricalStandardsAgency.NEC_Divisions:
                    case e_ElectricalStandardsAgency.NEC_Zones:
                    case e_ElectricalStandardsAgency.CEC_Divisions:
                    case e_ElectricalStandardsAgency.CEC_Zones:
                        dWindSpeedImperial = 0;
                        dVoltage *= 1.1;
                        if (oSegment.Connection.MaxAmbientTempImperial > 86) //if ambient temp is above 86 degrees, set min ambient temp to ambient temp
                        {
                            dMinimumAmbientTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial;
                        }
                        else
                        {
                            dMinimumAmbientTemperatureImperial = 104;
                        }
                        dPowerAdjustmentFactor = 1.21;
                        break;
                    default:
                        throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_ElectricalStandardsAgencyIsNotSupported,
                            oCircuit.Project.ElectricalStandardsAgency.EnumValue.GetLocalizedDescription()));
                }
                TracePhysicsHelper.TraceInvariant(
                    string.Format(CultureInfo.InvariantCulture, 
                    "{0} Division or zone 2 - electrical standards agency {1}, wind speed: {2}, power adj. factor: {3}, min ambient temp: {4}",
                    "CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStatesForRunawayCase:",
                    showElectricalStandardsAgency, dWindSpeedImperial, dPowerAdjustmentFactor, dMinimumAmbientTemperatureImperial));
            }            
        }
        
        /// <summary>
        /// Only the Channels installation method is derated. Every other method returns 1 before
        /// any tracing or indentation.
        /// </summary>
        public static double GetChannelDeratingFactor(Segment oSegment, CableFamily oCableFamily)
        {
            double dDeratingFactor = 1;

            if (oSegment.Connection.InstallationMethod.EnumValue != e_InstallationMethod.Channels)
            {
                return dDeratingFactor; //if installation method is not channel, derating factor is 1
            }


            Trace.Indent();

            // IsChannelAboveCenterline must have a value, because .Value is read. Metallic pipe
            // has separate top and bottom factors. Non-metallic pipe uses one factor for both
            // positions and falls back to 1 when the family has none.
            if (oSegment.Connection.IsChannelAboveCenterline.Value) //channels - heating cable or heating cable on top of heating cable - top
            {
                if (oSegment.PipeType.IsMetallic)
                {
                    dDeratingFactor = oCableFamily.MetallicPipeChannelDeratingFactorTop;
                }
                else //non metallic
                {
                    dDeratingFactor = oCableFamily.NonMetallicPipeChannelDeratingFactor ?? 1;
                }
            }
            else //channels - heating cable or heating cable on top of heating cable - bottom
            {
                if (oSegment.PipeType.IsMetallic)
                {
                    dDeratingFactor = oCableFamily.MetallicPipeChannelDeratingFactor;
                }
                else //non metallic
                {
                    dDeratingFactor = oCableFamily.NonMetallicPipeChannelDeratingFactor ?? 1;
                }
            }

            TracePhysicsHelper.TraceInvariant(
                string.Format(CultureInfo.InvariantCulture,
                "CableUtils.GetChannelDeratingFactor: for {0} pipe, cable family: {1}, returning derating factor {2}",
                oSegment.PipeType.IsMetallic ? "metallic" : "non-metallic", oCableFamily.EnumValue, dDeratingFactor));

            Trace.Unindent();
            return dDeratingFactor;
        }
        #endregion

        /// <summary>
        /// Finds the per-degree coefficient at which natural convection plus radiation over dArea
        /// carries away the cable output. dSheathTemperatureImperial is only a starting guess: each
        /// pass moves it up or down until the loss matches the output within a tolerance. The final
        /// loss per area is then divided by the sheath-to-maintenance difference.
        /// </summary>
        internal static double CalculateHeatTransferCoefficientBasedOnConvectionAndRadiation(double dSheathTemperatureImperial,
            double dMaintenanceTemperatureImperial, double dCableOutputImperial, double dArea)
        {
            // This is the allowed mismatch between dArea times the loss per area and the output
            // times 3.413. It widens every 1000 passes below.
            double dTolerance = 0.5;
            int iTryCount = 0;
            double dAreaInFeet;

            double dHeatTransferCoefficient;

            double dFilmTemperature;
            double dFahrenheit2Kelvin;
            double dKineticViscosity;
            double dTermalConductivity;
            double dThermalExpansionCoefficient;
            double dNusseltNumber;
            double dPower;
            double dBeta, dGamma;
            double dNaturalConvectionHeatTransferCoefficient, dRadiationHeatTransferCoefficient;
            double dTolerance1, dTolerance2;
            double dEfficiency;

            // This serves as the length scale: it is cubed inside dBeta and divides the
            // conductivity in the convection term. For dArea = π·D it equals D.
            dAreaInFeet = dArea / Math.PI;
            dEfficiency = 0.5;

            do
            {
                iTryCount++;

                // Properties are evaluated at the film temperature, the mean of the maintenance
                // and current sheath temperatures, so they are recomputed on every pass as the
                // guess moves.
                dFilmTemperature = (dMaintenanceTemperatureImperial + dSheathTemperatureImperial) / 2;

                dKineticViscosity = 0.039399989 + 6.8999929e-05 * dFilmTemperature - 5.9997703e-08 *
                    Math.Pow(dFilmTemperature, 2) + 2.4447414e-14 * Math.Pow(dFilmTemperature, 3);
                dTermalConductivity = 0.013 + 2.5000056e-05 * dFilmTemperature - 2.0000549e-08 *
                    Math.Pow(dFilmTemperature, 2) - 1.111775e-14 * Math.Pow(dFilmTemperature, 3);
                dFahrenheit2Kelvin = (0.71799945901237 - 0.000189996590757852 * dFilmTemperature + 0.00000100014562996973 *
                    Math.Pow(dFilmTemperature, 2) + 0.0000000080005726269582 * Math.Pow(dFilmTemperature, 3));
                // Adding 460 turns Fahrenheit into Rankine, here and in the radiation temperatures
                // below.
                dThermalExpansionCoefficient = 2116 / (53.3 * (dFilmTemperature + 460));

                dBeta = Math.Pow(dThermalExpansionCoefficient, 2) * 32.2 * 3600 * 3600 / (dFilmTemperature + 460) * Math.Abs(dSheathTemperatureImperial -
                    dMaintenanceTemperatureImperial) * Math.Pow(dAreaInFeet, 3) / Math.Pow(dKineticViscosity, 2) * dFahrenheit2Kelvin;

                dPower = 0.25;
                dGamma = 0.53;

                // Multiplying by the temperature difference makes this a loss per unit area rather
                // than a per-degree coefficient. The division on return undoes this for the summed
                // value.
                dNaturalConvectionHeatTransferCoefficient = dTermalConductivity / dAreaInFeet * dGamma *
                    Math.Pow(dBeta, dPower) * Math.Abs(dSheathTemperatureImperial - dMaintenanceTemperatureImperial);

                dTolerance1 = dMaintenanceTemperatureImperial + 460;
                dTolerance2 = dSheathTemperatureImperial + 460;

                // 0.1714e-8 is the Stefan–Boltzmann constant in Btu/(h·ft²·°R⁴). Applied to the
                // difference of the fourth powers of the absolute temperatures, it gives radiative
                // loss per area, scaled by dEfficiency (0.5).
                dRadiationHeatTransferCoefficient = dEfficiency * 0.1714e-8 * Math.Abs(Math.Pow(dTolerance2, 4) - Math.Pow(dTolerance1, 4));

                // The two loss terms are summed per unit area. Times dArea, this is compared with
                // the cable output multiplied by 3.413.
                dHeatTransferCoefficient = dNaturalConvectionHeatTransferCoefficient + dRadiationHeatTransferCoefficient;

                //criteria
                if (Math.Abs(dHeatTransferCoefficient * dArea - dCableOutputImperial * 3.413) < dTolerance)
                {
                    break; //all calculations stopped here
                }
                else if (dHeatTransferCoefficient * dArea > dCableOutputImperial * 3.413)
                {
                    // Too much loss means the guess is too hot, so it drops by 1.1; too little
                    // loss raises it by 0.7. Example: an output of 10 gives a target of 34.13. A
                    // computed loss of 40 misses it by more than 0.5, so the guess falls by 1.1.
                    dSheathTemperatureImperial -= 1.1;
                }
                else
                {
                    dSheathTemperatureImperial += 0.7;
                }

                // After each further 1000 passes the tolerance widens by one, reaching 9 after
                // 9000. Once the count passes 10000, the loop exits with the last coefficient
                // whether or not it met the tolerance, so the loop cannot run forever.
                if (iTryCount > 10000)
                {
                    break;
                }
                else if (iTryCount > 9000)
                {
                    dTolerance = 9;
                }
                else if (iTryCount > 8000)
                {
                    dTolerance = 8;
                }
                else if (iTryCount > 7000)
                {
                    dTolerance = 7;
                }
                else if (iTryCount > 6000)
                {
                    dTolerance = 6;
                }
                else if (iTryCount > 5000)
                {
                    dTolerance = 5;
                }
                else if (iTryCount > 4000)
                {
                    dTolerance = 4;
                }
                else if (iTryCount > 3000)
                {
                    dTolerance = 3;
                }
                else if (iTryCount > 2000)
                {
                    dTolerance = 2;
                }
                else if (iTryCount > 1000)
                {
                    dTolerance = 1;
                }
            }
            while (true);
            // If the final guess equals the maintenance temperature, the divisor is zero and the
            // double result is infinite or NaN rather than an exception.
            return dHeatTransferCoefficient / Math.Abs(dSheathTemperatureImperial - dMaintenanceTemperatureImperial);
        }
    }
}
