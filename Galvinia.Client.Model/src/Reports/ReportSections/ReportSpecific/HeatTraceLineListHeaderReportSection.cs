/*
 * Draws a fixed seven-row report header onto an Excel worksheet using OfficeOpenXml (EPPlus).
 * RenderBase fills it from left to right: a version line in columns 1–4, then the title and
 * creation-date block, then a revision grid, then two groups of project properties. One column
 * counter, passed by ref, carries each block's end position into the next block. Each cell gets
 * one of eleven named styles. GetUsedStyles lists those names, and SetStyleProperties builds each
 * style from several overlapping attribute groups.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style.XmlAccess;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.ReportSections.ReportSpecific
{
    public sealed class HeatTraceLineListHeaderReportSection : CompuTraceReportSection
    {
        private List<int> CellWidths = new List<int> { 20, 20 };

        /// <summary>
        /// Each inner list becomes one group of six columns in AddProjectInformation, and each
        /// entry fills one row in order. A BlankField entry still takes its row, so every entry
        /// after it moves down. Both lists have seven entries, which matches GetRowCount. A longer
        /// list would draw below iFirstDisplayRow + 6.
        /// </summary>
        private List<List<string>> PropertyNameList = new List<List<string>>()
        {
            new List<string> {
                Project.PropertyMembers.ProjectName.ToString(),
                Project.PropertyMembers.JobNumber.ToString(),
                Project.PropertyMembers.Designer.ToString(),
                PropertyListLocalizer.BlankField,
                Project.PropertyMembers.VoltageSupply.ToString(),
                Project.PropertyMembers.AmbientTemperatureHigh.ToString(),
                Project.PropertyMembers.DateEntered.ToString()
            },
            new List<string> {
                Project.PropertyMembers.ProjectManager.ToString(),
                Project.PropertyMembers.ProjectManagerEmail.ToString(),
                PropertyListLocalizer.BlankField,
                Project.PropertyMembers.ProjectManagerPhone.ToString(),
                Project.PropertyMembers.ProjectEngineerEmail.ToString(),
                PropertyListLocalizer.BlankField, 
                PropertyListLocalizer.BlankField
            }
        };

        /// <summary>
        /// Must be set before RenderBase runs. AddProjectInformation reads Project.Unit, so a null
        /// Project throws a NullReferenceException there.
        /// </summary>
        public Project Project;

        /// <summary>
        /// These names are the keys shared by GetUsedStyles, SetStyleProperties and the StyleName
        /// assignments below. If you rename one, all three places must still agree, or a cell ends
        /// up with a style that was never configured.
        /// </summary>
        private readonly string HEAT_TRACE_LINE_LIST_HEADER_CENTERED =
            "HeatTraceLineListHeaderReportSection_CenteredHeader";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER =
            "HeatTraceLineListHeaderReportSection_CenteredHeaderBorder";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED =
            "HeatTraceLineListHeaderReportSection_RightJustifiedHeader";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_CENTERED_NO_BORDER =
            "HeatTraceLineListHeaderReportSection_CenteredNoBorder";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER =
            "HeatTraceLineListHeaderReportSection_LeftJustifiedTopBottomBorder";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER =
            "HeatTraceLineListHeaderReportSection_LeftJustifiedNoBorder";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED =
            "HeatTraceLineListHeaderReportSection_LeftJustified";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER =
            "HeatTraceLineListHeaderReportSection_LeftBorder";

        private readonly string HEAT_TRACE_LINE_LIST_EMPTY_WITH_BORDER =
            "HeatTraceLineListHeaderReportSection_EmptyWithBorder";

        private readonly string HEAT_TRACE_LINE_LIST_EMPTY_TOP_BOTTOM_BORDER =
            "HeatTraceLineListHeaderReportSection_EmptyTopBottomBorder";

        private readonly string HEAT_TRACE_LINE_LIST_HEADER_VALUE =
            "HeatTraceLineListHeaderReportSection_Value";

        /// <summary>
        /// The header covers rows iFirstDisplayRow through iFirstDisplayRow + 6. The date row, the
        /// caption row and the seventh property row all sit on that last row.
        /// </summary>
        public override int GetRowCount()
        {
            return 7;
        }

        public override List<string> GetUsedStyles()
        {
            return new List<string>()
            {
                HEAT_TRACE_LINE_LIST_HEADER_CENTERED,
                HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_CENTERED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_EMPTY_WITH_BORDER,
                HEAT_TRACE_LINE_LIST_EMPTY_TOP_BOTTOM_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_VALUE
            };
        }

        /// <summary>
        /// The blocks are not exclusive, so a style gets every attribute whose group includes its
        /// name. For example, RightJustifiedHeader gets four thin borders, right alignment, bold
        /// and a larger font. CenteredHeaderBorder gets only a left border, plus centering, bold
        /// and a larger font. The alignment groups do not overlap, so no style gets two alignments.
        /// </summary>
        internal override void SetStyleProperties(ExcelNamedStyleXml style)
        {
            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER, HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER))
            {
                //***** Left Borders *****
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }

            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_CENTERED, HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED, HEAT_TRACE_LINE_LIST_EMPTY_WITH_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_VALUE))
            {
                //***** Bordered Boxes *****
                style.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }

            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER, HEAT_TRACE_LINE_LIST_EMPTY_TOP_BOTTOM_BORDER))
            {
                //***** Top and Bottom Boxes *****
                style.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                style.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            }

            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_CENTERED, HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_CENTERED_NO_BORDER))
            {
                //***** Center Horizontal Align *****
                style.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            }

            if (style.Name == HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED)
            {
                //***** Right Horizontal Align *****
                style.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
            }

            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER, HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_VALUE))
            {
                //***** Left Horizontal Align *****
                style.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
            }

            // Only EmptyWithBorder, EmptyTopBottomBorder and Value are left out here. The empty
            // boxes and the property values therefore keep the default weight.
            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_CENTERED, HEAT_TRACE_LINE_LIST_HEADER_CENTERED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER, HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER, HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER))
            {
                //***** Bold Header Titles *****
                style.Style.Font.Bold = true;
            }

            // Scales whatever size the style already has, so a size of 11 becomes 13.2. Calling
            // this twice on the same style object would scale it again.
            if (style.Name.ValueIn
                (HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER, HEAT_TRACE_LINE_LIST_HEADER_CENTERED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER,
                HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED))
            {
                //***** Larger Font *****
                style.Style.Font.Size = (float)(style.Style.Font.Size * 1.2);
            }
        }

        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Written in fixed columns 1–4 on row iFirstDisplayRow + 5. It does not use the column
            // counter, and columns 1–4 stay clear of the blocks that start at column 5.
            AddProductNameAndVersion(activeWorksheet, iFirstDisplayRow);

            //Starting column for most items is 5, then we remember where they end
            int iStartColumn = 5;

            AddReportNameAndCreationDate(activeWorksheet, iFirstDisplayRow, ref iStartColumn);

            AddMiscFields(activeWorksheet, iFirstDisplayRow, ref iStartColumn);

            AddProjectInformation(activeWorksheet, iFirstDisplayRow, ref iStartColumn);
        }

        private void AddProductNameAndVersion(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
  
            // Merges row iFirstDisplayRow + 5 across columns 1–4 and fills in the assembly version
            // through a resource format string.
            var productNameRange = activeWorksheet.Cells[iFirstDisplayRow + 5, 1, iFirstDisplayRow + 5, 4];		
            productNameRange.Merge = true;		
            productNameRange.Value = string.Format(ExternalMessages.REPORT_ComputraceVersion_FORMAT, AssemblyAccessor.AssemblyVersion);		
            productNameRange.StyleName = HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_NO_BORDER;		
         }

        private void AddReportNameAndCreationDate
            (ExcelWorksheet activeWorksheet, int iFirstDisplayRow, ref int iStartColumn)
        {
            // Rows 0–5 of the start column get only a left border, which forms the block's left
            // edge. The merged title rows drawn below are also in this column and replace that
            // style on rows 2 and 3.
            var srNumberBox = activeWorksheet.Cells[iFirstDisplayRow, iStartColumn, iFirstDisplayRow + 5, iStartColumn];
            srNumberBox.StyleName = HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER;
            var date = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn, iFirstDisplayRow + 6, iStartColumn + 4];
            date.Merge = true;
            // Uses the local time at the moment of rendering, so every export shows when the file
            // was made.
            date.Value = string.Format(ExternalMessages.REPORT_FileCreationDate_FORMAT, DateTime.Now);
            date.StyleName = HEAT_TRACE_LINE_LIST_HEADER_LEFT_BORDER;
            // The two title lines fill rows 2 and 3, each merged over five columns (5–9 for the
            // default start). That width is why the counter moves forward by 5 at the end.
            var circuitReportHeatTraceLineList = activeWorksheet.Cells[iFirstDisplayRow + 2, iStartColumn, iFirstDisplayRow + 2, iStartColumn + 4];
            circuitReportHeatTraceLineList.Merge = true;
            circuitReportHeatTraceLineList.Value = ExternalMessages.REPORT_CircuitReportHeatTraceLineList_Line1;
            circuitReportHeatTraceLineList.StyleName = HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER;
            var line2 = activeWorksheet.Cells[iFirstDisplayRow + 3, iStartColumn, iFirstDisplayRow + 3, iStartColumn + 4];
            line2.Merge = true;
            line2.Value = ExternalMessages.REPORT_CircuitReportHeatTraceLineList_Line2;
            line2.StyleName = HEAT_TRACE_LINE_LIST_HEADER_CENTERED_BORDER;
            iStartColumn = iStartColumn + 5;
        }

        private void AddMiscFields(ExcelWorksheet activeWorksheet, int iFirstDisplayRow, ref int iStartColumn)
        {
            // Columns 10–13 (counter + 0 to + 3) become a grid of fully bordered empty cells on
            // rows 0–5. Columns 14–18 get top and bottom borders only, down through row 6.
            var miscFields = activeWorksheet.Cells[iFirstDisplayRow, iStartColumn, iFirstDisplayRow + 5, iStartColumn + 3];
            miscFields.StyleName = HEAT_TRACE_LINE_LIST_EMPTY_WITH_BORDER;
            var blank2 = activeWorksheet.Cells[iFirstDisplayRow, iStartColumn + 4,
              iFirstDisplayRow + 6, iStartColumn + 8];
            blank2.StyleName = HEAT_TRACE_LINE_LIST_EMPTY_TOP_BOTTOM_BORDER;
            // Row 6 holds the captions: Rev No in column 10, By, Appr and Date in 11–13, and
            // Description in 16. Description falls inside the top/bottom band, and its own style
            // replaces that band's style for its cell.
            var revNoText = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn];
            revNoText.Value = ExternalMessages.REPORT_RevNoText;
            revNoText.StyleName = HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED;
            var byText = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn + 1];
            byText.Value = ExternalMessages.REPORT_ByText;
            byText.StyleName = HEAT_TRACE_LINE_LIST_HEADER_CENTERED;
            var apprText = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn + 2];
            apprText.Value = ExternalMessages.REPORT_ApprText;
            apprText.StyleName = HEAT_TRACE_LINE_LIST_HEADER_CENTERED;
            var dateText = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn + 3];
            dateText.Value = ExternalMessages.REPORT_DateText;
            dateText.StyleName = HEAT_TRACE_LINE_LIST_HEADER_CENTERED;
            var descText = activeWorksheet.Cells[iFirstDisplayRow + 6, iStartColumn + 6];
            descText.Value = ExternalMessages.REPORT_DescriptionText;
            descText.StyleName = HEAT_TRACE_LINE_LIST_HEADER_LEFT_JUSTIFIED_TOP_BOTTOM_BORDER;
            // Moves the counter past all nine columns this method used (10–18), so the property
            // groups start at 19.
            iStartColumn = iStartColumn + 9;
        }

        private void AddProjectInformation(ExcelWorksheet activeWorksheet, int iFirstDisplayRow, ref int iStartColumn)
        {
            foreach (var columnToDisplay in PropertyNameList)
            {
                // The output arrays line up by index with columnToDisplay, so element i of each
                // belongs to the property in row i.
                Reports.Localization.PropertyLists.PropertyListLocalizer.
                GetPropertyDisplayNamesAndValues(columnToDisplay, Project, Project.Unit, 
                    out var displayValues, out var displayNames, out var propertyLevels);
                for (int i = 0; i < columnToDisplay.Count; i++)
                {
                    // For each row, the first three merged cells (19–21 in the first group) get
                    // displayValues[i] in the right-justified bold style. The next three (22–24)
                    // get displayNames[i] in the Value style.
                    var recNo = activeWorksheet.Cells[iFirstDisplayRow + i, iStartColumn,
                        iFirstDisplayRow + i, iStartColumn + 2];
                    recNo.Merge = true;
                    recNo.Value = displayValues[i];
                    recNo.StyleName = HEAT_TRACE_LINE_LIST_HEADER_RIGHT_JUSTIFIED;
                    var recNoValue = activeWorksheet.Cells[iFirstDisplayRow + i,
                        iStartColumn + 3, iFirstDisplayRow + i, iStartColumn + 5];
                    recNoValue.Merge = true;
                    recNoValue.Value = displayNames[i];
                    recNoValue.StyleName = HEAT_TRACE_LINE_LIST_HEADER_VALUE;
                }
                // Each group takes six columns. The first list fills 19–24 and the second fills
                // 25–30.
                iStartColumn = iStartColumn + 6;
            }
        }
    }
}
