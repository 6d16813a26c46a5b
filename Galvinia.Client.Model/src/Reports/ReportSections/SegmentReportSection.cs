using System;
using System.Collections.Generic;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Client.Model.Reports.Localization;

using Galvinia.Common.Base;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     A section to render information in a Tree and Zones standard Segment Data Section
    /// </summary>
    public sealed class SegmentReportSection : CompuTraceReportSection
    {
        #region Constant Fields

        private const string REPORT_HEADER_STYLE = "SegmentReportSection_HeaderStyle";
        private const string REPORT_NAME_STYLE = "SegmentReportSection_NameStyle";
        private const string REPORT_HEADER_END_STYLE = "SegmentReportSection_HeaderEndStyle";

        #endregion Constant Fields

        #region Properties

        /// <summary>
        ///     The name of the segment to be added to the report
        /// </summary>
        public string SegmentName;

        #endregion Properties

        #region Methods

        public override List<string> GetUsedStyles()
        {
            // All three names must be listed here so they exist before RenderBase assigns them.
            return new List<string> {REPORT_HEADER_STYLE, REPORT_NAME_STYLE, REPORT_HEADER_END_STYLE};
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name.ValueIn(
                REPORT_HEADER_STYLE,
                REPORT_NAME_STYLE,
                REPORT_HEADER_END_STYLE))
            {
                style.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Font.Bold = true;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }
            // The header drops its right border and the end style drops its left border; the name
            // between them draws both lines.
            if (style.Name == REPORT_HEADER_STYLE)
            {
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                style.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.None;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(Color.DarkGray);
            }
            if (style.Name == REPORT_HEADER_END_STYLE)
            {
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.None;
            }
        }

        /// <summary>
        /// Renders the Segment section
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // The fixed SegmentData text fills A to C, the segment's name D to E and the end style
            // closes the row in F, within the six columns of the header sections.
            var range = activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow, 3];
            range.Merge = true;
            range.Value = ReportHeaderLocalizer.GetLocalizedString(ReportHeaderType.SegmentData);
            range.StyleName = REPORT_HEADER_STYLE;

            range = activeWorksheet.Cells[iFirstDisplayRow, 4, iFirstDisplayRow, 5];
            range.Merge = true;
            range.Value = SegmentName;
            range.StyleName = REPORT_NAME_STYLE;

            range = activeWorksheet.Cells[iFirstDisplayRow, 6, iFirstDisplayRow, 6];
            if (!range.Merge)
                range.Merge = true;
            range.StyleName = REPORT_HEADER_END_STYLE;
        }

        #endregion Methods
    }
}
