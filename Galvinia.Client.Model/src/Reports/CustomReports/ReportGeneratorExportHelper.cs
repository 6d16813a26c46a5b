/*
 * Post-processes a generated report workbook held in a memory stream and saves it to a file.
 * CleanUpWorksheet inserts three rows at the top and fills the first two with a merged title and a
 * product-version line. It sets landscape Ledger printing one page wide and may append a warning.
 * It then copies the sheet to a temporary worksheet with every cell unmerged and uses that copy to
 * measure text widths. The copy is deleted before saving.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public static class ReportGeneratorExportHelper
    {
        private const int START_ROW = 1;

        /// <summary>
        /// This function is written while see the output form SQL reporting
        /// </summary>
        /// <param name="msStream">Memory Stream for Excel Data</param>
        /// <param name="strFileName">File Name to save [Only Library Reports]</param>
        /// <param name="bDisplayNECWarning">True if NEC Warning is to be displayed</param>
        public static void CleanUpWorksheet(MemoryStream msStream, string strFileName, bool bDisplayNECWarning, ReportHeaderType rhtHeaderType)
        {
            FileInfo strFullFileName = new FileInfo(strFileName);
            ExcelPackage excelPackage = new ExcelPackage(msStream);
            ExcelWorkbook excelWorkBook = excelPackage.Workbook;

            ExcelWorksheet addedWorkSheet = excelWorkBook.Worksheets[START_ROW];
            // The column count is read before rows are inserted; it sets how wide the title and
            // version rows are merged.
            int columnsCount = addedWorkSheet.Dimension.End.Column;

            addedWorkSheet.InsertRow(START_ROW, 3);

            RenderHeader(addedWorkSheet, START_ROW, columnsCount, rhtHeaderType);
            RenderProductNameVersion(addedWorkSheet, START_ROW, columnsCount);

            addedWorkSheet.PrinterSettings.Orientation = eOrientation.Landscape;
            addedWorkSheet.PrinterSettings.PaperSize = ePaperSize.Ledger;
            addedWorkSheet.PrinterSettings.FitToWidth = 1;
            addedWorkSheet.Cells.Style.WrapText = false;
            
            addedWorkSheet.Cells.AutoFitColumns();

            if (bDisplayNECWarning)
            {
                // With data ending at row 40, the warning lands in column 1 of row 42, leaving one
                // blank row.
                int iLastRow = addedWorkSheet.Dimension.End.Row + 2;
                addedWorkSheet.Cells[iLastRow, 1, iLastRow, 1].Value = string.Format(ExternalMessages.REPORT_NEC_Warning);
            }

            ExcelWorksheet unMergedWorksheet = excelWorkBook.Worksheets.Add(addedWorkSheet.Name + "_Temp", addedWorkSheet);

            try
            {
                unMergedWorksheet.MergedCells.ToList().ForEach(cell => unMergedWorksheet.Cells[cell].Merge = false);
                // Row 1 of the copy held the merged title. Clearing it keeps the title text from
                // driving any column width.
                unMergedWorksheet.Cells[START_ROW, 1, START_ROW, unMergedWorksheet.Dimension.End.Column].Clear();

                // Row 4 is the first row after the three inserted ones.
                MultiplyRowHeightOfHeaderRows(addedWorkSheet, START_ROW + 3, 2);
                AutofitNonMergedCells(addedWorkSheet, unMergedWorksheet, 0.66666666666666663);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether or not measuring succeeds, so the temporary sheet is removed before
                // SaveAs.
                excelWorkBook.Worksheets.Delete(unMergedWorksheet);
            }

            excelPackage.SaveAs(strFullFileName);
            return;
        }

        private static void RenderHeader(ExcelWorksheet activeWorksheet, int iStartRow, int iColumnsCount, ReportHeaderType rhtHeaderType)
        {
            ExcelRange headerTitleRange = activeWorksheet.Cells[iStartRow, 1, iStartRow, iColumnsCount];
            headerTitleRange.Merge = true;
            headerTitleRange.Value = ReportHeaderLocalizer.GetLocalizedString(rhtHeaderType);
            headerTitleRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            headerTitleRange.Style.Font.Bold = true;
            headerTitleRange.Style.Font.Size = 16;
        }

        private static void RenderProductNameVersion(ExcelWorksheet activeWorksheet, int iStartRow, int iColumnsCount)
        {
            ExcelRange productVersionRange = activeWorksheet.Cells[iStartRow + 1, 1, iStartRow + 1, iColumnsCount];
            productVersionRange.Merge = true;
            productVersionRange.Value = string.Format(ExternalMessages.REPORT_ComputraceVersion_FORMAT,
                "6.1.21.14");
            productVersionRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
        }

        /// <summary>
        /// Records each row from iStartRow up to, but not including, the last used row where any
        /// used cell equals one of the four labels exactly. The break stops checking further labels
        /// once a row matches, so each row is recorded at most once.
        /// </summary>
        private static void MultiplyRowHeightOfHeaderRows(ExcelWorksheet activeWorksheet, int iStartRow, double multiplier)
        {
            List<int> headerTitleRows = new List<int>();

            int rowsCount = activeWorksheet.Dimension.End.Row;
            int columnsCount = activeWorksheet.Dimension.End.Column;

            string[] strHeaderFieldNames = { "Project Name", "Design Reference", "Connection Name", "Segment Name" };

            for (int iRow = iStartRow; iRow < rowsCount; iRow++)
            {
                foreach (string strHeaderText in strHeaderFieldNames)
                {
                    ExcelRangeBase cellText = activeWorksheet
                        .Cells[iRow, 1, iRow, columnsCount]
                        .FirstOrDefault(cell => cell.Value != null && cell.Value.Equals(strHeaderText));

                    if (cellText != null)
                    {
                        headerTitleRows.Add(iRow);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Widens, and never narrows, each column holding a non-merged, non-empty cell. A string
        /// value is written into row 2 of the temporary sheet, that column is autofitted there, and
        /// the result is scaled by reductionFactor. Example: a measured 30 at two thirds gives 20,
        /// so a column 15 wide becomes 20 and one 25 wide stays 25. Non-string values aren't
        /// copied, so their column is measured on whatever the temporary sheet already holds.
        /// </summary>
        private static void AutofitNonMergedCells(ExcelWorksheet activeWorksheet, ExcelWorksheet unMergedWorkSheet, double reductionFactor)
        {
            foreach (var cell in activeWorksheet.Cells) // all non-empty cells in worksheet
            {
                if (!cell.Merge && cell.Value != null)
                {
                    // if string or string-type formula
                    if (cell.Value is string)
                    {
                        unMergedWorkSheet.Cells[2, cell.Start.Column].Value = cell.Value; // -> copy cell value to temp worksheet.
                    }


                    unMergedWorkSheet.Column(cell.Start.Column).AutoFit(); // autofit cell value in column in temp worksheet.
                    var width = reductionFactor * unMergedWorkSheet.Column(cell.Start.Column).Width; // width of autofitted cell value reduced by some percent.

                    if (width > activeWorksheet.Column(cell.Start.Column).Width) // if width of autofitted cell is greater then width in source worksheet
                        activeWorksheet.Column(cell.Start.Column).Width = width; // set source worksheet width to new, smaller width.
                }
            }
        }
    }
}
