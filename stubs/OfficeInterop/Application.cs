// Stand-in for Microsoft.Office.Interop.Excel.Application, Workbooks and Workbook (Excel
// automation, not to be had here): workbooks are files read and written through EPPlus, so they
// hold .xlsx content whatever their name ends with.
using System;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        /// <summary>There are no prompts to show: overwriting on SaveAs never asks.</summary>
        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; }

        /// <summary>Application.Range[cell1, cell2]: the range spanning two cells of one sheet.</summary>
        public Range Range => new Range(null, 1, 1, 1, 1);

        public void Quit()
        {
            foreach (var workbook in Workbooks.OpenBooks.ToArray())
                workbook.Close();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> OpenBooks = new List<Workbook>();

        Workbook Opened(Workbook workbook)
        {
            OpenBooks.Add(workbook);
            return workbook;
        }

        /// <summary>Opens an existing workbook file.</summary>
        public Workbook Open(string Filename)
        {
            if (!File.Exists(Filename))
                throw new FileNotFoundException("The workbook file does not exist.", Filename);
            return Opened(new Workbook(this, new ExcelPackage(new FileInfo(Filename)), Filename));
        }

        /// <summary>A new unsaved workbook with one worksheet.</summary>
        public Workbook Add(XlWBATemplate Template)
        {
            var package = new ExcelPackage();
            package.Workbook.Worksheets.Add("Sheet1");
            return Opened(new Workbook(this, package, null));
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        private readonly ExcelPackage package;
        private string path;

        internal Workbook(Workbooks owner, ExcelPackage package, string path)
        {
            this.owner = owner;
            this.package = package;
            this.path = path;
            Worksheets = new Sheets(package.Workbook);
        }

        public Sheets Worksheets { get; }

        public void Save()
        {
            if (path == null)
                throw new InvalidOperationException("The workbook has no file yet; use SaveAs.");
            package.SaveAs(new FileInfo(path));
        }

        public void SaveAs(string Filename)
        {
            package.SaveAs(new FileInfo(Filename));
            path = Filename;
        }

        public void Close()
        {
            package.Dispose();
            owner.OpenBooks.Remove(this);
        }
    }
}
