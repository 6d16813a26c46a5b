namespace Galvinia.Common.Base
{
    /// <summary>
    /// Numeric values mirror e_Metric_or_English in CalcSrc_v50.
    /// </summary>
    public enum e_KilometersOrMilesUnit
    {
        // Mirrors the e_Metric_or_English enum in CalcSrc_v50
        Kilometers = 0,
        Miles = 1
    }
}
