/*
 * Writes one segment's heat sinks into an Excel worksheet as a table. It starts with a row of
 * localized column titles. Then, for each distinct heat sink type, it writes a bold gray subheader
 * row followed by one row per heat sink of that type. RenderBase drives the layout, and RowCount
 * is the shared cursor: each render helper writes at iFirstDisplayRow plus RowCount and then
 * increments it, so the formatting calls after it target RowCount minus one. GetRowCount predicts
 * the same row total without rendering. GetUsedStyles and SetStyleProperties define the two named
 * styles that the format helpers assign.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Common.Base.Units;

namespace Galvinia.Client.Model.Reports.ReportSections.ReportSpecific
{
    internal class HeatSinkDetailReportSection : CompuTraceReportSection
    {
        /// <summary>
        /// Named-style keys; each one must be listed in GetUsedStyles and handled in
        /// SetStyleProperties, or SetStyleProperties leaves it unconfigured.
        /// </summary>
        private const string REPORT_SECTION_STYLE = "HeatSinkDetailReportSection_Style";
        private const string REPORT_SUBHEADER_STYLE = "HeatSinkDetailReportSubHeader_Style";

        /// <summary>
        /// Column widths are passed to AutoFitColumns as both minimum and maximum, so they pin each
        /// width instead of fitting it to the content.
        /// </summary>
        private const int NAME_COLUMN_WIDTH = 15;
        private const int VALUE_COLUMN_WIDTH = 10;
        private const int UNIT_COLUMN_WIDTH = 10;

        /// <summary>
        /// Neither style draws borders.
        /// </summary>
        private const ExcelBorderStyle DEFAULT_LINE_STYLE = ExcelBorderStyle.None;

        /// <summary>
        /// Segment whose SegmentHeatSinks fill the table; it must be set before GetRowCount or
        /// RenderBase, since both dereference it.
        /// </summary>
        public Segment ReportObject;

        /// <summary>
        /// Rows written so far. It is only ever incremented in this class, so rows land at offsets
        /// from iFirstDisplayRow only while it starts at zero.
        /// </summary>
        protected int RowCount { get; set; }

        public override List<string> GetUsedStyles()
        {
            return new List<string>() { 
                REPORT_SECTION_STYLE,
                REPORT_SUBHEADER_STYLE
            };
        }

        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {            
            // The header goes on iFirstDisplayRow itself and takes the subheader look, not the
            // plain data style.
            RenderHeader(activeWorksheet, iFirstDisplayRow, 1);
            FormatSubHeaderRow(activeWorksheet, iFirstDisplayRow, 1, 1);

            // Distinct groups types by HeatSinkType's default equality, while the inner Where uses
            // ==. Both must agree on what counts as the same type, or rows are dropped or
            // repeated.
            foreach (HeatSinkType vHeatSinkType in ReportObject.SegmentHeatSinks.Select(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType).Distinct())
            {
                // RowCount already counts the header and every earlier group, so this subheader
                // lands directly below the last data row.
                RenderSubHeader(activeWorksheet, vHeatSinkType, RowCount + iFirstDisplayRow);

                // Subtracting one targets the row RenderSubHeader just wrote, because it already
                // advanced RowCount.
                FormatSubHeaderRow(activeWorksheet, RowCount + iFirstDisplayRow - 1, 1, 1);

                // Inside a type group, heat sinks keep the order they have in SegmentHeatSinks.
                foreach (SegmentHeatSink vSegmentHeatSink in ReportObject.SegmentHeatSinks.Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType == vHeatSinkType))
                {
                    HeatSinkPipeProperty vPipeProperty = vSegmentHeatSink.HeatSinkPipeProperty;
                    HeatSink vHeatSink = vPipeProperty.HeatSink;

                    // Numbers are written as their ToString text, so these cells hold strings, not
                    // numeric values. Start column 1 with width 1 gives one cell per value.
                    RenderData(activeWorksheet, RowCount + iFirstDisplayRow,
                        vHeatSink.DisplayName,
                        vHeatSink.HeatSinkCableCalculation.Description,
                        vPipeProperty.PipeSize.ToString(),
                        vSegmentHeatSink.SupportSpacing.ToString(),
                        vSegmentHeatSink.Quantity.ToString(),
                        1, 1, false);

                    // Subtracting one again points back at the row RenderData just filled.
                    FormatDefaultRow(activeWorksheet, RowCount + iFirstDisplayRow - 1, 1, 1);
                }
            }
        }

        public override int GetRowCount()
        {
            // The row total is one row per heat sink, plus one subheader per distinct type, plus
            // one header. For example, 3 heat sinks of 2 types give 3 + 2 + 1 = 6, which matches
            // what RenderBase writes. With no heat sinks, only the header is counted, giving 1.
            int vCablePointsCount = ReportObject.SegmentHeatSinks.Count();
            int vHeatSinkCount = ReportObject.SegmentHeatSinks.Select(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType).Distinct().Count();

            return vCablePointsCount + vHeatSinkCount + 1;
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            // Styles are matched by name; any other name passes through unchanged.
            if (style.Name == REPORT_SECTION_STYLE)
            {
                style.Style.Border.Right.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Left.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Top.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Bottom.Style = DEFAULT_LINE_STYLE;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }
            else if (style.Name == REPORT_SUBHEADER_STYLE)
            {
                style.Style.Border.Right.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Left.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Top.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Bottom.Style = DEFAULT_LINE_STYLE;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

                // The solid light-gray fill and bold font set header and subheader rows apart from
                // data rows.
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);

                style.Style.Font.Bold = true;
            }
        }

        /// <summary>
        /// With start 1 and width 1, the first range is column 1 at width 15 and the second is
        /// column 2 at width 10. The last three ranges all begin at column 2 and reach columns 4, 5
        /// and 6. Columns 2 to 6 therefore end at width 10, and columns 1 to 6, including the empty
        /// column 3, carry the style. AutoFitColumns sets whole worksheet columns, so calling this
        /// once per row rewrites the same widths.
        /// </summary>
        static void FormatDefaultRow(ExcelWorksheet activeWorksheet, int iDisplayRow, int iColumnStartLocation, int iCellWidth)
        {                
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].AutoFitColumns(NAME_COLUMN_WIDTH, NAME_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 2 - 1].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 2 - 1].AutoFitColumns(VALUE_COLUMN_WIDTH, VALUE_COLUMN_WIDTH);
            
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 3].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 3].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);
            
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 4].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 4].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 5].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 5].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);
        }

        /// <summary>
        /// Uses the same ranges and widths as FormatDefaultRow, but assigns the bold gray subheader
        /// style.
        /// </summary>
        static void FormatSubHeaderRow(ExcelWorksheet activeWorksheet, int iDisplayRow, int iColumnStartLocation, int iCellWidth)
        {
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].AutoFitColumns(NAME_COLUMN_WIDTH, NAME_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 2 - 1].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 2 - 1].AutoFitColumns(VALUE_COLUMN_WIDTH, VALUE_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 3].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 3].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 4].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 4].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);

            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 5].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 5].AutoFitColumns(UNIT_COLUMN_WIDTH, UNIT_COLUMN_WIDTH);
        }

        /// <summary>
        /// With iCellWidth 1, the titles land in columns 1, 2, 4, 5 and 6, lining up with the cells
        /// RenderData fills; column 3 gets no title.
        /// </summary>
        void RenderHeader(ExcelWorksheet activeWorksheet, int iHeaderStartLocation, int iCellWidth)
        {
            activeWorksheet.Cells[iHeaderStartLocation, 1].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Type");
            
            activeWorksheet.Cells[iHeaderStartLocation, 2 * iCellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Allocation_Method");

            // The unit symbol is appended in parentheses with no space between it and the title.
            // It is looked up from the unit of the pipe's MinSize property and the section's
            // inherited Unit member.
            activeWorksheet.Cells[iHeaderStartLocation, 4 * iCellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Pipe_Size") + "(" +
                UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(PipeSize.PropertyMembers.MinSize, default(UnitSystem)), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation, 5 * iCellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Spacing") + "(" +
                UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(SegmentHeatSink.PropertyMembers.Spacing, default(UnitSystem)), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation, 6 * iCellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Quantity");

            // This increment counts the header row, so the first subheader goes on
            // iFirstDisplayRow + 1.
            RowCount++;
        }

        void RenderSubHeader(ExcelWorksheet activeWorksheet, HeatSinkType hsTypeOfHeatSink, int iHeaderStartLocation)
        {
            // Only column 1 gets a value; FormatSubHeaderRow still styles the rest of the row.
            activeWorksheet.Cells[iHeaderStartLocation, 1].Value = hsTypeOfHeatSink.HeatSinkTypeName;
            RowCount++;
        }

        /// <summary>
        /// Pipe size, spacing and quantity ranges start one column past the end of the previous
        /// multiple of iCellWidth. With start 1 and width 1 that gives name 1, allocation 2, pipe
        /// size 1 + 2 + 1 = 4, spacing 5 and quantity 6, skipping column 3.
        /// </summary>
        void RenderData(ExcelWorksheet activeWorksheet, int iDisplayRow, string strHeatSinkName, string strAllocationMethod, string strPipeSize, string strSpacing, string strQuantity, int iColumnStartLocation, int iCellWidth, bool indented)
        {
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].Value = strHeatSinkName;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + iCellWidth * 2 - 1].Value = strAllocationMethod;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + (iCellWidth*2) + 1, iDisplayRow, iColumnStartLocation + iCellWidth * 3].Value = strPipeSize;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + (iCellWidth*3) + 1, iDisplayRow, iColumnStartLocation + iCellWidth * 4].Value = strSpacing;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + (iCellWidth*4) + 1, iDisplayRow, iColumnStartLocation + iCellWidth * 5].Value = strQuantity;

            RowCount++;
        }
    }
}
