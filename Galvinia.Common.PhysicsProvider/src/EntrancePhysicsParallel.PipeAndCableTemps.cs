using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    internal partial class EntrancePhysicsParallel
    {
        /// <summary>
        /// Ceiling (F) of the search for the runaway pipe temperature.
        /// </summary>
        private const double MAXIMUM_RUNAWAY_PIPE_TEMPERATURE_IMPERIAL = 1500;

        /// <summary>
        /// Sets every heater set copy's operating temperatures (pipe at the maintenance
        /// temperature) and runaway temperatures (heater on without control), then checks them
        /// against the cable and agency limits. With exactly one sensed segment in a multi-segment
        /// connection the other segments follow it; otherwise each segment is held at the
        /// maintenance temperature. Returns the calculations that failed.
        /// </summary>
        private List<ParcableCalculations> CalculatePipeAndCableTemps(List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            Connection oConn = m_cxnOutputDesign.Connection;
            double dMaintenanceTempImperial = oConn.Circuit.MaintenanceTempImperial;
            Parcable oPar = Parcable.GetNewParCableForFamily(oHeaterSetSegments.GetCableFamily().EnumValue);

            List<Segment> oSensedSegments = oConn.Segments.Where(s => s.IsTemperatureSensingSegment).ToList();
            bool bFollowSensedSegment = oConn.Segments.Count > 1 && oSensedSegments.Count == 1;
            if (!bFollowSensedSegment)
            {
                oSensedSegments = oConn.Segments.ToList();
            }

            foreach (Segment oSegment in oSensedSegments)
            {
                foreach (ParcableCalculations c in GetSegmentCalcs(oHeaterSetSegments, oSegment))
                {
                    oPar.CalcSheathAndConductorTemps(c.Cable, oSegment, c.InputVoltage, dMaintenanceTempImperial);
                    c.OperatingPipeTempImperial = dMaintenanceTempImperial;
                    c.OperatingCableTempImperial = oPar.GetSheathTemp();
                    c.ConductorTemperatureImperial = oPar.GetCondTemp();
                }

                CalculateRunawayTemps(oHeaterSetSegments, oSegment, oPar);
            }

            // The runaway pass of the followers needs the sensed segment's operating and maximum
            // temperatures, so it comes last.
            if (bFollowSensedSegment)
            {
                CalculateNonPipeSensedOperatingTemps(oConn, oHeaterSetSegments, false);
                CalculateNonPipeSensedOperatingTemps(oConn, oHeaterSetSegments, true);
            }

            List<ParcableCalculations> oAllCalcs = oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values).ToList();
            foreach (ParcableCalculations c in oAllCalcs)
            {
                c.HasTemperatureValues = true;
                AdjustMaxSheathTemperature(c);
                CheckCalculationsTemperatureErrors(c);

                if (c.MaxPipeTempImperial >= MAXIMUM_RUNAWAY_PIPE_TEMPERATURE_IMPERIAL - 0.1)
                {
                    c.Segment.TraceParallel("Error: runaway pipe temperature exceeds 1500 degrees.");
                    c.ErrorNumber = e_ErrorNumber.PipeTemperatureExceeds1500Degrees;
                }
            }

            return oAllCalcs.Where(c => c.ErrorOccurred).ToList();
        }

        /// <summary>
        /// Runaway state of one segment: the pipe settles where the runaway heat loss meets the
        /// maximum output applied by all heater sets. The output falls (or stays level) and the
        /// heat loss rises with temperature, so the crossing is found by halving the interval from
        /// the runaway ambient up to the ceiling. Each copy's sheath and conductor temperatures are
        /// then taken from its own maximum output per pass at that pipe temperature.
        /// </summary>
        private static void CalculateRunawayTemps(List<HeaterSetSegmentList> oHeaterSetSegments, Segment oSegment, Parcable oPar)
        {
            double dVoltage = oSegment.Circuit.Voltage, dWindSpeed, dAmbientTemp, dPowerAdjustmentFactor;
            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, true, ref dVoltage, out dWindSpeed, out dAmbientTemp, out dPowerAdjustmentFactor);

            double dLow = dAmbientTemp, dHigh = MAXIMUM_RUNAWAY_PIPE_TEMPERATURE_IMPERIAL, dHeatLoss, dQApplied;
            while (dHigh - dLow > 0.1)
            {
                double dTemperature = 0.5 * (dLow + dHigh);
                GetRunawayHeatlossAndQApplied(oHeaterSetSegments, oSegment, dTemperature, out dHeatLoss, out dQApplied);
                if (dQApplied > dHeatLoss)
                {
                    dLow = dTemperature;
                }
                else
                {
                    dHigh = dTemperature;
                }
            }

            // Leaves each copy's maximum output per pass at the runaway temperature.
            GetRunawayHeatlossAndQApplied(oHeaterSetSegments, oSegment, dLow, out dHeatLoss, out dQApplied);
            TracePhysicsHelper.TraceParallel(string.Format(CultureInfo.InvariantCulture,
                "CalculateRunawayTemps: runaway pipe temperature {0}, heat loss {1}, Q applied {2} for {3}", dLow, dHeatLoss, dQApplied, oSegment.DebugString));

            foreach (ParcableCalculations c in GetSegmentCalcs(oHeaterSetSegments, oSegment))
            {
                double dUValue = Parcable.CalculateUValue(c.PowerMaxPerPass, dLow, c.Cable, oSegment);
                c.MaxPipeTempImperial = dLow;
                c.MaxCableTempImperial = oPar.CalcSheathTemp(c.PowerMaxPerPass, dUValue, dLow, oSegment, c.Cable, dAmbientTemp);
                c.MaxOperatingConductorTemperatureImperial = oPar.CalcConductorTemp(c.PowerMaxPerPass, c.MaxCableTempImperial, dLow, c.Cable, oSegment);
            }
        }

        private static IEnumerable<ParcableCalculations> GetSegmentCalcs(List<HeaterSetSegmentList> oHeaterSetSegments, Segment oSegment)
        {
            return oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs).Where(sc => sc.Key.Equals(oSegment)).Select(sc => sc.Value);
        }

        /// <summary>
        /// Flags every copy whose maximum (runaway) pipe temperature is above the connection's
        /// maximum product temperature, when the connection sets one. Returns the copies with this
        /// error, including ones flagged earlier.
        /// </summary>
        private static List<ParcableCalculations> CheckMaximumProductTemperature(Connection oConnection, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            if (oConnection.MaxProductTemp > 0)
            {
                foreach (ParcableCalculations c in oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values))
                {
                    if (c.MaxPipeTempImperial > oConnection.MaxProductTempImperial)
                    {
                        c.Segment.TraceParallel(string.Format(CultureInfo.InvariantCulture, "Error: maximum pipe temperature {0} exceeds the maximum product temperature {1}.", c.MaxPipeTempImperial, oConnection.MaxProductTempImperial));
                        c.ErrorNumber = e_ErrorNumber.MaximumProductTemperature;
                    }
                }
            }

            return oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values).Where(c => c.ErrorNumber == e_ErrorNumber.MaximumProductTemperature).ToList();
        }

        /// <summary>
        /// With the pipe at the connection's intermittent exposure temperature and the heater on
        /// (operating output), the sheath must stay within the family's intermittent power-on
        /// rating. A breach is a warning, recorded only on copies without a result yet.
        /// </summary>
        private static void CheckMaximumIntermittentTemperature(Connection oConnection, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            if (oConnection.MaxIntermittentExposure == null)
            {
                return;
            }

            Circuit oCircuit = oConnection.Circuit;
            Parcable oPar = Parcable.GetNewParCableForFamily(oHeaterSetSegments.GetCableFamily().EnumValue);
            foreach (ParcableCalculations c in oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values).Where(c => c.ErrorNumber == e_ErrorNumber.Success))
            {
                double? dLimit = c.CableFamily.GetMaxIntermittentOnTemp(oCircuit, c.InputVoltage);
                if (dLimit == null)
                {
                    continue;
                }

                oPar.CalcSheathAndConductorTemps(c.Cable, c.Segment, c.InputVoltage, oConnection.MaxIntermittentTempImperial);
                double dLimitImperial = dLimit.Value.ConvertToImperial(oCircuit.Unit.GetTemperatureUnitsEnum());
                if (oPar.GetSheathTemp() > dLimitImperial)
                {
                    c.Segment.TraceParallel(string.Format(CultureInfo.InvariantCulture, "Warning: sheath temperature {0} at the intermittent exposure temperature exceeds the family limit {1}.", oPar.GetSheathTemp(), dLimitImperial));
                    c.ErrorNumber = e_ErrorNumber.WarningMaximumIntermittentTemperature;
                }
            }
        }

        /// <summary>
        /// With the pipe at the connection's maximum exposure temperature and the heater on
        /// (operating output), the sheath must stay within the family's maximum exposure
        /// temperature. Checked only when the connection sets an exposure temperature; a failed
        /// copy keeps an earlier error.
        /// </summary>
        private static void CheckMaximumExposureTemperature(Connection oConnection, List<HeaterSetSegmentList> oHeaterSetSegments)
        {
            if (!oConnection.UseMaximumExposure)
            {
                return;
            }

            Circuit oCircuit = oConnection.Circuit;
            Parcable oPar = Parcable.GetNewParCableForFamily(oHeaterSetSegments.GetCableFamily().EnumValue);
            foreach (ParcableCalculations c in oHeaterSetSegments.SelectMany(hss => hss.SegmentCalcs.Values).Where(c => !c.ErrorOccurred))
            {
                double dLimitImperial = ((double)c.CableFamily.GetMaxExposureTemp(oCircuit, c.InputVoltage)).ConvertToImperial(oCircuit.Unit.GetTemperatureUnitsEnum());
                oPar.CalcSheathAndConductorTemps(c.Cable, c.Segment, c.InputVoltage, oConnection.MaxExposureTempImperial);
                if (oPar.GetSheathTemp() > dLimitImperial)
                {
                    c.Segment.TraceParallel(string.Format(CultureInfo.InvariantCulture, "Error: sheath temperature {0} at the maximum exposure temperature exceeds the family limit {1}.", oPar.GetSheathTemp(), dLimitImperial));
                    c.ErrorNumber = e_ErrorNumber.MaxCableTemperatureExceedsCableFamilyMaxExposureTemp;
                }
            }
        }
    }
}
