/*
 * Thermal conductivity units 0 to 2, each with one short alias name.
 */
namespace Galvinia.Common.Base
{
    public enum e_ThermalConductivityUnit
    {
        ImperialInches = 0,
        ImperialFeet = 1,
        MetricMeters = 2,
        WPerM = MetricMeters,
        WPerFt = ImperialFeet,
        BTU = ImperialInches
    }
}
