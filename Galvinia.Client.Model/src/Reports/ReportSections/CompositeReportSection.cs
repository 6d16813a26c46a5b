using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Allows Multiple CompuTraceReportSection's to be grouped and treated as one report section
    /// </summary>
    public class CompositeReportSection : CompuTraceReportSection
    {
        #region Properties

        /// <summary>
        ///     The list of report sections that make up this compound report section
        /// </summary>
        public List<CompuTraceReportSection> ReportSections = new List<CompuTraceReportSection>();
        #endregion Properties

        #region Methods

        /// <summary>
        ///     Retrieves how many rows this section will take up on the report
        /// </summary>
        /// <returns>Total count of row the underlying report sections use</returns>
        public override int GetRowCount()
        {
            // The sum must match the rows the children advance by, since Render inserts exactly
            // this many rows before any child draws.
            return
                ReportSections.Sum(section => section.GetRowCount());
        }
        /// <summary>
        ///     Renders each of the underlying report sections
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            //We subtract one here because we want to delegate responsibility for inserting the rows to the
            //underlying report section objects. Leaving this would force the composite report section to handle
            //responsibility for row inserts when none are required.
            iFirstDisplayRow--;
            // Each child moves the shared row forward by its own row count, so children stack in
            // list order with no gap or overlap.
            foreach (var section in ReportSections)
            {
                // The child adds one to the row it is given, which is why the row was lowered by
                // one first; e.g. a start of 5 becomes 4, and the first child draws at row 5.
                section.RenderWithoutInserts(ref activeWorksheet, ref iFirstDisplayRow);
            }
        }
        #endregion Methods
    }
}
