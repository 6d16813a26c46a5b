/*
 * Lists how reports may be filtered: none, work package, area or module.
 */
namespace Galvinia.Client.Model.Reports
{
    public enum ReportFilterType
    {
        None,
        WorkPackage,
        Area,
        Module
    }
}
