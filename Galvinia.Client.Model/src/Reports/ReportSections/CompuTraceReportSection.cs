using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;
using Galvinia.Common.DomainObjects.DataObjects;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Abstract base class used to represent a part of a report that being displayed.
    /// </summary>
    public abstract class CompuTraceReportSection
    {
        #region Fields

        /// <summary>
        ///     Specifies the location where the report resources are installed
        /// </summary>
        public const string RESOURCE_SUB_PATH = "Resources/Excel";

        private bool _sectionIsOnANewSheet;

        #endregion Fields

        #region Properties

        public virtual bool SectionIsOnANewSheet
        {
            get { return _sectionIsOnANewSheet; }
            set { _sectionIsOnANewSheet = value; }
        }

        /// <summary>
        ///     True if a page break should be inserted after the report section has been rendered
        /// </summary>
        public virtual bool InsertPageBreak { get; set; }

        public Unit Unit { get; set; }

        #endregion Properties

        #region Methods

        public virtual List<string> GetUsedStyles()
        {
            return new List<string>();
        }

        internal virtual void SetStyleProperties(ExcelNamedStyleXml style)
        {
            //by default the named style does not change anything
        }

        /// <summary>
        ///     Renders the Report Section to the Excel worksheet
        /// </summary>
        /// <param name="activeWorksheet">The excel worksheet to display the section in</param>
        /// <param name="iStartRow">The row to start rendering the section on the excel worksheet</param>
        [CLSCompliant(false)]
        public void Render(ref ExcelWorksheet activeWorksheet, ref int iStartRow)
        {
            //Let our 1135 handlers add worksheet specific items like vertical lines, if they want
            OnBeforeRender?.Invoke();

            // The count is read once and used both to insert rows and to advance iStartRow, so a
            // section whose count changes while it renders will throw the layout off.
            int rowsInSection = GetRowCount();

            // A count of zero or less skips the insert, since a non-positive row count cannot be
            // passed to InsertRow.
            if (rowsInSection > 0)
            {
                //Create new empty rows with borders, where we're to place our info
                activeWorksheet.InsertRow(iStartRow + 1, rowsInSection);
            }

            //fill in the style and data from the reportsection
            RenderWithoutInserts(ref activeWorksheet, rowsInSection, ref iStartRow);

            if (InsertPageBreak)
            {
                // There is no row 0, so a section at the top of the sheet gets no page break
                // before it.
                if (iStartRow > 1)
                {
                    //Add empty data so the page break always appears at the top of the page
                    activeWorksheet.Row(iStartRow - 1).PageBreak = true;
                }
                // iStartRow has already moved past the section here, so this marks the section's
                // last row.
                activeWorksheet.Row(iStartRow).PageBreak = true;
            }

            OnAfterRender?.Invoke();
        }

        internal void RenderWithoutInserts(ref ExcelWorksheet activeWorksheet, ref int iStartRow)
        {
            int rowsInSection = GetRowCount();
            RenderWithoutInserts(ref activeWorksheet, rowsInSection, ref iStartRow);
        }

        /// <summary>
        ///     Renders the Report Section to the Excel worksheet
        /// </summary>
        /// <param name="activeWorksheet">The excel worksheet to display the section in</param>
        /// <param name="iStartRow">The row to start rendering the section on the excel worksheet</param>
        private void RenderWithoutInserts(ref ExcelWorksheet activeWorksheet, int iRowsInSection, ref int iStartRow)
        {
            // Styles must exist before RenderBase assigns StyleName, so they are added first, on
            // every render.
            AddApplicableStylesToWorkbook(activeWorksheet);

            // The section draws one row below iStartRow; iStartRow is taken as the last row
            // already used.
            RenderBase(ref activeWorksheet, iStartRow + 1);
            
            //Increment the start row by the amount used props from multi-column layout
            iStartRow += iRowsInSection;
        }

        /// <summary>
        /// Puts five spaces in front of the text when indent is true, and returns the text
        /// unchanged otherwise.
        /// </summary>
        protected static string IndentValueIf(string text, bool indent)
        {
            if (!indent)
            {
                return text;
            }

            const int numSpacesToIndent = 5;
            return new string(' ', numSpacesToIndent) + text;
        }

        /// <summary>
        ///     Used to add Reportsection and content specific properties to the Styles in Excel workbook
        /// </summary>
        /// <param name="activeWorksheet">ActiveWorksheet</param>
        private void AddApplicableStylesToWorkbook(ExcelWorksheet activeWorksheet)
        {
            var activeWorkbook = activeWorksheet.Workbook;
            foreach (var sStyleName in GetUsedStyles())
            {
                // A style is created only if no named style has that name yet, so
                // SetStyleProperties runs once per workbook; a later change of properties does not
                // reach a style that already exists.
                if (activeWorkbook.Styles.NamedStyles.All(style =>
                    style.Name != sStyleName))
                {
                    var currentStyle = activeWorkbook.Styles.CreateNamedStyle(sStyleName);
                    // Every section style starts from 10 pt Arial, and SetStyleProperties can then
                    // override these settings.
                    currentStyle.Style.Font.Size = 10;
                    currentStyle.Style.Font.Name = "Arial";

                    SetStyleProperties(currentStyle);
                }
            }
        }

        /// <summary>
        ///     Retrieves how many rows this section will take up on the report
        /// </summary>
        /// <returns>The row count</returns>
        public virtual int GetRowCount()
        {
            // The default is one row, which Render inserts even when a section draws nothing.
            return 1;
        }

        #region Event Handling

        /// <summary>
        /// Signaled at the beginning of the Render method for a report.
        /// </summary>
        public event Action OnBeforeRender;

        /// <summary>
        /// Signaled at the end of a Render method for a report.
        /// </summary>
        public event Action OnAfterRender;
        #endregion Event Handling

        /// <summary>
        ///     Renders the data in the section to the excel worksheet
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal virtual void RenderBase(ref ExcelWorksheet activeWorksheet,
            int iFirstDisplayRow)
        {
            //By default the report section renders nothing, there are exceptions to this rule
        }
        
        #region Lifetime Management
        protected CompuTraceReportSection()
        {

        }
        #endregion Lifetime Management
        #endregion Methods
    }
}
