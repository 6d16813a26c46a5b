// Stand-in for Microsoft.Office.Interop.Excel.Range (Excel automation, not to be had here): a
// rectangle of cells of an EPPlus worksheet, rows and columns numbered from 1.
using System;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFindLookIn
    {
        xlValues
    }

    public enum XlLookAt
    {
        xlPart
    }

    public enum XlSearchOrder
    {
        xlByRows
    }

    public enum XlSearchDirection
    {
        xlNext
    }

    public class Range
    {
        private enum Counting { Cells, Rows, Columns }

        private readonly ExcelWorksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly Counting counting;

        internal Range(ExcelWorksheet sheet, int top, int left, int bottom, int right)
            : this(sheet, top, left, bottom, right, Counting.Cells)
        {
        }

        private Range(ExcelWorksheet sheet, int top, int left, int bottom, int right, Counting counting)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.counting = counting;
        }

        /// <summary>
        /// [row, column]: one cell, counted from this range's top-left corner;
        /// [cell1, cell2] with two ranges: the rectangle from the first to the second.
        /// </summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (RowIndex is Range first && ColumnIndex is Range last)
                    return new Range(first.sheet, Math.Min(first.top, last.top), Math.Min(first.left, last.left),
                        Math.Max(first.bottom, last.bottom), Math.Max(first.right, last.right));
                int row = top + Convert.ToInt32(RowIndex) - 1, column = left + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
        }

        /// <summary>An A1-style address ("B4", "A1:C3") on this range's sheet.</summary>
        public Range this[string Cell1]
        {
            get
            {
                var address = new ExcelAddress(Cell1);
                return new Range(sheet, address.Start.Row, address.Start.Column, address.End.Row, address.End.Column);
            }
        }

        /// <summary>The number of the range's first row.</summary>
        public int Row => top;

        /// <summary>The number of the range's first column.</summary>
        public int Column => left;

        public Range Rows => new Range(sheet, top, left, bottom, right, Counting.Rows);

        public Range Columns => new Range(sheet, top, left, bottom, right, Counting.Columns);

        public int Count
        {
            get
            {
                int rows = bottom - top + 1, columns = right - left + 1;
                return counting == Counting.Rows ? rows : counting == Counting.Columns ? columns : rows * columns;
            }
        }

        /// <summary>Reads the value of the range's first cell; writing sets every cell of the range.</summary>
        public dynamic Value2
        {
            get { return sheet.Cells[top, left].Value; }
            set { sheet.Cells[top, left, bottom, right].Value = value; }
        }

        /// <summary>
        /// The first cell, row by row, whose value contains What as text (case ignored unless
        /// MatchCase), or null when none does.
        /// </summary>
        public Range Find(object What, object After, XlFindLookIn LookIn, XlLookAt LookAt, XlSearchOrder SearchOrder,
            XlSearchDirection SearchDirection, bool MatchCase, object MatchByte, object SearchFormat)
        {
            string text = Convert.ToString(What);
            var comparison = MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var used = sheet.Dimension;
            if (used == null)
                return null;
            for (int row = top; row <= Math.Min(bottom, used.End.Row); row++)
                for (int column = left; column <= Math.Min(right, used.End.Column); column++)
                {
                    string value = Convert.ToString(sheet.Cells[row, column].Value);
                    if (value != null && value.IndexOf(text, comparison) >= 0)
                        return new Range(sheet, row, column, row, column);
                }
            return null;
        }
    }
}
