/*
 * Names the heat sink kinds as integers 0 through 13, each written out explicitly, so reordering
 * the lines changes no member's number.
 */
namespace Galvinia.Common.Base
{
    /// <summary>
    /// Zero means no sink kind chosen.
    /// </summary>
    public enum e_HeatSinkType
    {
        Undefined = 0,
        Flange = 1,
        Valve = 2,
        Pump = 3,
        Support = 4,
        AluminumTapeWithInsulation = 5,
        BackPlanes = 6,
        FinnedPlateBand = 7,
        Flat = 8,
        HotOilPipe = 9,
        Posts = 10,
        PowerVessel = 11,
        StandardBand = 12,
        WeldOnHeatSink = 13
    }
}
