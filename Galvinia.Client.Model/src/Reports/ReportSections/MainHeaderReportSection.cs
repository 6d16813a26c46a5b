/*
 * Renders a title block. The first row holds a merged, centred, bold 16-point title across columns
 * 1 to NumberOfCellsWidth. The next row holds a merged, centred line with the formatted assembly
 * version. The title is the localized header text, or CustomText when HeaderType is CustomText.
 * GetRowCount reserves three rows, but RenderBase writes only the first two.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Common.Resources;
using System;
using System.Collections.Generic;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    public sealed class MainHeaderReportSection : CompuTraceReportSection
    {
        #region Properties

        /// <summary>
        /// GetUsedStyles and SetStyleProperties share this name, so the title style is defined once
        /// and applied by name.
        /// </summary>
        private const string REPORT_SECTION_STYLE = "MainHeaderReportSection_ColumnStyle";

        public ReportHeaderType HeaderType;
        public string CustomText;

        /// <summary>
        /// Both merges span worksheet columns 1 through this value.
        /// </summary>
        public int NumberOfCellsWidth { get; set; }

        #endregion
        
        #region Style Methods

        public override List<string> GetUsedStyles()
        {
            return new List<string> { REPORT_SECTION_STYLE };
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name == REPORT_SECTION_STYLE)
            {
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                style.Style.Font.Bold = true;
                style.Style.Font.Size = 16;
            }
        }

        #endregion

        #region Row Methods

        public override int GetRowCount()
        {
            return 3;
        }

        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            AddReportHeader(activeWorksheet, iFirstDisplayRow);
            AddProductNameAndVersion(activeWorksheet, iFirstDisplayRow);
        }

        #endregion

        #region Private Methods

        private string GetTextToDisplay()
        {
            // For CustomText the header localizer is skipped and CustomText is shown as given.
            return HeaderType != ReportHeaderType.CustomText ? ReportHeaderLocalizer.GetLocalizedString(HeaderType) : CustomText;
        }


        private void AddReportHeader(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var reportHeaderCells = activeWorksheet.Cells[iFirstDisplayRow, 1,
                  iFirstDisplayRow, NumberOfCellsWidth];
            reportHeaderCells.Merge = true;
            reportHeaderCells.Value = GetTextToDisplay();
            reportHeaderCells.StyleName = REPORT_SECTION_STYLE;
        }

        private void AddProductNameAndVersion(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            var computraceVersionCells = activeWorksheet.Cells[iFirstDisplayRow + 1, 1, iFirstDisplayRow + 1, NumberOfCellsWidth];
            computraceVersionCells.Merge = true;
            // Alignment is set directly on the range instead of through the named style, so this
            // line is centred but not bold or enlarged.
            computraceVersionCells.Value = string.Format(ExternalMessages.REPORT_ComputraceVersion_FORMAT, AssemblyAccessor.AssemblyVersion);
            computraceVersionCells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
        }
        #endregion

    }
}
