// Stand-in for the DevExpress WinForms suite (DevExpress.XtraPrinting): the Excel export options, and the writer that
// puts a control's columns and rows into an .xlsx workbook through EPPlus.
using System;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace DevExpress.XtraPrinting
{
    /// <summary>Whether cells get the values (numbers stay numbers) or the texts shown.</summary>
    public enum TextExportMode { Value, Text }

    public class XlsxExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
    }

    internal static class XlsxExporter
    {
        /// <summary>Writes a header row and one row per item (each cell: value and display text) to the stream.</summary>
        public static void Export(Stream stream, XlsxExportOptions options, IList<string> captions, IList<List<(object value, string text)>> rows)
        {
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet");
                for (int c = 0; c < captions.Count; c++) sheet.Cells[1, c + 1].Value = captions[c];
                if (captions.Count > 0) sheet.Cells[1, 1, 1, captions.Count].Style.Font.Bold = true;
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Count; c++)
                    {
                        var (value, text) = rows[r][c];
                        var cell = sheet.Cells[r + 2, c + 1];
                        bool plain = value == null || value is string || value is bool || value is DateTime || value is Enum || !(value is IConvertible);
                        if (options.TextExportMode == TextExportMode.Text || plain && !(value is DateTime) || c == 0 && text.StartsWith(" ")) cell.Value = text;
                        else
                        {
                            cell.Value = value is DateTime ? value : Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                            if (value is DateTime) cell.Style.Numberformat.Format = "yyyy-mm-dd hh:mm";
                        }
                    }
                package.SaveAs(stream);
            }
        }
    }
}
