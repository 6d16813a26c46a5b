/*
 * Imports and exports project default tag names as two-column worksheet rows: a tag field's
 * display name and its format. ImportRow resolves the display name against the DefaultTagField
 * list given to the constructor and copies the matched field's ID. ExportRow writes the display
 * name back so a re-import can find it again. LoadCustomEntries runs LoadCustomEntryRows and
 * reports lists that name the same field twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OfficeOpenXml;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    internal class DataImportTemplateTagDefinitions
        : ADataImportTemplate<ProjectDefaultTagName>
    {
        #region [fields]
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;

        private const int COL_DEFAULT_TAG_FIELD = 1; //aka ProjectDefaultTagName.DefaultTagField
        private const int COL_DEFAULT_TAG_FORMAT = 2;

        private IEnumerable<DefaultTagField> DefaultTagFields = null;

        #endregion

        #region [constructors]

        public DataImportTemplateTagDefinitions(string fileName, IEnumerable<DefaultTagField> defaultTagFields)
        : base(fileName, DataImportTemplateType.ProjectDefaultTagName)
        {
            DefaultTagFields = defaultTagFields;
        }

        #endregion

        #region [Overrides]

        /// <summary>
        /// Returns the loaded rows even when duplicates are found; the problem is reported only
        /// through Exceptions.
        /// </summary>
        public DataImporterResult<ProjectDefaultTagName> LoadCustomEntries()
        {
            DataImporterResult<ProjectDefaultTagName> result = new DataImporterResult<ProjectDefaultTagName>();

            result = LoadCustomEntryRows(result);

            // Grouping by DefaultTagFieldID catches two rows naming the same field, since
            // ImportRow maps each display name to that field's ID.
            if (result.ImportedData.GroupBy(data => new { data.DefaultTagFieldID }).Any(d => d.Count() > 1))
            {
                Exception exception = new Exception("Duplicate Default Tag Fields not accepted in this list");
                result.Exceptions.Add(exception);
                return result;
            }

            return result;
        }

        #endregion

        #region ADataImportTemplate stubs

        internal override ProjectDefaultTagName ImportRow(int iCurRow, ExcelWorksheet sheet)
        {
            ProjectDefaultTagName projectDefaultTagName = new ProjectDefaultTagName()
            {
                ProjectDefaultTagNameID = System.Guid.NewGuid() //tag name rows may not have unique ids since the are genereated by the client....
            };

            string field = sheet.Cells[iCurRow, COL_DEFAULT_TAG_FIELD].Value.ToString();

            // Display names must match exactly, case included; an unmatched name stops the row
            // with an exception.
            projectDefaultTagName.DefaultTagField = DefaultTagFields.FirstOrDefault(dtf => dtf.DisplayName == field);
            if (projectDefaultTagName.DefaultTagField == null)
                throw new Exception("Unrecognized Field Name:" + field);

            // The ID is copied from the matched field so the duplicate check in LoadCustomEntries
            // can group on it.
            projectDefaultTagName.DefaultTagFieldID = projectDefaultTagName.DefaultTagField.ID;
            // The format text is stored as read, without trimming.
            projectDefaultTagName.DefaultTagFormat = sheet.Cells[iCurRow, COL_DEFAULT_TAG_FORMAT].Value.ToString();
            return projectDefaultTagName;

        }

        internal override void ExportRow(int iCurRow, ExcelWorksheet sheet, ProjectDefaultTagName entry)
        {
            // Writes DisplayName rather than the ID because ImportRow looks fields up by display
            // name.
            sheet.Cells[iCurRow, COL_DEFAULT_TAG_FIELD].Value = entry.DefaultTagField.DisplayName;
            sheet.Cells[iCurRow, COL_DEFAULT_TAG_FORMAT].Value = entry.DefaultTagFormat;
        }

        internal override void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet)
        {
            sheet.Cells[iCurRow, COL_DEFAULT_TAG_FIELD].Value = "Tag Field";
            sheet.Cells[iCurRow, COL_DEFAULT_TAG_FORMAT].Value = "Tag Format";
        }

        #endregion
    }
}
