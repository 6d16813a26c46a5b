namespace Galvinia.Common.Base
{
    /// <summary>
    /// Numeric values mirror e_Metric_or_English in CalcSrc_v50.
    /// </summary>
    public enum e_MillimetersOrInchesUnit
    {
        // Mirrors the e_Metric_or_English enum in CalcSrc_v50
        Millimeters = 0,
        Inches = 1,
        Metric = Millimeters,
        Imperial = Inches,
        mm = Millimeters
    }
}
