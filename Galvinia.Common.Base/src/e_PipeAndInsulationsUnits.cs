namespace Galvinia.Common.Base
{
    /// <summary>
    /// Numeric values mirror e_Metric_or_English in CalcSrc_v50.
    /// </summary>
    public enum e_PipeAndInsulationsUnits
    {
        // Mirrors the e_Metric_or_English enum in CalcSrc_v50
        EnglishPipeEnglishInsulation = 0,      // in inches; Pipe size A, B, C, R, S, T; thickness inches
        EnglishPipeMetricInsulation = 1,       // in inches; Pipe size A, B, C, R, S, T; thickness mm
        MetricPipeMetricInsulation = 2,        // in mm; Pipe size D, E, F, R, S, T; thickness mm
        MetricPipeEnglishInsulation = 3,        // in mm; Pipe size D, E, F, R, S, T; thickness inches
        ImperialAll = EnglishPipeEnglishInsulation,
        ImperialImperial = EnglishPipeEnglishInsulation,
        ImperialPipe_ImperialInsulation = EnglishPipeEnglishInsulation,
        ImperialMetric = EnglishPipeMetricInsulation,
        ImperialPipe_MetricInsulation = EnglishPipeMetricInsulation,
        MetricAll = MetricPipeMetricInsulation,
        MetricMetric = MetricPipeMetricInsulation,
        MetricPipe_MetricInsulation = MetricPipeMetricInsulation,
        MetricImperial = MetricPipeEnglishInsulation,
        MetricPipe_ImperialInsulation = MetricPipeEnglishInsulation
    }
}
