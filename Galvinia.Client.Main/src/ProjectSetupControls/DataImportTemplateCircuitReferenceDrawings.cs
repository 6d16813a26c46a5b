/*
 * Imports and exports a project's circuit reference drawings, one row per drawing with its number,
 * type, revision and received date. Import reads the template file through the base loader, drops
 * incomplete rows and rejects exact duplicate rows. It then replaces the project's whole drawing
 * list with the result. Export writes the current drawings into a given workbook and opens that
 * document in its associated application, and CopyToTempFile makes a copy of a file under the
 * user's temp folder with a unique name.
 */
using OfficeOpenXml;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.IO;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    class DataImportTemplateCircuitReferenceDrawings : ADataImportTemplate<CircuitReferenceDrawing>
    {
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;

        private const int COL_NUMBER = 1;
        private const int COL_REFERENCE_TYPE = 2;
        private const int COL_REVISION = 3;
        private const int COL_RECEIVED = 4;

        public DataImportTemplateCircuitReferenceDrawings(string fileName) : base(fileName, DataImportTemplateType.CircuitReferenceDrawing) { }

        private DataImporterResult<CircuitReferenceDrawing> LoadCustomEntries()
        {
            var result = new DataImporterResult<CircuitReferenceDrawing>();
            result = this.LoadCustomEntryRows(result);

            // Rows count as duplicates only when all four values are equal; rows that differ in
            // any one value, such as revision, are both kept.
            if (result.ImportedData.GroupBy(data => new
            {
                number = data.Number,
                type = data.UserReferenceDrawingType,
                revision = data.Revision,
                date = data.Received
            }).Any(d => d.Count() > 1))
            {
                var dupException = new Exception("Duplicate Circuit Reference Drawing types are not accepted");
                result.Exceptions.Add(dupException);
                return result;
            }

            return result;
        }

        public void ImportCircuitReferenceDrawings(Project project)
        {
            var data = LoadCustomEntries();
            if (!data.Successful)
            {
                // Aggregate needs at least one element, and that holds here because Successful is
                // false only when Exceptions is not empty.
                MessageBox.Show(data.Exceptions.Select(s => s.Message).Aggregate((i, j) => i + "\n" + j), "Error Importing");
                return;
            }

            // This line runs only on success, so a failed import leaves the existing drawings
            // untouched; a successful one discards all of them, even when no rows were read.
            project.ProjectConfiguration.CircuitReferenceDrawings.Clear();
            //add list entries.
            data.ImportedData.ForEach(data1 =>
            {
                project.ProjectConfiguration.CircuitReferenceDrawings.Add(data1);
                // Each drawing gets the project as its owner as it is added.
                data1.Project = project;
            });
        }

        internal override CircuitReferenceDrawing ImportRow(int iCurRow, ExcelWorksheet sheet)
        {
            CircuitReferenceDrawing data = new CircuitReferenceDrawing();
            data.CircuitReferenceDrawingID = Guid.NewGuid();

            data.Number = (sheet.Cells[iCurRow, COL_NUMBER].Value)?.ToString();

            DateTime tempdate;
            // The ?. operator makes an empty cell give null instead of throwing; a null or
            // unparseable date leaves Received empty.
            if (DateTime.TryParse((sheet.Cells[iCurRow, COL_RECEIVED].Value)?.ToString(), out tempdate))
            {
                data.Received = tempdate;
            }

            data.Revision = (sheet.Cells[iCurRow, COL_REVISION].Value)?.ToString();
            data.UserReferenceDrawingType = (sheet.Cells[iCurRow, COL_REFERENCE_TYPE].Value)?.ToString();
            // Any missing value makes the row return null, which the base loader skips silently
            // rather than reporting.
            if (data.Number == null || !data.Received.HasValue || data.Revision == null || data.UserReferenceDrawingType == null)
                return null;

            return data;
        }

        internal override void ExportRow(int iCurRow, ExcelWorksheet sheet, CircuitReferenceDrawing entry)
        {
            sheet.Cells[iCurRow, COL_NUMBER].Value = entry.Number;
            sheet.Cells[iCurRow, COL_REFERENCE_TYPE].Value = entry.UserReferenceDrawingType;
            sheet.Cells[iCurRow, COL_REVISION].Value = entry.Revision;
            // The date is written as short-date text in the current culture, and DateTime.TryParse
            // in ImportRow reads it back in that same culture.
            sheet.Cells[iCurRow, COL_RECEIVED].Value = entry.Received.HasValue ? Convert.ToDateTime(entry.Received.ToString()).ToShortDateString() : string.Empty;
        }

        /// <summary>
        /// These titles are only for people reading the sheet; import finds the columns by
        /// position, not by title.
        /// </summary>
        internal override void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet)
        {
            sheet.Cells[iCurRow, COL_NUMBER].Value = "Number";
            sheet.Cells[iCurRow, COL_REFERENCE_TYPE].Value = "Type";
            sheet.Cells[iCurRow, COL_REVISION].Value = "Revision";
            sheet.Cells[iCurRow, COL_RECEIVED].Value = "Recieved";
        }

        public void OpenPopulatedTemplate(Project project, string path)
        {
            try
            {
                // The sheet name passed here matches the CircuitReferenceDrawing template-type
                // name, which is the sheet the base loader looks for on import.
                var result = this.WriteEntriesToTemplate(project.ProjectConfiguration.CircuitReferenceDrawings.ToList<CircuitReferenceDrawing>(), path, "CircuitReferenceDrawing");
                if (!result.Successful)
                {
                    Logging.LogError(string.Join("\n", result.Exceptions));
                    MessageBox.Show(ExternalMessages.UI_Message_Error_Export_Template, ExternalMessages.UI_Message_UnknownException_Caption);
                }

                // The document is still opened after a failed write, once the error message has
                // been shown.
                var p = ProcessHelper.OpenDocument(path);
                if (p != null)
                {
                    ProcessHelper.SetFocusToExternalApp(p);
                }
            }
            catch (ClientException ex)
            {
                // The wrapped inner exception is what gets logged, while the message shown is
                // built from the ClientException itself.
                Logging.LogException(ex.InnerException);
                Messages.GetMessage(ex).Show();
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.UnknownException);
            }
        }

        public static string CopyToTempFile(string strFileName, string strFilePath)
        {
            string strDestPath =
                string.Format("{0}{1}", Path.GetTempPath(), "CompuTrace Design Suite");
            // The prefix of UTC ticks keeps repeated copies of the same file name apart: for
            // "a.xlsx" the result is the temp folder, the fixed folder name, a backslash, the tick
            // count, an underscore and "a.xlsx". GetTempPath ends with a separator, so joining the
            // strings directly works.
            string strDestFile = string.Format("{0}\\{1}_{2}", strDestPath, DateTime.UtcNow.Ticks,
                                               strFileName);
            try
            {
                // Make sure we have the app directory.
                Directory.CreateDirectory(strDestPath);

                // Copy the file to the directory created.
                File.Copy(strFilePath, strDestFile);
                return strDestFile;
            }
            catch (IOException ex)
            {
                // Only IOException is wrapped as ClientException, and File.Copy also raises it
                // when the target file already exists; other errors, such as denied access, pass
                // on unchanged.
                throw new ClientException(ex.Message, ex);
            }
        }
    }
}
