/*
 * Renders a single row: column A gets the Remarks / Warnings label as rich text, and columns B to
 * F are merged into one value cell holding Remarks. GetRowCount isn't overridden, so the base
 * class inserts and advances one row. The two style names returned by GetUsedStyles let the base
 * class create each named style once per workbook and fill it through SetStyleProperties before
 * RenderBase writes the cells.
 */
using System;
using System.Collections.Generic;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     A section to render information in a Tree and Zones standard Remarks section
    /// </summary>
    public sealed class RemarksWarningsReportSection : CompuTraceReportSection
    {
        #region Constant Fields

        /// <summary>
        /// Name style for column A and value style for the merged B to F cell; both are passed to
        /// the workbook through GetUsedStyles.
        /// </summary>
        private static readonly string REPORT_SECTION_FIELD_NAME_STYLE = "RemarksWarningsReportSection_FieldNameStyle";
        private static readonly string REPORT_SECTION_FIELD_VALUE_STYLE = "RemarksWarningsReportSection_FieldValueStyle";

        #endregion Constant Fields

        #region Properties

        /// <summary>
        ///     The remarks to display. These are actually RemarksWarnings in a string.
        /// </summary>
        public string Remarks;

        #endregion Properties

        #region Methods

        public override List<string> GetUsedStyles()
        {
            return new List<string> { REPORT_SECTION_FIELD_NAME_STYLE, REPORT_SECTION_FIELD_VALUE_STYLE};
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            // The settings both styles share come first. The name-style block below must follow
            // them, so its center alignment replaces the left alignment set here.
            if (style.Name.ValueIn(
                    REPORT_SECTION_FIELD_NAME_STYLE,
                    REPORT_SECTION_FIELD_VALUE_STYLE))
            {
                style.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }
            if (style.Name == REPORT_SECTION_FIELD_NAME_STYLE)
            {
                // Overrides the left alignment just set for both styles; swapping the two blocks
                // would leave the label left-aligned.
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                style.Style.Font.Bold = true;
            }
        }

        /// <summary>
        /// Renders the Remarks/Warnings section.
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // The two writes touch separate cells (A, then B to F), so neither depends on the
            // other having run.
            RenderRemarksWarningsFieldName(activeWorksheet, iFirstDisplayRow);

            RenderRemarksWarningsValue(activeWorksheet, iFirstDisplayRow);
        }

        private void RenderRemarksWarningsValue(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var range = activeWorksheet.Cells[iFirstDisplayRow, 2, iFirstDisplayRow, 6];
            range.Merge = true;
            // A null Remarks shows the UI_NULL message instead of leaving the merged cell blank.
            range.Value = Remarks ?? ExternalMessages.UI_NULL;
            range.StyleName = REPORT_SECTION_FIELD_VALUE_STYLE;
        }

        /// <summary>
        /// Renders the Remarks/Warnings
        /// </summary>
        /// <param name="activeWorksheet"></param>
        /// <param name="iFirstDisplayRow"></param>
        private static void RenderRemarksWarningsFieldName(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var range = activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow, 1];
            range.Merge = true;
            // The style is set first and the label is then added as rich-text runs rather than
            // through Value. This lets the Warnings run carry its own bold red formatting inside
            // the styled cell.
            range.StyleName = REPORT_SECTION_FIELD_NAME_STYLE;
            RemarksWarningsHelper.AddRemarksWarningsText(activeWorksheet, range);
        }

        #endregion Methods
    }
}
