/*
 * Writes one segment's heat-sink design detail block into an EPPlus worksheet: a pipe allowance
 * row, one row per segment heat sink, and four miscellaneous allowance rows, each group under a
 * localized subheader. RenderBase drives the layout. Every Render* helper writes at an offset from
 * the first display row and then increments the shared RowCount. Each Format* call that follows
 * styles the row just written at iFirstDisplayRow + RowCount - 1, so these calls must stay in this
 * order. SetStyleProperties configures the two named styles that GetUsedStyles lists, and
 * GetRowCount predicts how many rows RenderBase fills.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Client.Model.Reports.ReportSections.ReportSpecific
{
    class HeatSinkDesignDetailReportSection : CompuTraceReportSection
    {
        #region Local Members
        /// <summary>
        /// Style for data rows; SetStyleProperties matches on this exact string, so the name here
        /// drives both the style setup and the row formatting.
        /// </summary>
        private const string REPORT_SECTION_STYLE = "HeatSinkDesignDDetailReportSection_Style";
        /// <summary>
        /// Style for subheader rows, which SetStyleProperties gives a bold font and a solid light
        /// gray fill.
        /// </summary>
        private const string REPORT_SUBHEADER_STYLE = "HeatSinkDesignDDetailReportSubHeader_Style";

        private const int NAME_COLUMN_WIDTH = 15;
        private const int VALUE_COLUMN_WIDTH = 10;
        private const int UNIT_COLUMN_WIDTH = 10;
        #endregion Local Members

        #region External Objects

        /// <summary>
        /// Segment whose design data, pipe size and heat sinks supply every value on the sheet;
        /// RenderBase and GetRowCount read it directly, so it must be set before either is called.
        /// </summary>
        public Segment ReportObject;
        #endregion External Objects
        #region Data Members

        /// <summary>
        /// First worksheet column of the data rows; data and formatting ranges start here, while
        /// subheader captions are placed at multiples of CellWidth without this offset.
        /// </summary>
        public int ColumnStartLocation { get; set; }

        /// <summary>
        /// Number of columns per block. With ColumnStartLocation 1 and CellWidth 2, a data row puts
        /// the name in columns 1–2, quantity in 3, pipe size in 4–5, unit heat loss in 6–7, unit
        /// allocation in 8–9 and total in 10–11.
        /// </summary>
        public int CellWidth { get; set; }

        /// <summary>
        /// Rows written so far by this section; each render helper adds one after writing and row
        /// positions are computed from it, so RenderBase only ever increases it.
        /// </summary>
        protected int RowCount { get; set; }
        #endregion Data Members

        /// <summary>
        /// Lists the named styles this section formats with; SetStyleProperties sets up each one by
        /// name.
        /// </summary>
        public override List<string> GetUsedStyles()
        {
            return new List<string>() {REPORT_SECTION_STYLE, REPORT_SUBHEADER_STYLE, };
        }
        #region RenderReport
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var heatSinkDetailsUnits = ReportObject.SegmentHeatSinks.Select(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType).Distinct();

            // The header goes at iFirstDisplayRow + RowCount; with RowCount at 0, the
            // FormatSubHeaderRow call on iFirstDisplayRow styles that same row.
            RenderPipeSubHeader(activeWorksheet, iFirstDisplayRow);
            FormatSubHeaderRow(activeWorksheet, iFirstDisplayRow);

            // The pipe row total is pipe length × spiral ratio × heater sets; for example, length
            // 12, ratio 1.25 and 2 sets give 30.
            double spiralAdjustedTraceRatio = ReportObject.DesignSegment.SpiralAdjustedTraceRatioPerHeaterSet;
            int numberOfHeaterSets = ReportObject.DesignSegment.NumberOfHeaterSets;
            // The label is a localized format string filled with the nominal diameter and its unit
            // symbol in the report's Unit system.
            string pipeLabel = string.Format(
                StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Pipe"),
                UnitUtilities.FormatDouble(ReportObject.PipeSize.NominalDiameter, NumberType.DecimalVariable2), UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(PipeSize.PropertyMembers.NominalDiameter), Unit));

            // The pipe size column is left empty for the pipe row, and the pipe subheader has no
            // pipe size caption either.
            RenderData(
                activeWorksheet,
                RowCount + iFirstDisplayRow,
                pipeLabel,
                numberOfHeaterSets.ToString(),
                string.Empty,
                UnitUtilities.FormatDouble(spiralAdjustedTraceRatio, NumberType.DecimalVariable2),
                UnitUtilities.FormatDouble(ReportObject.PipeLength, NumberType.DecimalVariable2),
                UnitUtilities.FormatDouble(ReportObject.PipeLength * spiralAdjustedTraceRatio * numberOfHeaterSets, NumberType.DecimalVariable2)
                );
            // RenderData has already advanced RowCount, so the -1 reaches the row it just wrote.
            FormatDefaultRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);

            // The heat sink subheader sits directly below the pipe row. This helper uses its row
            // argument as given and does not add RowCount, unlike RenderPipeSubHeader.
            RenderHeatSinkSubHeader(activeWorksheet, iFirstDisplayRow + RowCount);
            FormatSubHeaderRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);

            // Rows are grouped by heat sink type: the outer loop takes each distinct type in
            // first-appearance order, and the inner loop writes the segment heat sinks of that
            // type, so sinks of one type end up adjacent.
            foreach (var heatSinkDetails in ReportObject.SegmentHeatSinks.Select(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType).Distinct())
            {
                foreach (var shs in ReportObject.SegmentHeatSinks.Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType == heatSinkDetails))
                {
                    var pipeProperty = shs.HeatSinkPipeProperty;
                    var heatSink = pipeProperty.HeatSink;
                    var derivedProperties = shs.DesignSegmentHeatSink;
                    // Each row's total is allocation per heat sink × quantity; for example, 0.5
                    // per sink × 4 sinks gives 2.
                    RenderData(activeWorksheet,
                        RowCount + iFirstDisplayRow,
                        heatSink.DisplayName,
                        shs.Quantity.ToString(),
                        pipeProperty.PipeSize.ToString(),
                        UnitUtilities.FormatDouble(derivedProperties.HeatLossPerHeatSink, NumberType.DecimalVariable2),
                        UnitUtilities.FormatDouble(derivedProperties.AllocationPerHeatSink, NumberType.DecimalVariable2),
                        UnitUtilities.FormatDouble(derivedProperties.AllocationPerHeatSink * shs.Quantity, NumberType.DecimalVariable2)
                    );
                    FormatDefaultRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);
                }
            }

            // Leaves one blank row between the heat sink rows and the Other block; GetRowCount
            // counts this row.
            RowCount++;
            RenderOtherSubHeader(activeWorksheet, iFirstDisplayRow + RowCount);
            FormatSubHeaderRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);
            {//displays miscellaneous allowances
                var values = new List<string>() { "", "", "", "" };
                // The four derived properties stay index-aligned with values. Only index 2,
                // AdditionalPower, gets an extra entry: the segment's additional power required,
                // which RenderColumn writes to the quantity column.
                var properties = new List<string>() { StandardDerivedProperties.ForSegments.MiscellaneousAllowance, StandardDerivedProperties.ForSegments.ForTerminations, StandardDerivedProperties.ForSegments.AdditionalPower, StandardDerivedProperties.ForSegments.TotalHeaterLength, };
                values[2] = UnitUtilities.FormatDouble(ReportObject.DesignSegment.Segment.AdditionalPowerRequired, NumberType.DecimalVariable2);

                List<string> displayNames;
                List<string> displayValues;
                List<string> displayNamesUnit;
                // Fills display names and values in the same order as properties, and the loop
                // reads them by that index. The unit names list is not read here.
                PropertyListLocalizer.GetPropertyDisplayNamesAndValues(properties, ReportObject, Unit, out displayNames, out displayValues, out displayNamesUnit);
                for (var iProperty = 0; iProperty < properties.Count(); ++iProperty)
                {
                    // The name goes in the name block, the looked-up value in the total column
                    // block, and the extra value in the quantity column.
                    RenderColumn(activeWorksheet, RowCount + iFirstDisplayRow, displayNames[iProperty], values[iProperty],
                        displayValues[iProperty], false);
                    FormatDefaultRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);
                }
                // Restyles the last of the four rows, TotalHeaterLength, with the bold gray
                // subheader style in place of the default style just applied.
                FormatSubHeaderRow(activeWorksheet, iFirstDisplayRow + RowCount - 1);
            }
        }
        #endregion RenderReport

        #region RenderHeaders
        /// <summary>
        /// Called per named style. Both styles set all four borders to DEFAULT_LINE_STYLE and use
        /// left alignment; the subheader style adds a solid light gray fill and a bold font. Any
        /// other style name is left untouched.
        /// </summary>
        internal override void SetStyleProperties(OfficeOpenXml.Style.XmlAccess.ExcelNamedStyleXml style)
        {
            if (style.Name == REPORT_SECTION_STYLE)
            {
                style.Style.Border.Right.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Left.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Top.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Bottom.Style = DEFAULT_LINE_STYLE;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }
            if (style.Name == REPORT_SUBHEADER_STYLE)
            {
                style.Style.Border.Right.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Left.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Top.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Bottom.Style = DEFAULT_LINE_STYLE;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
                style.Style.Font.Bold = true;
            }
        }
        /// <summary>
        /// Must match what RenderBase writes: pipe subheader and pipe row (2), heat sink subheader
        /// (1), one row per segment heat sink, the blank row (1), the Other subheader (1) and four
        /// property rows (4). For example, 3 heat sinks give 12.
        /// </summary>
        public override int GetRowCount()
        {
            var heatSinkCount = ReportObject.SegmentHeatSinks.Count();
            return heatSinkCount + 9;
        }
        #endregion RenderHeader

        #region FormatRows
        /// <summary>
        /// Applies the data-row style to the name block, then to ranges that all start at the
        /// quantity column and widen to the end of the second, third, fourth and fifth blocks, so
        /// the last range reaches through the total column.
        /// </summary>
        private void FormatDefaultRow(ExcelWorksheet activeWorksheet, int iDisplayRow)
        {
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation, iDisplayRow, this.ColumnStartLocation + this.CellWidth - 1].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 2) - 1].StyleName = REPORT_SECTION_STYLE;

            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 3)].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 4)].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 5)].StyleName = REPORT_SECTION_STYLE;

        }
        private void FormatSubHeaderRow(ExcelWorksheet activeWorksheet, int iDisplayRow)
        {
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation, iDisplayRow, this.ColumnStartLocation + this.CellWidth - 1].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 2) - 1].StyleName = REPORT_SUBHEADER_STYLE;

            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 3)].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 4)].StyleName = REPORT_SUBHEADER_STYLE;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 5)].StyleName = REPORT_SUBHEADER_STYLE;
            // Only the widest range, quantity through total, gets text wrapping, so long captions
            // break inside their cells.
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 5)].Style.WrapText = true;
        }

        #endregion FormatRows

        #region RenderSubHeaders
        private void RenderPipeSubHeader(ExcelWorksheet activeWorksheet, int iHeaderStartLocation)
        {
            // Captions go at absolute columns CellWidth and 2, 4, 5 and 6 × CellWidth; 3 ×
            // CellWidth is skipped because the pipe row has no pipe size. This is the only
            // subheader that adds RowCount to its row argument.
            activeWorksheet.Cells[iHeaderStartLocation + RowCount, this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_ForPiping");
            activeWorksheet.Cells[iHeaderStartLocation + RowCount, 2 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_NumberOfSets");
            activeWorksheet.Cells[iHeaderStartLocation + RowCount, 4 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_TraceRatioPerSet");
            // The pipe length and total allocation captions both take the unit symbol of
            // DesignSegment pipe length in the current Unit system.
            activeWorksheet.Cells[iHeaderStartLocation + RowCount, 5 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_PipeLength") + "(" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PipeLength), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation + RowCount, 6 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_TotalHeaterAllocation") + " (" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PipeLength), Unit) + ")";
            RowCount++;
        }
        private void RenderHeatSinkSubHeader(ExcelWorksheet activeWorksheet, int iHeaderStartLocation)
        {
            // Writes six captions in row iHeaderStartLocation, from column CellWidth through 6 ×
            // CellWidth, with each unit symbol resolved for the current Unit.
            activeWorksheet.Cells[iHeaderStartLocation, this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_ForHeatSinks");
            activeWorksheet.Cells[iHeaderStartLocation, 2 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Quantity");
            activeWorksheet.Cells[iHeaderStartLocation, 3 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_PipeSize");
            activeWorksheet.Cells[iHeaderStartLocation, 4 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_UnitHeatLoss") + "(" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.UnitHeatOutput), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation, 5 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_UnitAllocation") + "(" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PipeLength), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation, 6 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_TotalHeaterAllocation") + " (" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PipeLength), Unit) + ")";
            RowCount++;
        }
        private void RenderOtherSubHeader(ExcelWorksheet activeWorksheet, int iHeaderStartLocation)
        {
            // This subheader has only three captions: Other, Power with the unit-heat-output
            // symbol, and total allocation; the columns in between stay blank.
            activeWorksheet.Cells[iHeaderStartLocation, this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Other");
            activeWorksheet.Cells[iHeaderStartLocation, 2 * this.CellWidth].Value =
                StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_Power") + "(" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.UnitHeatOutput), Unit) + ")";
            activeWorksheet.Cells[iHeaderStartLocation, 6 * this.CellWidth].Value = StringLocalizer.LocalizeStringOrDefault("REPORT_ADDITIONALALLOWANCES_TotalHeaterAllocation") + " (" + UnitSpecifications.GetUnitSymbol(UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PipeLength), Unit) + ")";
            RowCount++;
        }
        #endregion RenderSubHeaders
        
        #region RenderReportData
        /// <summary>
        /// Writes one six-value row in the block layout described at CellWidth, then advances
        /// RowCount; callers compute iDisplayRow from RowCount before the call.
        /// </summary>
        private void RenderData(ExcelWorksheet activeWorksheet, int iDisplayRow, string strUnitName, string strQuantity, string strPipeSize, string strUnitHeatLoss, string strUnitAllocation, string strTotalHeaterAllocation)
        {
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation, iDisplayRow, this.ColumnStartLocation + this.CellWidth - 1].Value = strUnitName;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + this.CellWidth].Value = strQuantity;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth + 1, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 2)].Value = strPipeSize;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 2) + 1, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 3)].Value = strUnitHeatLoss;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 3) + 1, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 4)].Value = strUnitAllocation;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 4) + 1, iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 5)].Value = strTotalHeaterAllocation;
            RowCount++;
        }
        private void RenderColumn(ExcelWorksheet activeWorksheet, int iDisplayRow, string sPropertyName, string sPropertySpecial, string sPropertyValue, bool indented)
        {
            // The name is passed through IndentValueIf with the indented flag; RenderBase always
            // passes false.
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation, iDisplayRow, this.ColumnStartLocation + this.CellWidth - 1].Value = IndentValueIf(sPropertyName, indented);
            activeWorksheet.Cells[iDisplayRow, (this.ColumnStartLocation + (this.CellWidth * 4) + 1), iDisplayRow, this.ColumnStartLocation + (this.CellWidth * 5)].Value = sPropertyValue;
            activeWorksheet.Cells[iDisplayRow, this.ColumnStartLocation + this.CellWidth, iDisplayRow, this.ColumnStartLocation + this.CellWidth].Value = sPropertySpecial;
            RowCount++;
        }
        #endregion RenderReportData
        #region Local Constants

        /// <summary>
        /// Border style used by both named styles; because it is ExcelBorderStyle.None, neither
        /// style draws borders.
        /// </summary>
        private const ExcelBorderStyle DEFAULT_LINE_STYLE = ExcelBorderStyle.None;
        #endregion Local Constants

    }
}
