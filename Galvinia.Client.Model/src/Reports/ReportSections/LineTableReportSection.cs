/*
 * Writes a table into an EPPlus worksheet with one worksheet row per entry in Rows, starting at
 * the given display row. RenderBase walks Rows in order, and RenderRow localizes each row's cell
 * descriptions into header display names or unitless values. It then moves a worksheet-column
 * cursor from column 1, where the remarks column may take a merged span and the item-number column
 * gets a generated number. GetStyleName picks a named style for each cell from the row kind, the
 * table flags, the cell's alignment and whether it is the first, last or an inner cell.
 * SetStyleProperties decodes those same names through the shared static helper to set borders,
 * fill, bold and alignment.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Client.Model.Reports.ReportSections.Styles;
using Galvinia.Common.Resources;
using System;
using System.Collections.Generic;
using Galvinia.Client.Model.Reports.CustomReports;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    public sealed class LineTableReportSection : CompuTraceReportSection
    {
        #region Properties

        /// <summary>
        /// One table row. CellDescriptions fixes how many cells are rendered, and CellAlignments is
        /// keyed by cell index; a cell with no entry is left-aligned. Each MergedCells pair is
        /// (first worksheet column, column count) and is merged after the values are written.
        /// Height overrides the row height only when set.
        /// </summary>
        public class LineTableRow
        {
            public List<PropertyDescriptionBase> CellDescriptions;
            public int? Height;
            public bool IsHeaderRow;
            /// <summary>
            /// In body rows this appends "*" to the generated item number, so row index 5 shows as
            /// "5*".
            /// </summary>
            public bool IsStarredItem;
            public Dictionary<int, CellAlignment> CellAlignments;
            public List<Tuple<int, int>> MergedCells;
        }

        /// <summary>
        /// Index into CellDescriptions, not a worksheet column. When null, the comparison with an
        /// int index is false, so no cell gets remarks handling.
        /// </summary>
        public int? RemarksWarningsColumn;
        /// <summary>
        /// The merged remarks range covers Width worksheet columns, and the cursor advances by
        /// Width, so the next cell lands on the first column after the merge.
        /// </summary>
        public int RemarksWarningsColumnWidth = 1;
        /// <summary>
        /// Index into CellDescriptions whose content is replaced by the localized item-number label
        /// or the row index. The remarks test runs first, so if both fields hold the same index the
        /// remarks handling wins.
        /// </summary>
        public int? ItemNumberColumn;
        /// <summary>
        /// When set, spaces in header text become line breaks, and the header row's wrap setting
        /// follows this flag.
        /// </summary>
        public bool UseMultilineHeader;
        public bool UseBoldOutlinedHeader;
        /// <summary>
        /// For body rows this takes precedence over the empty/extended distinction in GetStyleName.
        /// </summary>
        public bool UseOutlinedRows;
        public List<LineTableRow> Rows;

        #endregion

        //general settings
        private static StyleNameHelper<LineTableReportSection> m_styleHelper =
            new StyleNameHelper<LineTableReportSection>
            {
                SupportBoldOutlinedHeaders = true,
                SupportDifferentCellAlignments = true,
                SupportDifferentRowTypes = true,
                
            };

        #region Style Methods

        /// <summary>
        /// The helper is static, so every instance reports the same style name list.
        /// </summary>
        public override List<string> GetUsedStyles()
        {
            return m_styleHelper.StyleNames;
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            // Each style name encodes a row type, a header position and an alignment. Decoding
            // them here lets this one method define every style the helper lists.
            RowType type = m_styleHelper.GetStyleType(style.Name);

            // define cell borders
            if (type == RowType.NormalHeader ||
                type == RowType.NormalRow)
            {
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            }
            // Every cell draws its left border, and only the last cell adds a right one, so the
            // vertical lines between cells come from each cell's left edge.
            if (type == RowType.NormalExtendedRow)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);

                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thin;

                if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                }
            }
            // Empty cells keep only top and bottom lines plus the outer table edge. With no left
            // border, and no right border on the non-last cell before it, nothing separates an
            // empty cell from its left neighbour.
            if (type == RowType.NormalEmptyRow)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thin;

                if (pos == HeaderPosition.LeftHeaderPos)
                {
                    style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                }
                else if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                }
            }
            // The header band gets thick top and bottom lines and a grey fill. Its sides are thin
            // and become thick only on the first and last cells, which closes the outline.
            if (type == RowType.BoldOutlineHeader)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thick;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thick;
                style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);

                if (pos == HeaderPosition.LeftHeaderPos)
                {
                    style.Style.Border.Left.Style = ExcelBorderStyle.Thick;
                }
                else if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thick;
                }
            }
            // Same band as above, but with no right border except on the last cell, matching the
            // extended body-row layout.
            if (type == RowType.BoldOutlineExtendedHeader)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thick;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thick;
                style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);

                if (pos == HeaderPosition.LeftHeaderPos)
                {
                    style.Style.Border.Left.Style = ExcelBorderStyle.Thick;
                }
                else if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thick;
                }
            }
            // Empty header cells draw only the thick band edges and the outer table edge.
            if (type == RowType.BoldOutlineEmptyHeader)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thick;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thick;
                style.Style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);

                if (pos == HeaderPosition.LeftHeaderPos)
                {
                    style.Style.Border.Left.Style = ExcelBorderStyle.Thick;
                }
                else if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thick;
                }
            }
            // Side borders are set to None explicitly, so only the first and last cells get
            // vertical lines. This gives horizontal stripes with a closed outer frame.
            if (type == RowType.OutlinedRow)
            {
                HeaderPosition pos = m_styleHelper.GetHeaderPosition(style.Name);
                style.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = ExcelBorderStyle.None;
                style.Style.Border.Right.Style = ExcelBorderStyle.None;

                if (pos == HeaderPosition.LeftHeaderPos)
                {
                    style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                }
                else if (pos == HeaderPosition.RightHeaderPos)
                {
                    style.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                }
            }

            // set font properties
            if (type == RowType.NormalHeader ||
                type == RowType.BoldOutlineHeader)
            {
                style.Style.Font.Bold = true;
            }

            // set alignment
            CellAlignment alignment = m_styleHelper.GetCellAlignment(style.Name);
            // Any alignment value other than these three leaves the horizontal alignment unset.
            switch (alignment)
            {
                case CellAlignment.CenterAlign:
                    style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    break;
                case CellAlignment.LeftAlign:
                    style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    break;
                case CellAlignment.RightAlign:
                    style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    break;
            }
        }

        /// <summary>
        /// Example: in a four-cell body row with no outlined rows, cell 3 holding a normal
        /// description and CellAlignments {3: RightAlign} gives RightHeaderPos (3 == 4 - 1),
        /// NormalExtendedRow and right alignment. A cell with no alignment entry defaults to
        /// LeftAlign.
        /// </summary>
        private string GetStyleName(LineTableRow row, int columnIndex)
        {
            CellAlignment cellAlignment = CellAlignment.LeftAlign;
            if (row.CellAlignments != null && row.CellAlignments.ContainsKey(columnIndex))
            {
                cellAlignment = row.CellAlignments[columnIndex];
            }
            HeaderPosition pos = HeaderPosition.CenterHeaderPos;
            // Index 0 is tested first, so the single cell of a one-cell row counts as left and
            // never as right.
            if (columnIndex == 0) pos = HeaderPosition.LeftHeaderPos;
            else if (columnIndex == row.CellDescriptions.Count - 1) pos = HeaderPosition.RightHeaderPos;

            if (row.IsHeaderRow)
            {
                if (UseBoldOutlinedHeader)
                {
                    // This is an exact type comparison, so a subclass of NullPropertyDescription
                    // is treated as a non-empty cell.
                    if (row.CellDescriptions[columnIndex].GetType().Equals(typeof(NullPropertyDescription)))
                    {
                        return m_styleHelper.GetStyleName(cellAlignment, RowType.BoldOutlineEmptyHeader, pos);
                    }
                    return m_styleHelper.GetStyleName(cellAlignment, RowType.BoldOutlineExtendedHeader, pos);
                }
                // Normal headers ignore position because every cell gets all four borders.
                return m_styleHelper.GetStyleName(cellAlignment, RowType.NormalHeader, HeaderPosition.UndefinedHeaderPos);
            }
            // Outlined rows do not check whether the cell is empty.
            if (UseOutlinedRows)
            {
                return m_styleHelper.GetStyleName(cellAlignment, RowType.OutlinedRow, pos);
            }
            if (row.CellDescriptions[columnIndex].GetType().Equals(typeof(NullPropertyDescription)))
            {
                return m_styleHelper.GetStyleName(cellAlignment, RowType.NormalEmptyRow, pos);
            }
            return m_styleHelper.GetStyleName(cellAlignment, RowType.NormalExtendedRow, pos);
        }

        #endregion

        #region Row Methods

        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Rows fill consecutive worksheet rows. The loop index i is passed as the zero-based
            // row index used for item numbers, and it counts header rows too.
            for (int i = 0; i < Rows.Count; i++)
            {
                RenderRow(activeWorksheet, iFirstDisplayRow++, Rows[i], i);
            }
        }

        private void RenderRow(ExcelWorksheet activeWorksheet, int iDisplayRow, LineTableRow row, int iRowIndex)
        {

            List<string> displayNames, unitlessValues, values;
            // Localizes all of the row's descriptions at once using the section's Unit. The lists
            // are indexed in the same order as CellDescriptions.
            PropertyListLocalizer.GetPropertyDisplayNamesAndValues(row.CellDescriptions, Unit, out displayNames,
                out unitlessValues, out values);

            // Header rows show display names, and body rows show values without unit text.
            List<string> cellValues = row.IsHeaderRow ? displayNames : unitlessValues;

            // This is the 1-based worksheet column. It drifts away from i when the remarks span is
            // wider than 1. Example: remarks at index 1 with width 3 puts i=0 in column 1, i=1 in
            // columns 2–4, and i=2 in column 5.
            int iCurrentPosition = 1;

            for (int i = 0; i < cellValues.Count; i++)
            {
                if (IsCurrentColumnForRemarksAndWarnings(i))
                {
                    HandleRemarksAndWarningsColumn(activeWorksheet, iDisplayRow, row, cellValues, ref iCurrentPosition, i);
                }
                else if (IsCurrentColumnItemNumberColumn(i))
                {
                    HandleItemNumberColumn(activeWorksheet, iDisplayRow, row, ref iCurrentPosition, i, iRowIndex);
                }
                else
                {
                    // The named style is assigned first, so the WrapText and font colour set below
                    // override it for this cell only.
                    activeWorksheet.Cells[iDisplayRow, iCurrentPosition].StyleName = GetStyleName(row, i);
                    string stringValue;
                    if (row.IsHeaderRow && UseMultilineHeader)
                        stringValue = cellValues[i].Replace(" ", "\n");
                    else
                        stringValue = cellValues[i];

                    activeWorksheet.Cells[iDisplayRow, iCurrentPosition].Style.WrapText = true;

                    // Text the IsNullOrEmpty check matches is written as null, so the cell holds
                    // no value.
                    if (stringValue.IsNullOrEmpty())
                        stringValue = null;
                    activeWorksheet.Cells[iDisplayRow, iCurrentPosition].Value = stringValue;
                    // A hidden cell keeps its value but is drawn in white.
                    if (!row.CellDescriptions[i].IsVisible) //set value invisible
                        activeWorksheet.Cells[iDisplayRow, iCurrentPosition].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    iCurrentPosition++;
                }
            }
            // Row-level settings apply only to header rows; body rows keep only their per-cell
            // styles.
            if (row.IsHeaderRow)
            {
                // Row() is applied to iDisplayRow, the rendered row, both here and for Height.
                ExcelStyle rowStyle = activeWorksheet.Row(iDisplayRow).Style;
                rowStyle.WrapText = UseMultilineHeader;
                rowStyle.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                rowStyle.VerticalAlignment = ExcelVerticalAlignment.Top;
            }

            if (row.Height.HasValue)
            {
                activeWorksheet.Row(iDisplayRow).Height = row.Height.Value;
            }
            if (row.MergedCells != null)
            {
                foreach (Tuple<int, int> pair in row.MergedCells)
                {
                    // Item2 is a column count. The pair (3, 2) merges worksheet columns 3 and 4 of
                    // this row.
                    activeWorksheet.Cells[iDisplayRow, pair.Item1, iDisplayRow, pair.Item1 + pair.Item2 - 1].Merge = true;
                }
            }
        }

        /// <summary>
        /// One worksheet row is reported per entry in Rows.
        /// </summary>
        public override int GetRowCount()
        {
            return Rows.Count;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// In header rows the cell gets the localized item-number label. Otherwise it gets the
        /// zero-based index into Rows, so when row 0 is the header the first body row shows "1".
        /// </summary>
        void HandleItemNumberColumn(ExcelWorksheet activeWorksheet, int iDisplayRow, LineTableRow row, ref int iCurrentPosition, int index, int iRowIndex)
        {
            var cell = activeWorksheet.Cells[iDisplayRow, iCurrentPosition];
            cell.Value = (row.IsHeaderRow
                ? ReportHeaderLocalizer.GetLocalizedString(ReportHeaderType.ItemNumber)
                : iRowIndex.ToString() + (row.IsStarredItem ? "*" : ""));

            cell.StyleName = GetStyleName(row, index);

            iCurrentPosition += 1;
        }

        /// <summary>
        /// The merge is set before any content is written. Header text goes into the whole merged
        /// range through the helper, and body values go into the first cell of the span.
        /// </summary>
        private void HandleRemarksAndWarningsColumn(ExcelWorksheet activeWorksheet, int iDisplayRow, LineTableRow row,
            List<string> cellValues, ref int iCurrentPosition, int index)
        {
            var remarksWarningsColumnsCells = activeWorksheet.Cells[iDisplayRow, iCurrentPosition, iDisplayRow, iCurrentPosition + RemarksWarningsColumnWidth - 1];
            remarksWarningsColumnsCells.Merge = true;
            if (row.IsHeaderRow)
            {
                RemarksWarningsHelper.AddRemarksWarningsText(activeWorksheet, remarksWarningsColumnsCells);
            }
            else
            {
                activeWorksheet.Cells[iDisplayRow, iCurrentPosition].Value = cellValues[index];
            }
            remarksWarningsColumnsCells.StyleName = GetStyleName(row, index);
            iCurrentPosition += RemarksWarningsColumnWidth;
        }

        /// <summary>
        /// A null RemarksWarningsColumn never equals an int index, so this returns false for every
        /// column.
        /// </summary>
        private bool IsCurrentColumnForRemarksAndWarnings(int index)
        {
            return RemarksWarningsColumn == index;
        }

        private bool IsCurrentColumnItemNumberColumn(int index)
        {
            return ItemNumberColumn == index;
        }

        #endregion
    }
}
