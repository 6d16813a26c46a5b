/*
 * Reads and writes one kind of row list in a spreadsheet through an EPPlus package, and leaves the
 * column layout of each row to subclasses through ImportRow, ExportHeaderRow and ExportRow. Import
 * opens the file given to the constructor, finds the worksheet named after the template type, and
 * turns every row from the second onward into an item collected in a DataImporterResult. Export
 * either rebuilds that named sheet with a header row (SaveCustomEntries) or fills an existing
 * sheet in another file without a header (WriteEntriesToTemplate). Only one package is held at a
 * time: an OpenFile overload must come first, and SaveFile or CloseFile must clear it before the
 * next open.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Collaboration.Common.Exceptions;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    public abstract class ADataImportTemplate<T>
    {
        /// <summary>
        /// The ToString() of each value is the worksheet name that import looks for and export
        /// creates, for example "CustomBoM", so renaming a member changes the expected sheet name.
        /// </summary>
        protected enum DataImportTemplateType
        {
            LineList,
            CustomBoM,
            ProjectAvailableComponents,
            ProjectSelectedCatalogParts,
            ProjectDefaultTagName,
            CircuitReferenceDrawing
        }

        /// <summary>
        /// Row 1 holds the column titles, and each row from 2 on holds one item; import never reads
        /// row 1.
        /// </summary>
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;
        protected string m_strLineListPath;
        protected DataImportTemplateType m_DataImportTemplateType;


        /// <summary>
        /// The single open workbook shared by the open, save, close and sheet methods; a non-null
        /// value means a file is open.
        /// </summary>
        private ExcelPackage Package;

        /// <summary>
        /// Returning null skips the row without any error; a thrown exception ends the whole import
        /// at that row.
        /// </summary>
        internal abstract T ImportRow(int iCurRow, ExcelWorksheet workSheet);

        internal abstract void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet);

        internal abstract void ExportRow(int iCurRow, ExcelWorksheet sheet, T entry);

        protected ADataImportTemplate(string fileName, DataImportTemplateType type)
        {
            m_strLineListPath = fileName;
            m_DataImportTemplateType = type;
        }

        /// <summary>
        /// Fills the sheet named worksheetName in the file at path, starting at row 2 and leaving
        /// row 1 as it is. Failures are not thrown but collected in the result.
        /// </summary>
        public DataImporterResult<T> WriteEntriesToTemplate(List<T> entries, string path, string worksheetName)
        {
            DataImporterResult<T> result = new DataImporterResult<T>();

            ExcelWorksheet workSheet;
            try
            {
                OpenFile(path);
                workSheet = Package.Workbook.Worksheets.SingleOrDefault(ws => ws.Name == worksheetName);
            }
            catch (Exception ex)
            {
                result.Exceptions.Add(ex);
                return result;
            }
            try
            {
                int iCurRow = ROW_DATA_START;
                // The lambda captures iCurRow and post-increments it, so the first entry goes to
                // row 2, the second to row 3, and so on in list order.
                entries.ForEach(entry => this.ExportRow(iCurRow++, workSheet, entry));

                // The save runs only after every row is written, so an exception from any
                // ExportRow skips it and the file on disk keeps its earlier content.
                SaveFile();
            }
            catch (Exception ex)
            {
                result.Exceptions.Add(ex);
            }

            return result;
        }

        protected void OpenFile(string path)
        {
            // Opening again without SaveFile or CloseFile in between throws instead of replacing
            // the held package.
            if (Package != null)
                throw new Exception("Package already open");

            FileInfo fileUsed = new FileInfo(path);
            Package = new ExcelPackage(fileUsed);
        }

        /// <summary>
        /// Works like the path overload but uses the file name passed to the constructor; import
        /// and SaveCustomEntries use this overload.
        /// </summary>
        protected void OpenFile()
        {
            if (Package != null)
                throw new Exception("Package already open");

            FileInfo fileUsed = new FileInfo(m_strLineListPath);
            Package = new ExcelPackage(fileUsed);
        }

        /// <summary>
        /// Writes the workbook back to its file and drops the package, so a later OpenFile is
        /// allowed.
        /// </summary>
        protected void SaveFile()
        {
            Package.Save();
            Package = null;
        }
        protected void CloseFile()
        {
            Package.Dispose();
            Package = null;
        }

        /// <summary>
        /// Needs an open package. A workbook with no sheets shows the invalid-format message box. A
        /// workbook whose sheets lack the template-type name throws GalviniaDataException on to the
        /// caller, because only FileFormatException is caught here.
        /// </summary>
        protected ExcelWorksheet LoadWorksheet()
        {
            var workBook = Package.Workbook;
            var Worksheets = workBook.Worksheets;

            try
            {
                var count = Worksheets.Count();
                if (count > 0)
                {
                    var sheet = workBook.Worksheets.SingleOrDefault(ws => ws.Name == m_DataImportTemplateType.ToString());

                    if (sheet == null)
                    {
                        throw new GalviniaDataException("Selected file does not contain recognizable import data.");
                    }
                    return sheet;
                }
                throw new FileFormatException(); //throw this to get into the catch quickly.
            }
            catch (FileFormatException)
            {
               MessageBox.Show(ExternalMessages.UI_Message_InvalidFileFormat_Text, ExternalMessages.UI_Message_InvalidFileFormat_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After the message box, null is returned, and the caller records it as an invalid
            // file format.
            return null;
        }

        /// <summary>
        /// Replaces any sheet that has the template-type name with a new empty one, so an export
        /// never mixes with old rows.
        /// </summary>
        protected ExcelWorksheet CreateEmptyWorksheet(int firstDataRow)
        {
            var workBook = Package.Workbook;
            var Worksheets = workBook.Worksheets;

            var sheet = workBook.Worksheets.SingleOrDefault(ws => ws.Name == m_DataImportTemplateType.ToString());
            if (sheet != null)
            {
                workBook.Worksheets.Delete(sheet);
            }

            sheet = workBook.Worksheets.Add(m_DataImportTemplateType.ToString());
            return sheet;
        }

        /// <summary>
        /// Fills and returns the caller's result object rather than a new one, so any exceptions
        /// already in it are kept.
        /// </summary>
        protected DataImporterResult<T> LoadCustomEntryRows(DataImporterResult<T> resultIn)
        {
            var result = resultIn;
            ExcelWorksheet workSheet;
            try
            {
                OpenFile();
                workSheet = LoadWorksheet();
                if (workSheet == null)
                    throw new FileFormatException();


            }
            catch (Exception ex)
            {
                result.Exceptions.Add(ex);
                return result;
            }

            //Add New Entries
            for (int iCurRow = ROW_DATA_START; iCurRow <= workSheet.Dimension.Rows; iCurRow++)
            {
                // Rows run from 2 to Dimension.Rows. A null from ImportRow skips the row. The
                // first exception is logged, added to the result and ends the loop, and the rows
                // imported before it stay in ImportedData.
                try
                {
                    T replacingData = this.ImportRow(iCurRow, workSheet);
                    if (replacingData != null)
                        result.ImportedData.Add(replacingData);
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                    result.Exceptions.Add(ex);
                    return result;
                }
            }
            return result;
        }

        //used for exporting.
        public DataImporterResult<T> SaveCustomEntries(List<T> entries)
        {
            // Unlike WriteEntriesToTemplate, this writes into the constructor's file: it recreates
            // the template-type sheet and writes the header row before the data rows.
            DataImporterResult<T> result = new DataImporterResult<T>();

            ExcelWorksheet workSheet;

            try
            {
                 OpenFile();
                workSheet = CreateEmptyWorksheet(ROW_DATA_START);
            }
            catch (Exception ex)
            {
                result.Exceptions.Add(ex);
                return result;
            }

            try
            {
                this.ExportHeaderRow(ROW_HEADER, workSheet);
                int iCurRow = ROW_DATA_START;
                entries.ForEach(entry => this.ExportRow(iCurRow++, workSheet, entry));

                SaveFile();
            }
            catch (Exception ex)
            {
                result.Exceptions.Add(ex);
            }

            return result;
        }
    }
}
