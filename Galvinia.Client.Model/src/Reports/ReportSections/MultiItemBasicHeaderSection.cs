/*
 * Writes label/value pairs in columns 1 and 2, with an optional localized header. With the
 * Standard format the header goes above the pairs, merged over columns 1–2 and followed by a blank
 * row. With CenteredBoldLowerHeader it goes below them, merged over columns 2–4, bold, 1.5 points
 * larger and centred. Each helper takes the row by ref and moves it past what it wrote, so the
 * next step starts beneath. Values are localized using the Unit of the Project behind the first
 * description.
 */
using OfficeOpenXml;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    public sealed class MultiItemBasicHeaderSection : CompuTraceReportSection
    {
        #region Enum

        public enum HeaderFormats
        {
            Standard,
            CenteredBoldLowerHeader,
        }

        #endregion

        #region Properties

        public ReportHeaderType? HeaderType;
        public List<PropertyDescriptionBase> PropertyDescriptions;
        public MultiItemBasicHeaderSection.HeaderFormats HeaderFormat;
        #endregion
        
        #region Row Methods

        public override int GetRowCount()
        {
            // Three rows beyond the properties are reserved for header and spacing, whatever the
            // format.
            return PropertyDescriptions.Count + 3;
        }

        [System.CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // The Standard format writes its header only when HeaderType has a value.
            if (this.HeaderFormat == HeaderFormats.Standard && HeaderType.HasValue)
            {
                AddStandardHeader(activeWorksheet, ref iFirstDisplayRow);
            }

            AddProperties(activeWorksheet, ref iFirstDisplayRow);

            if(this.HeaderFormat == HeaderFormats.CenteredBoldLowerHeader)
            {
		        AddBOMHeader(activeWorksheet, ref iFirstDisplayRow);
            }
        }

        #endregion

        #region Private Methods

        private void AddStandardHeader(ExcelWorksheet activeWorksheet, ref int iFirstDisplayRow)
        {
            ExcelRange cells = activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow, 2];
            cells.Merge = true;
            cells.Value = ReportHeaderLocalizer.GetLocalizedString(HeaderType.Value);
            // Advancing by 2 leaves one blank row between the header and the properties.
            iFirstDisplayRow += 2;
        }

        private void AddBOMHeader(ExcelWorksheet activeWorksheet, ref int iFirstDisplayRow)
        {
            ExcelRange cells = activeWorksheet.Cells[iFirstDisplayRow, 2, iFirstDisplayRow, 4];
            cells.Merge = true;
            cells.Value = ReportHeaderLocalizer.GetLocalizedString(HeaderType.Value);
            // The font size is raised relative to its current value rather than set to a fixed
            // size.
            cells.Style.Font.Size += 1.5f;
            cells.Style.Font.Bold = true;
            cells.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
        }

        private void AddProperties(ExcelWorksheet activeWorksheet, ref int iFirstDisplayRow)
        {
            // With no descriptions, nothing is written and the row does not advance, so a lower
            // header lands on the current row.
            if (PropertyDescriptions.Any())
            {
                List<string> displayNames, unitlessValues, values;
                // The first description must be a PropertyDescription whose Object is a Project;
                // otherwise the cast throws InvalidCastException.
                PropertyListLocalizer.GetPropertyDisplayNamesAndValues(PropertyDescriptions, ((Project)((PropertyDescription)PropertyDescriptions.First()).Object).Unit , out displayNames, out unitlessValues, out values,
                    false);

                for (int i = 0; i < PropertyDescriptions.Count(); i++)
                {
                    activeWorksheet.Cells[iFirstDisplayRow + i, 1].Value = displayNames[i];
                    activeWorksheet.Cells[iFirstDisplayRow + i, 2].Value = unitlessValues[i];
                }
                // The extra +1 leaves a blank row. Example: starting at 10 with a Standard header
                // puts the header on 10 and three properties on rows 12–14, with the cursor ending
                // at 16.
                iFirstDisplayRow += PropertyDescriptions.Count() + 1;
            }
        }

        #endregion

    }
}
