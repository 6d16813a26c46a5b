// Stand-in for MindFusion.Spreadsheet.Workbook: the worksheets a WorkbookView shows, their
// combined cell events, and searching cells by value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace MindFusion.Spreadsheet
{
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        internal int Count => sheets.Count;

        internal Worksheet this[int index] => sheets[index];

        /// <summary>The sheet with that name, or null.</summary>
        public Worksheet this[string name] => sheets.FirstOrDefault(s => s.Name == name);

        /// <summary>Adds an empty sheet at the end.</summary>
        public Worksheet Add(string name)
        {
            var sheet = new Worksheet(workbook, name);
            sheets.Add(sheet);
            workbook.OnSheetsChanged();
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Workbook : ISupportInitialize
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; }

        /// <summary>A user entry is about to be stored in a cell of any sheet.</summary>
        public event EventHandler<CellValidationEventArgs> WorksheetCellChanging;

        /// <summary>A cell of any sheet changed.</summary>
        public event EventHandler<CellChangedEventArgs> WorksheetCellChanged;

        /// <summary>The user cleared cells of a sheet.</summary>
        public event EventHandler<WorksheetEventArgs> WorksheetCellsCleared;

        internal event EventHandler SheetsChanged;

        internal void OnSheetsChanged() => SheetsChanged?.Invoke(this, EventArgs.Empty);

        internal void OnWorksheetCellChanging(Worksheet sheet, CellValidationEventArgs e) => WorksheetCellChanging?.Invoke(sheet, e);

        internal void OnWorksheetCellChanged(Worksheet sheet, CellChangedEventArgs e) => WorksheetCellChanged?.Invoke(sheet, e);

        internal void OnWorksheetCellsCleared(Worksheet sheet, WorksheetEventArgs e) => WorksheetCellsCleared?.Invoke(sheet, e);

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// The cells of the sheet, row by row, whose shown value contains the text (or equals it,
        /// with matchEntireCellContents), ignoring case unless matchCase.
        /// </summary>
        public IEnumerable<Cell> FindAll(string text, Worksheet worksheet, FindWithin findWithin, LookIn lookIn,
            SearchOrder searchOrder, SearchDirection searchDirection, bool matchCase, bool matchEntireCellContents)
        {
            var comparison = matchCase ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            var found = new List<Cell>();
            for (int row = 0; row < worksheet.RowStore.Count; row++)
            {
                Worksheet.RowData data = worksheet.RowStore[row];
                if (data == null)
                    continue;
                foreach (Cell cell in data.Cells.Values.OrderBy(c => c.Column))
                {
                    string value = cell.GetDisplayText();
                    if (matchEntireCellContents ? string.Equals(value, text, comparison) : value.IndexOf(text, comparison) >= 0)
                        found.Add(cell);
                }
            }
            return found;
        }
    }
}
