// Stand-in for MindFusion.Spreadsheet.Worksheet with its rows, columns, cells and cell ranges.
// A sheet has MaxRows rows and MaxColumns columns; only rows and cells that hold something are
// stored, so reading an empty row or column costs nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MindFusion.Spreadsheet
{
    public class Worksheet
    {
        /// <summary>Rows and columns of every sheet.</summary>
        internal const int MaxRows = 131072, MaxColumns = 256;

        internal sealed class RowData
        {
            public object Tag;
            public bool Hidden;
            public int? Height;
            public Style Style;
            public readonly Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();
        }

        internal sealed class ColumnData
        {
            public object Tag;
            public bool Hidden;
            public string Title;
            public int? Width;
            public Style Style;
        }

        internal readonly List<RowData> RowStore = new List<RowData>();
        internal readonly List<ColumnData> ColumnStore = new List<ColumnData>();
        private int initDepth;
        private bool visible = true;
        private int defaultRowHeight = 20, frozenColumnCount;

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Cells = new CellCollection(this);
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            CellRanges = new CellRangeCollection(this);
        }

        internal Workbook Workbook { get; }

        public string Name { get; }

        public CellCollection Cells { get; }

        public RowCollection Rows { get; }

        public ColumnCollection Columns { get; }

        /// <summary>CellRanges[left, top, right, bottom].</summary>
        public CellRangeCollection CellRanges { get; }

        /// <summary>Whether the sheet has a tab in the view.</summary>
        public bool Visible { get => visible; set { visible = value; Changed(); } }

        /// <summary>Height in pixels of rows not given their own.</summary>
        public int DefaultRowHeight { get => defaultRowHeight; set { defaultRowHeight = value; Changed(); } }

        /// <summary>How many leading columns stay in place when the view scrolls sideways.</summary>
        public int FrozenColumnCount { get => frozenColumnCount; set { frozenColumnCount = value; Changed(); } }

        /// <summary>A user entry is about to be stored in a cell (the view raises it).</summary>
        public event EventHandler<CellValidationEventArgs> CellChanging;

        /// <summary>A cell's data changed, by code or by the user.</summary>
        public event EventHandler<CellChangedEventArgs> CellChanged;

        /// <summary>The user cleared the selected cells (with the Delete key).</summary>
        public event EventHandler<WorksheetEventArgs> CellsCleared;

        /// <summary>Raised when the sheet needs painting again.</summary>
        internal event EventHandler Repaint;

        /// <summary>BeginInit and EndInit bracket a batch of changes; the view repaints once at the end.</summary>
        public void BeginInit() => initDepth++;

        public void EndInit()
        {
            if (initDepth > 0 && --initDepth == 0)
                Changed();
        }

        internal void Changed()
        {
            if (initDepth == 0)
                Repaint?.Invoke(this, EventArgs.Empty);
        }

        internal void OnCellChanged(Cell cell, object oldData, object newData)
        {
            var args = new CellChangedEventArgs(cell, oldData, newData);
            CellChanged?.Invoke(this, args);
            Workbook?.OnWorksheetCellChanged(this, args);
            Changed();
        }

        internal bool OnCellChanging(Cell cell, object newData)
        {
            var args = new CellValidationEventArgs(cell, newData);
            CellChanging?.Invoke(this, args);
            Workbook?.OnWorksheetCellChanging(this, args);
            return !args.Cancel;
        }

        internal void OnCellsCleared()
        {
            var args = new WorksheetEventArgs(this);
            CellsCleared?.Invoke(this, args);
            Workbook?.OnWorksheetCellsCleared(this, args);
            Changed();
        }

        internal RowData RowAt(int row) => row < RowStore.Count ? RowStore[row] : null;

        internal RowData RowFor(int row)
        {
            Check(row, MaxRows);
            while (RowStore.Count <= row)
                RowStore.Add(null);
            return RowStore[row] ?? (RowStore[row] = new RowData());
        }

        internal ColumnData ColumnAt(int column) => column < ColumnStore.Count ? ColumnStore[column] : null;

        internal ColumnData ColumnFor(int column)
        {
            Check(column, MaxColumns);
            while (ColumnStore.Count <= column)
                ColumnStore.Add(null);
            return ColumnStore[column] ?? (ColumnStore[column] = new ColumnData());
        }

        internal static void Check(int index, int count)
        {
            if (index < 0 || index >= count)
                throw new ArgumentOutOfRangeException(nameof(index), index, "Outside the worksheet.");
        }

        internal Cell CellIfAny(int column, int row)
        {
            RowData data = RowAt(row);
            return data != null && data.Cells.TryGetValue(column, out Cell cell) ? cell : null;
        }

        /// <summary>The row's and the column's styles, which a cell's style falls back to.</summary>
        internal IEnumerable<Style> FallbackStyles(int column, int row)
        {
            Style rowStyle = RowAt(row)?.Style, columnStyle = ColumnAt(column)?.Style;
            if (rowStyle != null) yield return rowStyle;
            if (columnStyle != null) yield return columnStyle;
        }

        /// <summary>After rows moved in the store, tells their cells where they are now.</summary>
        internal void Renumber(int from)
        {
            for (int row = from; row < RowStore.Count; row++)
                if (RowStore[row] != null)
                    foreach (Cell cell in RowStore[row].Cells.Values)
                        cell.Row = row;
        }

        internal bool IsRowHidden(int row) => RowAt(row)?.Hidden ?? false;

        internal bool IsColumnHidden(int column) => ColumnAt(column)?.Hidden ?? false;

        internal int RowHeight(int row) => RowAt(row)?.Height ?? DefaultRowHeight;
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;

        internal CellCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The cell at [column, row], both from 0.</summary>
        public Cell this[int column, int row]
        {
            get
            {
                Worksheet.Check(column, Worksheet.MaxColumns);
                Worksheet.RowData data = sheet.RowFor(row);
                if (!data.Cells.TryGetValue(column, out Cell cell))
                    data.Cells[column] = cell = new Cell(sheet, column, row);
                return cell;
            }
        }

        /// <summary>Whether the cell is one of this sheet's.</summary>
        public bool Contains(Cell cell) => cell != null && sheet.CellIfAny(cell.Column, cell.Row) == cell;
    }

    public class Row
    {
        private readonly Worksheet sheet;

        internal Row(Worksheet sheet, int index)
        {
            this.sheet = sheet;
            Index = index;
        }

        public int Index { get; }

        /// <summary>Any object the application keeps with the row; it moves with the row.</summary>
        public object Tag { get => sheet.RowAt(Index)?.Tag; set => sheet.RowFor(Index).Tag = value; }

        public bool IsHidden { get => sheet.IsRowHidden(Index); set { sheet.RowFor(Index).Hidden = value; sheet.Changed(); } }

        public Style Style
        {
            get
            {
                Worksheet.RowData data = sheet.RowFor(Index);
                return data.Style ?? (data.Style = new Style(null, sheet.Changed));
            }
        }
    }

    public class Column
    {
        private readonly Worksheet sheet;

        internal Column(Worksheet sheet, int index)
        {
            this.sheet = sheet;
            Index = index;
        }

        public int Index { get; }

        public object Tag { get => sheet.ColumnAt(Index)?.Tag; set => sheet.ColumnFor(Index).Tag = value; }

        /// <summary>The header text; without one the header shows the column's letters.</summary>
        public string Title { get => sheet.ColumnAt(Index)?.Title ?? Letters(Index); set { sheet.ColumnFor(Index).Title = value; sheet.Changed(); } }

        /// <summary>Width in pixels; null is the default width.</summary>
        public int? Width { get => sheet.ColumnAt(Index)?.Width; set { sheet.ColumnFor(Index).Width = value; sheet.Changed(); } }

        public bool IsHidden { get => sheet.IsColumnHidden(Index); set { sheet.ColumnFor(Index).Hidden = value; sheet.Changed(); } }

        public Style Style
        {
            get
            {
                Worksheet.ColumnData data = sheet.ColumnFor(Index);
                return data.Style ?? (data.Style = new Style(null, sheet.Changed));
            }
        }

        internal static string Letters(int index)
        {
            string letters = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26)
                letters = (char)('A' + (index - 1) % 26) + letters;
            return letters;
        }
    }

    /// <summary>Consecutive rows, Top to Bottom.</summary>
    public class RowRange
    {
        private readonly Worksheet sheet;

        internal RowRange(Worksheet sheet, int top, int bottom)
        {
            this.sheet = sheet;
            Top = top;
            Bottom = bottom;
        }

        public int Top { get; }

        public int Bottom { get; }

        private IEnumerable<Row> Members()
        {
            for (int row = Top; row <= Bottom; row++)
                yield return new Row(sheet, row);
        }

        public bool IsHidden
        {
            get => Members().All(r => r.IsHidden);
            set
            {
                for (int row = Top; row <= Bottom; row++)
                    if (value || row < sheet.RowStore.Count)
                        sheet.RowFor(row).Hidden = value;
                sheet.Changed();
            }
        }

        public IStyle Style => new Style(null, sheet.Changed, () => Members().Select(r => r.Style).ToList());
    }

    /// <summary>Consecutive columns, Left to Right.</summary>
    public class ColumnRange
    {
        private readonly Worksheet sheet;

        internal ColumnRange(Worksheet sheet, int left, int right)
        {
            this.sheet = sheet;
            Left = left;
            Right = right;
        }

        internal int Left { get; }

        internal int Right { get; }

        public bool IsHidden
        {
            get
            {
                for (int column = Left; column <= Right; column++)
                    if (!sheet.IsColumnHidden(column))
                        return false;
                return true;
            }
            set
            {
                for (int column = Left; column <= Right; column++)
                    sheet.ColumnFor(column).Hidden = value;
                sheet.Changed();
            }
        }
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly Worksheet sheet;

        internal RowCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public int Count => Worksheet.MaxRows;

        public Row this[int index]
        {
            get
            {
                Worksheet.Check(index, Worksheet.MaxRows);
                return new Row(sheet, index);
            }
        }

        /// <summary>Rows from first to last; an empty range when last is before first.</summary>
        public RowRange this[int first, int last] => new RowRange(sheet, first, last);

        /// <summary>Inserts empty rows before index; the rows that fall off the sheet's end are lost.</summary>
        public void Insert(int index, int count = 1)
        {
            Worksheet.Check(index, Worksheet.MaxRows);
            if (index < sheet.RowStore.Count)
            {
                sheet.RowStore.InsertRange(index, new Worksheet.RowData[count]);
                if (sheet.RowStore.Count > Worksheet.MaxRows)
                    sheet.RowStore.RemoveRange(Worksheet.MaxRows, sheet.RowStore.Count - Worksheet.MaxRows);
                sheet.Renumber(index);
            }
            sheet.Changed();
        }

        /// <summary>Removes the row at index; the rows below move up and the new last row is hidden if the last one was.</summary>
        public void Remove(int index)
        {
            Worksheet.Check(index, Worksheet.MaxRows);
            if (index < sheet.RowStore.Count)
            {
                if (sheet.RowStore.Count == Worksheet.MaxRows && sheet.IsRowHidden(Worksheet.MaxRows - 1))
                    sheet.RowStore.Add(new Worksheet.RowData { Hidden = true });
                sheet.RowStore.RemoveAt(index);
                sheet.Renumber(index);
            }
            sheet.Changed();
        }

        /// <summary>Moves the row at index to just before the row now at target.</summary>
        public void Move(int index, int target)
        {
            Worksheet.Check(index, Worksheet.MaxRows);
            Worksheet.Check(target, Worksheet.MaxRows + 1);
            if (target == index || target == index + 1)
                return;
            sheet.RowFor(Math.Min(Math.Max(index, target), Worksheet.MaxRows - 1));
            Worksheet.RowData moving = sheet.RowStore[index];
            sheet.RowStore.RemoveAt(index);
            sheet.RowStore.Insert(target > index ? target - 1 : target, moving);
            sheet.Renumber(Math.Min(index, target));
            sheet.Changed();
        }

        public IEnumerator<Row> GetEnumerator()
        {
            for (int row = 0; row < Worksheet.MaxRows; row++)
                yield return new Row(sheet, row);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly Worksheet sheet;

        internal ColumnCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public int Count => Worksheet.MaxColumns;

        public Column this[int index]
        {
            get
            {
                Worksheet.Check(index, Worksheet.MaxColumns);
                return new Column(sheet, index);
            }
        }

        public ColumnRange this[int first, int last] => new ColumnRange(sheet, first, last);

        public IEnumerator<Column> GetEnumerator()
        {
            for (int column = 0; column < Worksheet.MaxColumns; column++)
                yield return new Column(sheet, column);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CellRangeCollection
    {
        private readonly Worksheet sheet;

        internal CellRangeCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public CellRange this[int left, int top, int right, int bottom] => new CellRange(sheet, left, top, right, bottom);
    }

    /// <summary>The cells from (Left, Top) to (Right, Bottom); enumerating goes row by row.</summary>
    public class CellRange : IEnumerable<Cell>
    {
        private readonly Worksheet sheet;

        internal CellRange(Worksheet sheet, int left, int top, int right, int bottom)
        {
            this.sheet = sheet;
            // An inverted range (such as rows 0..-1 of an empty sheet) is turned round; it never
            // reaches before the first row or column.
            Left = Math.Max(0, Math.Min(left, right));
            Right = Math.Max(left, right);
            Top = Math.Max(0, Math.Min(top, bottom));
            Bottom = Math.Max(top, bottom);
        }

        public int Left { get; }

        public int Top { get; }

        public int Right { get; }

        public int Bottom { get; }

        /// <summary>A style whose changes go to every cell of the range.</summary>
        public IStyle Style => new Style(null, sheet.Changed, () => this.Select(c => c.Style).ToList());

        /// <summary>A validation whose changes go to every cell of the range; its Worksheet is the range's.</summary>
        public Validation Validation => new Validation(sheet, () => this.Select(c => c.Validation).ToList());

        /// <summary>Removes the cells' data (styles, validations and notes stay) and raises CellsCleared.</summary>
        public void Clear()
        {
            for (int row = Top; row <= Math.Min(Bottom, sheet.RowStore.Count - 1); row++)
                for (int column = Left; column <= Right; column++)
                    sheet.CellIfAny(column, row)?.SetDataSilently(null);
            sheet.OnCellsCleared();
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int row = Top; row <= Bottom; row++)
                for (int column = Left; column <= Right; column++)
                    yield return sheet.Cells[column, row];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Reorders the range's rows by the keys in turn, ascending; empty cells go last. Only the
        /// range's cells move.
        /// </summary>
        public void Sort(SortOptions options)
        {
            int rows = Bottom - Top + 1;
            var order = Enumerable.Range(Top, rows).ToList();
            order.Sort((a, b) =>
            {
                foreach (SortKey key in options.Keys)
                {
                    int result = Compare(sheet.CellIfAny(key.Column, a)?.Value, sheet.CellIfAny(key.Column, b)?.Value, key.TreatTextAsNumber);
                    if (result != 0)
                        return result;
                }
                return a.CompareTo(b);
            });
            var moved = order.Select(row => Enumerable.Range(Left, Right - Left + 1).Select(column => sheet.CellIfAny(column, row)).ToList()).ToList();
            for (int i = 0; i < rows; i++)
            {
                Worksheet.RowData data = sheet.RowFor(Top + i);
                for (int column = Left; column <= Right; column++)
                {
                    Cell cell = moved[i][column - Left];
                    data.Cells.Remove(column);
                    if (cell == null)
                        continue;
                    data.Cells[column] = cell;
                    cell.Row = Top + i;
                }
            }
            sheet.Changed();
        }

        private static int Compare(object a, object b, bool textAsNumber)
        {
            bool emptyA = a == null || a as string == string.Empty, emptyB = b == null || b as string == string.Empty;
            if (emptyA || emptyB)
                return emptyA.CompareTo(emptyB);
            if (textAsNumber)
            {
                bool numberA = double.TryParse(Convert.ToString(a), out double x), numberB = double.TryParse(Convert.ToString(b), out double y);
                if (numberA && numberB)
                    return x.CompareTo(y);
            }
            if (a is double p && b is double q)
                return p.CompareTo(q);
            if (a is double) return -1;
            if (b is double) return 1;
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    public class SortOptions
    {
        public List<SortKey> Keys { get; } = new List<SortKey>();
    }

    public class SortKey
    {
        /// <summary>Sorts by the column with this index.</summary>
        public SortKey(int column)
        {
            Column = column;
        }

        internal int Column { get; }

        /// <summary>Text that reads as a number is compared as that number.</summary>
        public bool TreatTextAsNumber { get; set; }
    }
}
