using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Common.Base;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Raw text section
    /// </summary>
    internal class RawTextReportSection : CompuTraceReportSection
    {
        #region Fields

        /// <summary>
        ///     Style name corresponding to the header
        /// </summary>
        private readonly string RAW_TEXT_CENTERED = "RawTextReportSection_Centered";

        #endregion Fields

        #region Properties

        /// <summary>
        /// The stream of text to log in the report.
        /// </summary>
        public List<string> ReportLines;

        #endregion Properties

        #region Methods

        public override int GetRowCount()
        {
            // One row per line, so a null ReportLines throws here before anything is inserted, and
            // an empty list inserts no rows.
            return ReportLines.Count();
        }

        /// <summary>
        /// Renders the ReportLines argument out as a string.
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Line i goes to row iFirstDisplayRow + i, column A only; e.g. three lines starting at
            // row 10 fill rows 10, 11 and 12.
            for (var i = 0; i < ReportLines.Count(); i++)
            {
                var range = activeWorksheet.Cells[i + iFirstDisplayRow, 1, i + iFirstDisplayRow, 1];
                range.Value = ReportLines[i];
                range.StyleName = RAW_TEXT_CENTERED;
            }
        }

        public override List<string> GetUsedStyles()
        {
            return new List<string> { RAW_TEXT_CENTERED };
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name.ValueIn(
                RAW_TEXT_CENTERED))
            {
                style.Style.Font.Bold = true;
            }
        }

        #endregion Methods
    }
}
