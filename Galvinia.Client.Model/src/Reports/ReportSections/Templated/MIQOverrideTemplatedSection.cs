/*
 * Ties the templated section type to MIQCircuitOverride and adds no members.
 */
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.ReportSections.Templated
{
    public class MIQOverrideTemplatedSection : TemplatedSection<MIQCircuitOverride>
    {
    }
}
