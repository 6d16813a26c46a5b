/*
 * Word-report base that passes the project and optional circuit to CompuTraceReport, leaving
 * ReportModel unset.
 */
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public abstract class CompuTraceWordReport:CompuTraceReport
    {
        public CompuTraceWordReport(Project project, Circuit circuit):base(project,circuit)
        {
        }
    }
}
