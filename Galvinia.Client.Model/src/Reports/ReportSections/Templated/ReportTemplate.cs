/*
 * Plain field holder for a report template; only WorksheetIndex starts non-default, at 1.
 */
namespace Galvinia.Client.Model.Reports.ReportSections.Templated
{
    public class ReportTemplate
    {
        #region Fields

        public int StartRow;
        public int EndRow;
        public int NumberColumns;
        public int WorksheetIndex = 1;
        public string WorkbookName;
        #endregion Fields
    }
}
