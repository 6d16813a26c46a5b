using OfficeOpenXml;
using Galvinia.Client.Model.Reports.ReportSections;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Blank section
    /// </summary>
    public sealed class BlankReportSection : CompuTraceReportSection
    {
        #region Properties

        /// <summary>
        ///     The number of rows used by this section
        /// </summary>
        public int RowsUsed = 1;

        #endregion Properties

        #region Methods

        /// <summary>
        ///     Retrieves how many rows this section will take up on the report
        /// </summary>
        /// <returns>Number of occupied rows</returns>
        public override int GetRowCount()
        {
            // RenderBase draws nothing, so these rows only add vertical space; a value of 0
            // inserts no rows at all.
            return RowsUsed;
        }

        /// <summary>
        ///     No render needed, it is a blank row
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [System.CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            //A blank row doesn't need a render
        }

        #endregion Methods
    }
}
