namespace Galvinia.Common.Base
{
    /// <summary>
    /// Unlike the sibling unit enums, zero here is None rather than a unit.
    /// </summary>
    public enum e_MetersOrFeetUnit
    {
        // Mirrors the e_Metric_or_English enum in CalcSrc_v50
        None = 0,
        Meters = 1,
        Feet = 2,
        Metric = Meters,
        Imperial = Feet
    }
}
