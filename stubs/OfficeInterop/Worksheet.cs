// Stand-in for Microsoft.Office.Interop.Excel.Sheets and Worksheet (Excel automation, not to be
// had here): the worksheets of an EPPlus workbook, numbered from 1 as in Excel.
using System;
using System.Linq;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        private readonly ExcelWorkbook workbook;

        internal Sheets(ExcelWorkbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>The worksheet at a 1-based position, or by name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                ExcelWorksheet sheet = Index is string name
                    ? workbook.Worksheets[name]
                    : workbook.Worksheets.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
                if (sheet == null)
                    throw new ArgumentException("No worksheet " + Index + ".", nameof(Index));
                return new Worksheet(workbook, sheet);
            }
        }

        /// <summary>Adds an empty worksheet before Before or after After (both optional) and returns it.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int number = workbook.Worksheets.Count + 1;
            while (workbook.Worksheets[$"Sheet{number}"] != null)
                number++;
            ExcelWorksheet sheet = workbook.Worksheets.Add($"Sheet{number}");
            if (After is Worksheet after)
                workbook.Worksheets.MoveAfter(sheet.Name, after.Name);
            else if (Before is Worksheet before)
                workbook.Worksheets.MoveBefore(sheet.Name, before.Name);
            return new Worksheet(workbook, sheet);
        }
    }

    public class Worksheet
    {
        private readonly ExcelWorkbook workbook;
        internal readonly ExcelWorksheet Sheet;

        internal Worksheet(ExcelWorkbook workbook, ExcelWorksheet sheet)
        {
            this.workbook = workbook;
            Sheet = sheet;
        }

        internal string Name => Sheet.Name;

        /// <summary>All cells of the sheet; Cells[row, column] is one cell, both from 1.</summary>
        public Range Cells => new Range(Sheet, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns);

        /// <summary>Range["B4"] or Range["A1:C3"].</summary>
        public Range Range => Cells;

        /// <summary>From the first to the last cell holding anything (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                var used = Sheet.Dimension;
                return used == null
                    ? new Range(Sheet, 1, 1, 1, 1)
                    : new Range(Sheet, used.Start.Row, used.Start.Column, used.End.Row, used.End.Column);
            }
        }

        public void Delete()
        {
            workbook.Worksheets.Delete(Sheet);
        }
    }
}
