using System.Diagnostics;
using System.Globalization;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

using TracePhysicsHelper = Galvinia.Common.Base.TracePhysicsHelper;

namespace Galvinia.Common.PhysicsProvider
{
	/// <summary>
	/// This class represents a trace heat sink using a series cable.
	/// </summary>
	internal class HeatSinkSeries : HeatSink
	{
		/// <summary>
		/// Converts a specified heat-sink power into extra series cable per heater set. Divides by
		/// HeatLossImperial and NumberOfHeaterSets, so either being zero gives infinity or NaN.
		/// </summary>
		protected override double CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial(double dSegmentVoltage, double dSpecifiedPower, Calculations oCalcs)
		{
			// power = eq ft * heatloss per ft of this cable
			double dEquivalentFeet = dSpecifiedPower / oCalcs.HeatLossImperial;

			Trace.Indent();
			TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "CalculateHeatSinkAllowanceUsingSpecifiedPowerImperial: "
				+ "found needed equivalent pipe length {0} over {1} heater sets, TRPHS {2}, "
				+ "using specified power {3} and heatloss {4}", dEquivalentFeet, oCalcs.NumberOfHeaterSets,
				oCalcs.TraceRatioPerHeaterSet, dSpecifiedPower, oCalcs.HeatLossImperial));

			Trace.Unindent();

			// Example: 50 W over 5 W/ft heat loss is 10 equivalent feet; with 2 heater sets and a
			// trace ratio of 1.5 that is 10 / 2 * 1.5 = 7.5 ft per set.
			return (dEquivalentFeet / oCalcs.NumberOfHeaterSets) * oCalcs.TraceRatioPerHeaterSet;
		}
	}
}
