/*
 * Usage markings numbered 1 to 6, with Undefined = 0 as the default value.
 */
namespace Galvinia.Common.Base
{
    public enum e_MIQUsageMarking
    {
        Undefined = 0,
        General = 1,
        WetAndWeatherResistance = 2,
        PotableWater = 3,
        Pressure = 4,
        ELECTRIC = 5,
        HEATTRACED = 6
    }
}
