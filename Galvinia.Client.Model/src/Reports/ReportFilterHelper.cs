/*
 * Builds the choice lists for report filters from a project's active circuits. Each method
 * flattens every circuit's segments and sorts them by one segment text field (work package, module
 * or area). It then replaces a null or empty value with the shared blank filter text and drops
 * duplicates. The query is lazy, so it runs again each time the result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports
{
    public static class ReportFilterHelper
    {
        public static readonly string BlankFilterText = ExternalMessages.REPORT_BlankFilterString;

        public static IEnumerable<string> GetWorkPackages(Project project)
        {
            return project.ActiveCircuits()
                .SelectMany(circuit => circuit.Segments, (circuit, segment) => new {circuit, segment})
                .OrderBy(c => c.segment.WorkPackage)
                .Select(c => string.IsNullOrEmpty(c.segment.WorkPackage) ? BlankFilterText : c.segment.WorkPackage)
                .Distinct();
        }

        public static IEnumerable<string> GetModules(Project project)
        {
            return project.ActiveCircuits()
                .SelectMany(circuit => circuit.Segments, (circuit, segment) => new {circuit, segment})
                .OrderBy(c => c.segment.Module)
                .Select(c => string.IsNullOrEmpty(c.segment.Module) ? BlankFilterText : c.segment.Module)
                .Distinct();
        }

        public static IEnumerable<string> GetAreas(Project project)
        {
            return project.ActiveCircuits()
                .SelectMany(circuit => circuit.Segments, (circuit, segment) => new {circuit, segment})
                .OrderBy(c => c.segment.Area)
                .Select(c => string.IsNullOrEmpty(c.segment.Area) ? BlankFilterText : c.segment.Area)
                .Distinct();
        }
    }
}
