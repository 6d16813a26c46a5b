/*
 * Lists the report kinds, from segment heat-up and cool-down reports to line lists and review
 * forms.
 */
namespace Galvinia.Client.Model.Reports
{
    public enum ReportType
    {
        CircuitSegmentHeatUpReport, 
        CircuitSegmentCoolDownReport,
        CircuitSegmentReport,
        CircuitTagReport,
        TemplateLineListReport,
        CircuitHeatTraceLineListReport,
        BOMReport,
        MIQReport,
        ClassIDiv1ReviewFormReport,
    }
}
