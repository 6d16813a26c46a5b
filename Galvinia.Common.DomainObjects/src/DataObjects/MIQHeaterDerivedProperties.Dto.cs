namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.DomainObjects.DataHelpers;

    /// <summary>
    /// The electrical figures of one MIQ heater, worked out from its cable, its length and its
    /// heater set (the heaters of a set are in series), with the rounded and display forms the
    /// fab sheet and the API transfer objects show.
    /// </summary>
    public abstract partial class MIQHeaterDerivedProperties<T>
    {
        private Unit ProjectUnit => BaseCircuit.Project.Unit;

        /// <summary>
        /// The length in feet; BaseLength is in the project's length unit.
        /// </summary>
        public double LengthImperial => BaseLength.ConvertToImperial(ProjectUnit.GetMetersOrFeetUnitEnum());

        /// <summary>
        /// The cable's voltage rating.
        /// </summary>
        public int MIQRating => BaseCable.MaxVAC;

        /// <summary>
        /// Cold resistance: the cable's ohms per foot of one conductor at 68 °F, times its family's
        /// number of conductors, over the heater's length.
        /// </summary>
        public double MIQHeaterResistance => (BaseCable.OhmsPerFootAt68F ?? 0) * BaseCable.CableFamily.NumberOfConductors * LengthImperial;

        /// <summary>
        /// The heater's share of the circuit's heater voltage, in proportion to its resistance in
        /// the set.
        /// </summary>
        public double MIQHeaterVoltage => ShareOfSet(BaseCircuit.HeaterVoltage);

        public double MIQHeaterOperatingCurrent => BaseDesignHeaterSet.OperatingCurrent;

        public double MIQHeaterMaximumCurrent => BaseDesignHeaterSet.MaximumCurrent;

        /// <summary>
        /// Rated power at the heater's voltage and cold resistance.
        /// </summary>
        public double MIQHeaterPower => MIQHeaterResistance > 0 ? Math.Pow(MIQHeaterVoltage, 2) / MIQHeaterResistance : 0;

        /// <summary>
        /// The heater's share of the set's operating watts.
        /// </summary>
        private double MIQHeaterOperatingPower => ShareOfSet(BaseDesignHeaterSet.OperatingWatts);

        public double RoundedLength => Round(BaseLength, 1);

        public double RoundedResistance => Round(MIQHeaterResistance, 2);

        public int RoundedVoltage => (int)Round(MIQHeaterVoltage, 0);

        public int RoundedPower => (int)Round(MIQHeaterPower, 0);

        public int RoundedOperatingPower => (int)Round(MIQHeaterOperatingPower, 0);

        public double RoundedOperatingWatts => Round(MIQHeaterOperatingPower, 1);

        public double RoundedPowerPerUnitLength => BaseLength > 0 ? Round(MIQHeaterPower / BaseLength, 1) : 0;

        public double RoundedOperatingPowerPerUnitLength => BaseLength > 0 ? Round(MIQHeaterOperatingPower / BaseLength, 1) : 0;

        public double RoundedOperatingCurrent => Round(MIQHeaterOperatingCurrent, 1);

        public double RoundedMaximumCurrent => Round(MIQHeaterMaximumCurrent, 1);

        /// <summary>
        /// The rounded length with the project's length symbol, e.g. "12.5 m".
        /// </summary>
        public string DisplayLength => $"{RoundedLength} {UnitUtilities.GetUnitSymbol(UnitType.Length, ProjectUnit.GeneralUnitSystem)}";

        /// <summary>
        /// The cold lead length in its own unit, e.g. "7 ft"; empty when no cold lead length is set.
        /// </summary>
        public string DisplayColdLeadLength => BaseColdLeadLength == null ? string.Empty
            : $"{BaseColdLeadLength.Length:0.##} {UnitUtilities.GetUnitSymbol(UnitType.Length, BaseColdLeadLength.IsMetric ? UnitSystem.Metric : UnitSystem.Imperial)}";

        /// <summary>
        /// The part of a set-wide value that falls on this heater: value × R(heater) / R(set).
        /// </summary>
        private double ShareOfSet(double value)
        {
            var setResistance = BaseDesignHeaterSet.MIQHeaterSetResistance ?? 0;
            return setResistance > 0 ? value * MIQHeaterResistance / setResistance : 0;
        }

        private static double Round(double value, int digits) => Math.Round(value, digits, MidpointRounding.AwayFromZero);
    }
}
