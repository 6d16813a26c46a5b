/*
 * Wraps one Excel process through COM interop and keeps the current workbook and the selected
 * worksheet as shared state that every read, write and search call acts on. A workbook must first
 * come from the path constructor or CreateNewFile, after which SelectWorksheet and CreateNewFile
 * move the worksheet pointer. Cells are addressed either by an A1-style range string or by 1-based
 * row and column numbers. Close ends both the workbook and the Excel process.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace Galvinia.TraceNetSync.Panel
{
    class Excel
    {
        private Microsoft.Office.Interop.Excel.Application excel;
        Workbook workbook;
        Worksheet worksheet;
        String path = "";

        /// <summary>
        /// Create new application pointer.
        /// </summary>
        public Excel()
        {
            // Starts Excel with no workbook open, so CreateNewFile must run before any sheet or
            // cell call.
            excel = new Microsoft.Office.Interop.Excel.Application();

            // Turns off Excel's confirmation dialogs, such as those for overwriting on SaveAs or
            // deleting a sheet, so these calls run without prompting.
            excel.DisplayAlerts = false;
        }

        /// <summary>
        /// Create an application object, a workbook object with the given path and a worksheet object.
        /// </summary>
        /// <param name="path">Path of the existing excel file with the extension xls or xlsx</param>
        /// <param name="sheet">Number of the worksheet. The worksheets begins by 1</param>
        public Excel(String path, Int32 sheet)
        {
            this.path = path;
            excel = new Microsoft.Office.Interop.Excel.Application();

            workbook = excel.Workbooks.Open(path);
            // Worksheet indices are 1-based, so sheet 1 is the first tab.
            worksheet = workbook.Worksheets[sheet];

            excel.DisplayAlerts = false;
        }

        public void SelectWorksheet(String worksheetName)
        {
            worksheet = workbook.Worksheets[worksheetName];
        }

        public void SelectWorksheet(Int32 sheet)
        {
            worksheet = workbook.Worksheets[sheet];
        }

        public Sheets GetWorksheets()
        {
            return workbook.Worksheets;
        }

        public void CreateNewFile()
        {
            // xlWBATWorksheet creates a workbook with a single worksheet, and that sheet becomes
            // the selected one.
            workbook = excel.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

            worksheet = workbook.Worksheets[1];
        }

        public void CreateNewSheet()
        {
            // The second argument is Add's After parameter, so the new sheet goes right after the
            // selected worksheet. The selection itself stays where it was.
            workbook.Worksheets.Add(Type.Missing, worksheet, Type.Missing, Type.Missing);
        }

        public String ReadCell(Int32 row, Int32 col)
        {
            // Value2 is the raw value without number formatting, so dates come back as serial
            // numbers. An empty cell gives "" here, while getRange returns null for it.
            if (worksheet.Cells[row, col].Value2 != null)
            {
                return worksheet.Cells[row, col].Value2.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A range address such as "B3:C4" may cover several cells, and each of them gets the same
        /// value.
        /// </summary>
        public void WriteToCell(String range, String value)
        {
            worksheet.Range[range].Value2 = value;
        }

        public void WriteToCell(String range, Int32? value)
        {
            worksheet.Range[range].Value2 = value;
        }

        public void WriteToCell(String range, Double? value)
        {
            worksheet.Range[range].Value2 = value;
        }

        public void WriteToCell(String range, Boolean value)
        {
            worksheet.Range[range].Value2 = value;
        }

        public void WriteToCell(Int32 row, Int32 col, String value)
        {

            worksheet.Cells[row, col].Value2 = value;
        }

        public void WriteToCell(Int32 row, Int32 col, Int32? value)
        {

            worksheet.Cells[row, col].Value2 = value;
        }

        public void WriteToCell(Int32 row, Int32 col, Double? value)
        {

            worksheet.Cells[row, col].Value2 = value;
        }

        public void WriteToCell(Int32 row, Int32 col, Boolean value)
        {

            worksheet.Cells[row, col].Value2 = value;
        }

        public void DeleteWorkwheet(Int32 sheetNumber)
        {
            workbook.Worksheets[sheetNumber].Delete();
        }

        public void Save()
        {
            workbook.Save();
        }

        public void SaveAs(String path)
        {
            workbook.SaveAs(path);
        }

        public void Close()
        {
            workbook.Close();
            // Quitting after closing the workbook ends the Excel process that the constructor
            // started.
            excel.Quit();
        }

        public String getRange(String reference)
        {
            object value = worksheet.Range[reference].Value2;
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// This method returns a Dictionnary containing the ranges of the given values in the worksheet
        /// <para>
        /// The ranges are returned with the initial value as key
        /// </para>
        /// </summary>
        /// <param name="values">List of texts to search</param>
        /// <returns></returns>
        public Dictionary<String, Range> getValueRanges(List<String> values)
        {
            // The search area runs from A1 to the last cell of the used range.
            var totalCols = worksheet.UsedRange.Column + worksheet.UsedRange.Columns.Count - 1;
            // For example, a used range that starts at row 4 with 10 rows ends at row 4 + 10 - 1 =
            // 13.
            var totalRows = worksheet.UsedRange.Row + worksheet.UsedRange.Rows.Count - 1;

            Range resultRange = null;

            Range minRange = worksheet.Cells[1, 1];
            Range maxRange = worksheet.Cells[totalRows, totalCols];

            // The search block always starts at A1, so it also includes any empty rows or columns
            // before the used range.
            Microsoft.Office.Interop.Excel.Range range = excel.Range[minRange, maxRange];

            Dictionary<String, Range> result = new Dictionary<string, Range>();

            foreach (String value in values)
            {
                // xlPart matches the text anywhere inside a cell, and the false MatchCase ignores
                // case, so "abc" finds "xABCx". When nothing matches, Find returns null, and that
                // null is stored.
                resultRange = range.Find(value,
                                    Type.Missing,
                                    Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                                    Microsoft.Office.Interop.Excel.XlLookAt.xlPart,
                                    Microsoft.Office.Interop.Excel.XlSearchOrder.xlByRows,
                                    Microsoft.Office.Interop.Excel.XlSearchDirection.xlNext,
                                    false,
                                    Type.Missing, Type.Missing);

                // Dictionary.Add throws ArgumentException if values holds the same text twice.
                result.Add(value, resultRange);
            }
            return result;
        }


    }
}
