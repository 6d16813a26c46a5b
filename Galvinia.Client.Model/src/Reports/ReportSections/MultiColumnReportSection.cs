using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     The Template for a Multi-Column Report Section.  This class handles displaying a DataObject in
    ///     the format that our other 9* reports use
    ///     This section is generally used when displaying data for just one ODU
    /// </summary>
    /// <typeparam name="T">The type of object to be displayed, such as Project</typeparam>
    public sealed class MultiColumnReportSection<T> : CompuTraceReportSection
    {
        #region Constant Fields

        /// <summary>
        /// Shared by every MultiColumnReportSection, whatever T is, so the first one to render sets
        /// this style for all of them.
        /// </summary>
        private const string REPORT_SECTION_STYLE = "MultiColumnReportSection_ColumnStyle";
        private const int NAME_COLUMN_WIDTH = 15;
        private const int VALUE_COLUMN_WIDTH = 10;
        private const int UNIT_COLUMN_WIDTH = 10;
        /// <summary>
        /// No borders, so the property grid has no lines, unlike the header and remarks rows.
        /// </summary>
        private const ExcelBorderStyle DEFAULT_LINE_STYLE = ExcelBorderStyle.None;

        #endregion Constant Fields

        #region Properties

        /// <summary>
        ///     The object we're to display data for
        /// </summary>
        public T ReportObject;

        /// <summary>
        ///     This is our target object.  This Dictionary specifies to us
        ///     the object properties we should read from our ReportObject and in what order
        ///     I.E. Project: Name, Location, OwnerName
        /// </summary>
        public List<List<string>> ColumnPropertyNames;

        /// <summary>
        ///     The columns to display our values into.
        /// </summary>
        public List<int> ColumnStartLocations;

        /// <summary>
        ///     This specifies how wide to make each individual column
        /// </summary>
        public List<int> CellWidths;
        
        /// <summary>
        /// A collection of CustomProperties (by their index) that should be indented
        /// </summary>
        public Dictionary<int, List<int>> IndentedProperties = new Dictionary<int, List<int>>();
        #endregion Properties

        #region Methods
        /// <summary>
        /// Renders the object data inside of CompuTrace's regular format into the Excel Worksheet.
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet,
            int iFirstDisplayRow)
        {
            // Rows come from the longest column; a shorter column gets merged, styled but empty
            // cells in its extra rows.
            var rowsNeeded = GetRowsNeededToStoreBothColumns();

            for (var rowIndex = 0; rowIndex < rowsNeeded; rowIndex++)
            {
                var currentRow = iFirstDisplayRow + rowIndex;
                RenderColumns(
                    activeWorksheet,
                    currentRow,
                    rowIndex);
            }
        }

        public override List<string> GetUsedStyles()
        {
            return new List<string> { REPORT_SECTION_STYLE };
        }

        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name == REPORT_SECTION_STYLE)
            {
                style.Style.Border.Right.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Left.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Top.Style = DEFAULT_LINE_STYLE;
                style.Style.Border.Bottom.Style = DEFAULT_LINE_STYLE;
                style.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                style.Style.WrapText = true;
            }
        }

        /// <summary>
        ///     Retrieves how many rows this section will take up on the report
        /// </summary>
        /// <returns>Number of row the section will use</returns>
        public override int GetRowCount()
        {
            // Throws when ColumnPropertyNames is empty or null, since Max needs at least one list.
            return GetRowsNeededToStoreBothColumns();
        }
        #region Rendering

        /// <summary>
        ///     Renders the currentRow, both columns of values to Excel
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iCurrentRow">The row in the worksheet to render to</param>
        /// <param name="iRowIndex">The row to fetch data from our source in the Value fields of ColumnPropertyNames</param>
        private void RenderColumns(ExcelWorksheet activeWorksheet, int iCurrentRow, int iRowIndex)
        {
            // Loops over ColumnStartLocations, so CellWidths and ColumnPropertyNames need at least
            // as many entries, or the indexing below throws.
            var columnCount = ColumnStartLocations.Count;

            var propertyListOfNames = new List<List<string>>();
            var propertyListOfValues = new List<List<string>>();
            var propertyListOfUnits = new List<List<string>>();

            // Names, values and units are looked up again for every row even though they do not
            // change; only the item at iRowIndex is used.
            foreach (var propertyNames in ColumnPropertyNames)
            {
                PropertyListLocalizer.GetPropertyDisplayNamesAndValues(
                    propertyNames,
                    ReportObject,
                    Unit,
                    out List<string> propertyDisplayNames,
                    out List<string> propertyValues,
                    out List<string> propertyUnits);

                // The three lists are indexed in step below, so the localizer must return names,
                // values and units of the same length.
                propertyListOfNames.Add(propertyDisplayNames);
                propertyListOfValues.Add(propertyValues);
                propertyListOfUnits.Add(propertyUnits);
            }

            for (var columnIndex = 0; columnIndex < columnCount; columnIndex++)
            {
                // Merges even past the end of a short column, so the band layout stays the same on
                // every row.
                MergeCells(activeWorksheet, iCurrentRow, ColumnStartLocations[columnIndex],
                    CellWidths[columnIndex]);

                // Returns false for rows past the end of a shorter column, leaving those cells
                // blank.
                if (iRowIndex < propertyListOfNames[columnIndex].Count)
                {
                    RenderColumn(
                        activeWorksheet,
                        iCurrentRow,
                        propertyListOfNames[columnIndex][iRowIndex],
                        propertyListOfValues[columnIndex][iRowIndex],
                        propertyListOfUnits[columnIndex][iRowIndex],
                        ColumnStartLocations[ columnIndex],
                        CellWidths[columnIndex],
                        IsColumnIndented(columnIndex, iRowIndex));
                }

                FormatColumn(
                    activeWorksheet,
                    iCurrentRow,
                    ColumnStartLocations[columnIndex],
                    CellWidths[columnIndex]);
            }
        }

        /// <summary>
        ///     Checks whether a <paramref name="iRowIndex"/> of a <paramref name="iColIndex"/> should be indented or not
        /// </summary>
        /// <param name="iColIndex"></param>
        /// <param name="iRowIndex"></param>
        /// <returns>True or False depending on if the row should be indented. If there is no such row, returns false.</returns>
        private bool IsColumnIndented(int iColIndex, int iRowIndex)
        {
            // Both the column and the row index are counted from 0, and a column missing from the
            // dictionary is never indented.
            return IndentedProperties.ContainsKey(iColIndex) && IndentedProperties[iColIndex].Contains(iRowIndex);
        }

        /// <summary>
        ///     Renders an individual column to the Worksheet
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iDisplayRow">The row in the worksheet to render to</param>
        /// <param name="sPropertyName">The name of the property itself</param>
        /// <param name="sPropertyValue">The value of the property</param>
        /// <param name="sPropertyUnit">The units for the property</param>
        /// <param name="iColumnStartLocation">The Excel column to start rendering on</param>
        /// <param name="iCellWidth">How wide to make each cell</param>
        /// <param name="indented">True if the property name should be indented</param>
        private static void RenderColumn(
            ExcelWorksheet activeWorksheet,
                int iDisplayRow,
                string sPropertyName,
                string sPropertyValue,
                string sPropertyUnit,
                int iColumnStartLocation,
                int iCellWidth,
                bool indented)
        {
            // The name fills the first iCellWidth columns; e.g. a start of 1 and a width of 1 puts
            // it in A.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].Value =
                IndentValueIf(sPropertyName, indented);
            // The value fills the next iCellWidth columns; e.g. a start of 1 and a width of 1 puts
            // it in B.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2) - 1].Value =
                sPropertyValue;
            // The unit goes in the column just after the value range; e.g. a start of 1 and a width
            // of 2 puts the value in C:D and the unit in E.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + (iCellWidth * 2), iDisplayRow, iColumnStartLocation + (iCellWidth * 2)].Value =
                sPropertyUnit;
        }

        /// <summary>
        ///     Formats a column, specifically changing the style and auto-fitting the column width
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iDisplayRow">The row in the worksheet to render to</param>
        /// <param name="iColumnStartLocation">The Excel column to start rendering on</param>
        /// <param name="iCellWidth">How wide to make each cell</param>
        private static void FormatColumn(ExcelWorksheet activeWorksheet, int iDisplayRow, int iColumnStartLocation, int iCellWidth)
        {
            // The style is set before the autofit so the width is worked out with the section's
            // font.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].StyleName = REPORT_SECTION_STYLE;
            // The minimum and maximum width are equal, so this fixes the width at 15 rather than
            // sizing it to the text.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].AutoFitColumns(NAME_COLUMN_WIDTH, NAME_COLUMN_WIDTH);
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2) - 1].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2) - 1].AutoFitColumns(VALUE_COLUMN_WIDTH, VALUE_COLUMN_WIDTH);
            // Restyles the value range plus one more column, so the unit cell gets the same style.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2)].StyleName = REPORT_SECTION_STYLE;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2)].AutoFitColumns(VALUE_COLUMN_WIDTH, VALUE_COLUMN_WIDTH);
        }


        /// <summary>
        ///     Merges the cells of a row
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iDisplayRow">The row in the worksheet to render to</param>
        /// <param name="iColumnStartLocation">The Excel column to start rendering on</param>
        /// <param name="iCellWidth">How wide to make each cell</param>
        private static void MergeCells(ExcelWorksheet activeWorksheet, int iDisplayRow, int iColumnStartLocation, int iCellWidth)
        {
            // Only the name and value ranges are merged; the unit range is left as single cells.
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation, iDisplayRow, iColumnStartLocation + iCellWidth - 1].Merge = true;
            activeWorksheet.Cells[iDisplayRow, iColumnStartLocation + iCellWidth, iDisplayRow, iColumnStartLocation + (iCellWidth * 2) - 1].Merge = true;
        }

        #endregion Rendering

        /// <summary>
        ///     Retrieves how many rows are needed to store a set of properties in one column
        /// </summary>
        /// <returns>Number of rows needed by the largest set of properties in one column.</returns>
        private int GetRowsNeededToStoreBothColumns()
        {
            // The maximum list length across all columns; e.g. lists of 6 and 4 give 6 rows.
            return ColumnPropertyNames.Select(propertyNames => propertyNames.Count).Max();
        }

        #endregion Methods
    }
}
