using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Flag values passed as the int flag of CalculateQout and the family overrides: 0 asks for
    /// the heater's operating output, any other value for its maximum output.
    /// </summary>
    internal static class ParcableConstants
    {
        public const int HEATER_OUTPUT = 0;
    }

    /// <summary>
    /// Hazard flag of CalculatePipeDeratingFactor; the values match Defines.NON_HAZARDOUS and
    /// Defines.HAZARDOUS.
    /// </summary>
    internal enum e_HazardousFlag
    {
        NonHazardous = Defines.NON_HAZARDOUS,
        Hazardous = Defines.HAZARDOUS
    }

    internal abstract partial class Parcable
    {
        /// <summary>
        /// Calculates the sheath and conductor temperatures of the cable on a pipe held at the given
        /// temperature, from the operating output at that temperature and voltage. The results are
        /// kept for GetSheathTemp and GetCondTemp; the conductor temperature also feeds the bus wire
        /// resistance of the next CalcAmpsAndWftlc.
        /// </summary>
        /// <param name="oCable">Cable object</param>
        /// <param name="oSegment">Segment object</param>
        /// <param name="dSegmentVoltage">Segment voltage</param>
        /// <param name="dPipeTemperatureImperial">Pipe temperature (F)</param>
        internal void CalcSheathAndConductorTemps(Cable oCable, Segment oSegment, double dSegmentVoltage, double dPipeTemperatureImperial)
        {
            double dTemperature = dPipeTemperatureImperial;

            // Same output as the bottom-of-window amps calculation: operating curve, derated for
            // the pipe, and raised for aluminium tape on metal pipe with the equivalent steel
            // temperature taken for the heat transfer.
            double dQCable = this.CalculateQout(dTemperature, oSegment, oCable, dSegmentVoltage, ParcableConstants.HEATER_OUTPUT);
            dQCable *= CalculatePipeDeratingFactor(dQCable, (int)e_HazardousFlag.NonHazardous, oSegment, oCable.CableFamily);

            if (oSegment.PipeType.IsMetallic && oSegment.Connection.InstallationMethod.IsAluminumTape)
            {
                dQCable *= CalcPowerAdjustmentForAluminumOnMetal(dQCable, oCable.CableFamily.EnumValue);
                dTemperature = CalcEquivSteelTemp(dQCable, dSegmentVoltage, dTemperature, oCable, oSegment, false);
            }

            double dUValue = CalculateUValue(dQCable, dTemperature, oCable, oSegment);
            double dSheathTemp = this.CalcSheathTemp(dQCable, dUValue, dTemperature, oSegment, oCable, oSegment.Connection.MinAmbientTempImperial);
            SetSheathTemp(dSheathTemp);
            SetCondTemp(this.CalcConductorTemp(dQCable, dSheathTemp, dTemperature, oCable, oSegment));

            TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "Parcable.CalcSheathAndConductorTemps: pipe temp {0}, QCable {1}, sheath temp {2}, conductor temp {3} for {4}",
                dPipeTemperatureImperial, dQCable, dSheathTemp, GetCondTemp(), oSegment.DebugString));
        }
    }
}
