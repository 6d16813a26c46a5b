using System.Collections.Generic;
using OfficeOpenXml;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     NEC Class 1 Div 1 warning section
    /// </summary>
    internal class NECClass1Div1WarningReportSection : CompuTraceReportSection
    {
        #region Fields

        /// <summary>
        ///     Style name corresponding to the header
        /// </summary>
        private readonly string NEC_WARNING_HEADER_CENTERED = "NECClass1Div1WarningReportSection_CenteredHeader";

        #endregion Fields

        #region Properties

        /// <summary>
        ///     The number of rows this section uses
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
            // Always one row, because RenderBase writes only to the first display row; raising
            // RowsUsed inserts extra blank rows after it.
            return RowsUsed;
        }

        /// <summary>
        /// Renders the NEC warning text.
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var range = activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow, 1];
            // string.Format with no arguments still parses the resource text, so a literal brace
            // in it would throw a FormatException.
            range.Value = string.Format(ExternalMessages.REPORT_NEC_Warning);
            // The named style must already exist in the workbook; the base class creates it from
            // GetUsedStyles before RenderBase runs.
            range.StyleName = NEC_WARNING_HEADER_CENTERED;
        }

        public override List<string> GetUsedStyles()
        {
            return new List<string> { NEC_WARNING_HEADER_CENTERED };
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            // Only a name listed by GetUsedStyles reaches here, so this check keeps the bold
            // setting off other sections' styles.
            if (style.Name.ValueIn(
                NEC_WARNING_HEADER_CENTERED))
            {
                style.Style.Font.Bold = true;
            }
        }

        #endregion Methods
    }
}
