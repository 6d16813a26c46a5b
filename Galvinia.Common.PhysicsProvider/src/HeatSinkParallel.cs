using System.Diagnostics;
using System.Globalization;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;


namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// HeatSinkParallel has an implementation for the abstract methods in HeatSink that are parallel specific.
    /// </summary>
    internal class HeatSinkParallel : HeatSink
    {
        /// <summary>
        /// The cable output is computed at the maintenance temperature with the circuit's own cable
        /// and then derated. The required length is power divided by output, split over heater
        /// sets. For example, 30 W at 5 W/ft over 2 sets gives 3 ft per set.
        /// </summary>
        protected override double CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial(double dSegmentVoltage, double dSpecifiedPower, Calculations oCalcs)
        {
            //get the cost for the heat sink using the circuit specifications instead of just the auxillairy heat tracing cable specifications:
            var _Cable = Parcable.GetNewParCableForFamily(oCalcs.CableFamily.EnumValue);  //get the circuit cable not the auxillairy heat tracing cable
            var cableCircuit = _Cable.CalculateQout(oCalcs.Segment.Circuit.MaintenanceTempImperial, oCalcs.Segment, oCalcs.Cable, dSegmentVoltage, ParcableConstants.HEATER_OUTPUT);
            cableCircuit *= Parcable.CalculatePipeDeratingFactor(cableCircuit, Defines.NON_HAZARDOUS, oCalcs.Segment, oCalcs.CableFamily);

            Trace.Indent();

            TracePhysicsHelper.TraceParallel(string.Format(CultureInfo.InvariantCulture, "CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial: found needed cable length: {0} over {1} heater sets, using specified power {2} and calculated QOut {3}", (dSpecifiedPower / cableCircuit), oCalcs.NumberOfHeaterSets, dSpecifiedPower, cableCircuit));

            Trace.Unindent();

            // A derated output of zero gives infinity or NaN here.
            return (dSpecifiedPower / cableCircuit) / oCalcs.NumberOfHeaterSets;
        }
    }
}
