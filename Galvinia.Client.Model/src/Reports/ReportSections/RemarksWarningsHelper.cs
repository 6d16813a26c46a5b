/*
 * Builds the combined "Remarks / Warnings" label from two localized header strings. It can return
 * the label as one plain string, or write it into a cell as rich text so the Warnings part shows
 * bold and red.
 */
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Galvinia.Client.Model.Reports.Localization;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Appends Remarks/Warnings section with red asterisk 
    /// </summary>
    public static class RemarksWarningsHelper
    {
        #region Properties
        /// <summary>
        /// Resolved once when the static class is initialized, and reused by every call after that,
        /// like the Warnings text below.
        /// </summary>
        private static readonly string m_sRemarks = ReportHeaderLocalizer.GetLocalizedString(ReportHeaderType.Remarks);

        private static readonly string m_sWarnings = ReportHeaderLocalizer.GetLocalizedString(ReportHeaderType.Warnings);

        public static string GetRemarksWarningsText() => m_sRemarks + " / " + m_sWarnings;
        
        #endregion Properties

        #region Methods

        internal static void AddRemarksWarningsText(ExcelWorksheet activeWorksheet, ExcelRange range)
        {
            // The separator goes into the Remarks run, so only the Warnings run gets the bold red
            // formatting set below.
            range.RichText.Add(m_sRemarks + " / ");

            //Add some red and bold to the Warnings text
            ExcelRichText excelRichText = range.RichText.Add(m_sWarnings);
            excelRichText.Bold = true;
            excelRichText.Color = Color.Red;
        }
        #endregion Methods
    }
}
