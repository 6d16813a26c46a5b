/*
 * A templated design-heater section that also keeps a reference to the report building it;
 * MIQReport passes itself in.
 */
using Galvinia.Client.Model.Reports.ReportSections.Templated;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class MIQReportModelTemplatedSection : TemplatedSection<DesignMIQHeater>
    {
        public CompuTraceReport MainReport { get; set; }

        public MIQReportModelTemplatedSection(CompuTraceReport mainReport)
        {
            this.MainReport = mainReport;
        }
    }
}
