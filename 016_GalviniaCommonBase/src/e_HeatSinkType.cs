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
    }
}
