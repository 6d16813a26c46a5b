using System;
using System.Collections.Generic;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Client.Model.Reports.Localization;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     A section to render information in a Tree and Zones standard report header section
    /// </summary>
    public sealed class HeaderReportSection : CompuTraceReportSection
    {
        #region Constant Fields

        /// <summary>
        /// The name is shared by all header sections in a workbook, so the first one to render sets
        /// the style for every header.
        /// </summary>
        private const string REPORT_SECTION_STYLE = "HeaderReportSection_ColumnStyle";

        #endregion Constant Fields

        #region Properties

        /// <summary>
        ///     The header type to be displayed for the report section.
        /// </summary>
        public ReportHeaderType HeaderType;

        /// <summary>
        ///     Allows a custom message to be displayed in the header's center.  Use ReportHeaderType.CustomText as the enum
        /// </summary>
        public string CustomText;

        #endregion Properties

        #region Methods

        public override List<string> GetUsedStyles()
        {
            return new List<string> { REPORT_SECTION_STYLE };
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name == REPORT_SECTION_STYLE)
            {
                // Thin borders on all four sides and a dark grey fill mark the row off as a header
                // band.
                style.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                style.Style.Font.Bold = true;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(Color.DarkGray);
            }
        }

        /// <summary>
        /// Renders the header section
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Merges columns A to F into one cell, which must match the six-column width used by
            // the other sections.
            var range = activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow, 6];
            range.Merge = true;
            range.Value = GetTextToDisplay();
            range.StyleName = REPORT_SECTION_STYLE;
        }

        private string GetTextToDisplay()
        {
            // For CustomText a null CustomText leaves the cell empty; any other type uses the
            // localized header text.
            return (HeaderType == ReportHeaderType.CustomText)
                ? CustomText
                : ReportHeaderLocalizer.GetLocalizedString(HeaderType);
        }

        #endregion Methods
    }
}
