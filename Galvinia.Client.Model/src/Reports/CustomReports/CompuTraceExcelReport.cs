namespace Galvinia.Client.Model.Reports.CustomReports
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using OfficeOpenXml;

    using Galvinia.Client.Model.Reports.Localization;
    using Galvinia.Client.Model.Reports.ReportSections;

    using Galvinia.Common.BizLib;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.Resources;

    /// <summary>
    /// The compu trace excel report abstract class
    /// </summary>
    public abstract class CompuTraceExcelReport : CompuTraceReport
    {
        #region MemberVariables
        /// <summary>
        /// Max page column width
        /// </summary>
        private const int REPORT_MAX_COLUMNS = 60;
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Populates the report sections.
        /// </summary>
        /// <param name="reportSections">The report sections.</param>
        protected abstract void PopulateReportSections(List<CompuTraceReportSection> reportSections);
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the type of the report header.
        /// </summary>
        protected ReportHeaderType ReportHeaderType { get; set; }

        /// <summary>
        /// Gets or sets the report header cells count.
        /// </summary>
        protected int ReportHeaderCellsCount { get; set; }
        
        /// <summary>
        /// Gets or sets the report max columns.
        /// </summary>
        protected int ReportMaxColumns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic fit].
        /// </summary>
        protected bool AutoFit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [override default row heights].
        /// </summary>
        protected bool OverrideDefaultRowHeights { get; set; }

        /// <summary>
        /// Gets or sets the size of the paper.
        /// </summary>
        [CLSCompliant(false)]
        protected internal ePaperSize? PaperSize { get; set; }

        /// <summary>
        /// Gets or sets the page orientation.
        /// </summary>
        [CLSCompliant(false)]
        protected eOrientation? PageOrientation { get; set; }

        /// <summary>
        /// Gets or sets the page setup margins.
        /// </summary>
        /// <value>
        /// The page setup margins.
        /// </value>
        protected ExcelPageSetupMargins PageSetupMargins { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Every constructor reaches either this one or the data-store one, and both call
        /// InitializeSettings, so margins and the column limit are always set before rendering.
        /// </summary>
        protected CompuTraceExcelReport(Project project, Circuit circuit)
            : base(project, circuit)
        {
            InitializeSettings();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompuTraceExcelReport" /> class.
        /// </summary>
        /// <param name="project">A project</param>
        protected CompuTraceExcelReport(Project project)
            : this(project, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompuTraceExcelReport"/> class.
        /// </summary>
        /// <param name="circuit">A circuit</param>
        protected CompuTraceExcelReport(Circuit circuit)
            : this(circuit.Project, circuit)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompuTraceExcelReport" /> class.
        /// </summary>
        /// <param name="circuit">A circuit</param>
        /// <param name="compuTraceDataStore">The compu trace data store.</param>
        protected CompuTraceExcelReport(Circuit circuit, CompuTraceDataStore compuTraceDataStore)
            : base(circuit.Project, circuit, compuTraceDataStore)
        {
            InitializeSettings();
        }

        /// <summary>
        /// Initializes the settings.
        /// </summary>
        private void InitializeSettings()
        {
            // A fresh margins object is created per report so that a subclass can change margins
            // without affecting other reports.
            PageSetupMargins = new ExcelPageSetupMargins();
            ReportMaxColumns = REPORT_MAX_COLUMNS;
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Adds the header section.
        /// </summary>
        /// <param name="sections">The sections.</param>
        protected void AddHeaderSection(List<CompuTraceReportSection> sections)
        {
            sections.Add(new MainHeaderReportSection
            {
                HeaderType = ReportHeaderType,
                NumberOfCellsWidth = ReportHeaderCellsCount
            });
        }

        /// <summary>
        /// Gets the column widths.
        /// </summary>
        /// <returns></returns>
        protected virtual IDictionary<int, double> GetColumnWidths()
        {
            return new Dictionary<int, double>();
        }

        /// <summary>
        /// Gets the row heights.
        /// </summary>
        /// <returns></returns>
        protected virtual IDictionary<int, double> GetRowHeights()
        {
            return new Dictionary<int, double>();
        }

        /// <summary>
        /// Customs the colors.
        /// </summary>
        /// <param name="newWorkbook">The new workbook.</param>
        private void CustomColors(ExcelWorkbook newWorkbook)
        {
        }

        /// <summary>
        /// Renders this instance.
        /// </summary>
        /// <returns>Path to the created report file</returns>
        /// <exception cref="Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException"></exception>
        public override string Render()
        {
            // With no name given, the report is written to a generated temp path.
            string fileToCreate = GetFullTempPath();
            return Render(fileToCreate);
        }

        /// <summary>
        /// Renders the specified file name.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// Path where the created report file was saved
        /// </returns>
        /// <exception cref="Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException"></exception>
        public override string Render(string fileName)
        {
            string fileToCreate = string.IsNullOrWhiteSpace(fileName)
                ? GetFullTempPath()
                : fileName;

            FileInfo fileInfo;
            // A bare file name has no directory part and is placed in the temp folder; a path with
            // a directory is used as given.
            if (string.IsNullOrWhiteSpace(Path.GetDirectoryName(fileToCreate)))
            {
                // Just a file name was given so create it in the Temp folder
                fileInfo = new FileInfo(GetFullTempPath(fileToCreate));
            }
            else
            {
                fileInfo = new FileInfo(fileToCreate);
            }

            // An existing file is never overwritten; the suffix grows until a free name is found,
            // for example Report.xlsx, then Report_1.xlsx, then Report_2.xlsx.
            int iDuplicates = 1;
            string strFileName = Path.GetFileNameWithoutExtension(fileToCreate);

            // Look for an existing file and increment number
            while (fileInfo.Exists)
            {
                // The name without extension is taken from the requested name, so each suffix
                // replaces the previous one instead of stacking (Report_2, not Report_1_2).
                fileInfo = new FileInfo(Path.Combine(fileInfo.DirectoryName, string.Format("{0}_{1}{2}", strFileName, iDuplicates, fileInfo.Extension)));

                // Increment the number
                iDuplicates++;
            }
            ExcelPackage newExcelPackage = new ExcelPackage(fileInfo);
            ExcelPackage excelPackage = GenerateReport(newExcelPackage);
            try
            {
                excelPackage.Save();
            }
            catch (Exception exception)
            {
                // Any save failure is wrapped in GalviniaFileException with a localized message,
                // keeping the original exception as the inner one.
                throw new GalviniaFileException(
                    ExternalMessages.UI_Message_FileSaveError_Text,
                    exception);
            }

            // The returned path can differ from the requested one when a duplicate suffix was
            // added.
            return fileInfo.FullName;
        }

        /// <summary>
        /// Renders to memory stream.
        /// </summary>
        /// <param name="memoryStream">The memory stream.</param>
        /// <returns>Stream representation of the report</returns>
        public override MemoryStream RenderToMemoryStream(MemoryStream memoryStream)
        {
            ExcelPackage package = new ExcelPackage(memoryStream);
            // The same stream is used to open the package and to save it, and it is returned to
            // the caller with the written report.
            GenerateReport(package).SaveAs(memoryStream);
            return memoryStream;
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <returns></returns>
        private ExcelPackage GenerateReport(ExcelPackage package)
        {
            ExcelWorkbook newWorkbook = package.Workbook;
            CustomColors(newWorkbook);
            RenderReportSections(newWorkbook);

            // These print settings fit every sheet to one page wide when FitToPageWidth is set,
            // with the height limited to one page only for FitTo1PageWidthBy1Tall;
            // SetPageSetup runs earlier, so the top and bottom margins here replace the ones it
            // set.
            newWorkbook.Worksheets.ForEach(ws =>
            {
                ws.PrinterSettings.FitToPage = FitToPageWidth;
                ws.PrinterSettings.FitToWidth = 1;
                ws.PrinterSettings.FitToHeight = FitTo1PageWidthBy1Tall ? 1 : 0;
                ws.PrinterSettings.BottomMargin = .5M;
                ws.PrinterSettings.TopMargin = .5M;
            });
            return package;
        }

        /// <summary>
        /// Renders the report sections.
        /// </summary>
        /// <param name="newWorkbook">The new workbook.</param>
        private void RenderReportSections(ExcelWorkbook newWorkbook)
        {
            List<CompuTraceReportSection> sections = new List<CompuTraceReportSection>();
            PopulateReportSections(sections);

            // Sections are rendered in order; a section flagged for a new sheet moves to the next
            // sheet and restarts at row 0, except when it is the very first section.
            int netIndex = 0;
            var currentWorkSheet = newWorkbook.Worksheets.Add("Sheet");
            int currentRow = 0;
            bool bFirstSection = true;

            foreach (CompuTraceReportSection reportSection in sections)
            {
                if (reportSection.SectionIsOnANewSheet && !bFirstSection)
                {
                    // Move to a new place on the spreadsheet and start the
                    // rows at zero again
                    netIndex++;

                    // An existing sheet at the next index is reused before a new one is added.
                    if (netIndex < newWorkbook.Worksheets.Count)
                    {
                        currentWorkSheet = newWorkbook.Worksheets[netIndex];
                    }
                    else
                    {
                        currentWorkSheet = newWorkbook.Worksheets.Add("Report");
                    }
                    currentRow = 0;
                }

                // Create the different sections
                reportSection.Render(ref currentWorkSheet, ref currentRow);

                bFirstSection = false;
            }

            // The NEC warning is placed after the last rendered row of the last sheet only.
            HandleNECWarning(currentWorkSheet, currentRow);

            // Add the Column Style to the Worksheet
            bool bFirstWorksheet = true;
            foreach (var worksheet in newWorkbook.Worksheets)
            {
                SetPageSetup(worksheet.PrinterSettings);
                SetColumnWidth(worksheet);

                // Custom row heights are applied to the first worksheet only.
                if (bFirstWorksheet)
                {
                    SetRowHeight(worksheet);
                }
                bFirstWorksheet = false;
            }
        }
        
        /// <summary>
        /// Sets the page setup.
        /// </summary>
        private void SetPageSetup(ExcelPrinterSettings excelPrinterSettings)
        {
            excelPrinterSettings.LeftMargin = PageSetupMargins.LeftMargin;
            excelPrinterSettings.RightMargin = PageSetupMargins.RightMargin;
            excelPrinterSettings.TopMargin = PageSetupMargins.TopMargin;
            excelPrinterSettings.BottomMargin = PageSetupMargins.BottomMargin;
            excelPrinterSettings.HeaderMargin = PageSetupMargins.HeaderMargin;
            excelPrinterSettings.FooterMargin = PageSetupMargins.FooterMargin;

            // FitTo1PageWidthBy1Tall also limits the height to one page, but only when
            // FitToPageWidth is set.
            if (FitToPageWidth)
            {
                // Fit to 1 page wide by 1 page tall
                excelPrinterSettings.FitToWidth = 1;
                if (FitTo1PageWidthBy1Tall)
                {
                    excelPrinterSettings.FitToHeight = 1;
                }
            }

            if (PaperSize != null)
            {
                excelPrinterSettings.PaperSize = (ePaperSize)PaperSize;
            }

            // When no orientation is given, pages default to landscape.
            if (PageOrientation != null)
            {
                excelPrinterSettings.Orientation = (eOrientation)PageOrientation;
            }
            else
            {
                excelPrinterSettings.Orientation = eOrientation.Landscape;
            }
        }

        /// <summary>
        /// Sets the width of the column.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        private void SetColumnWidth(ExcelWorksheet worksheet)
        {
            if (AutoFit)
            {
                // Text wrapping is turned off before autofit so that column widths come from the
                // full text on one line.
                worksheet.Cells.ForEach(c => c.Style.WrapText = false);
                // Autofit stops at ReportMaxColumns (60 by default) or at the sheet's used column
                // count, whichever comes first.
                for (int iColumn = 1; iColumn < ReportMaxColumns; iColumn++)
                {
                    if (iColumn >= worksheet.Dimension.Columns)
                    {
                        break;
                    }

                    // This works better than AllCells.AutoFitColumns or using the !default! Columns.AutoFit();
                    worksheet.Column(iColumn).AutoFit();
                }
            }
            else
            {
                foreach (KeyValuePair<int, double> columnWidth in GetColumnWidths())
                {
                    worksheet.Column(columnWidth.Key).Width = columnWidth.Value;
                }
            }
        }

        /// <summary>
        /// Sets the height of the row.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        private void SetRowHeight(ExcelWorksheet worksheet)
        {
            if (OverrideDefaultRowHeights)
            {
                foreach (KeyValuePair<int, double> rowHeight in GetRowHeights())
                {
                    worksheet.Row(rowHeight.Key).Height = rowHeight.Value;
                }
            }
        }

        /// <summary>
        /// Handles the nec warning.
        /// </summary>
        /// <param name="currentWorkSheet">The current work sheet.</param>
        /// <param name="startRow">The start row.</param>
        private void HandleNECWarning(ExcelWorksheet currentWorkSheet, int startRow)
        {
            // A single circuit decides from its own Class I Div 1 flag; a project-wide report
            // shows the warning when at least one circuit is Class I Div 1.
            bool displayNECWarning = false;
            if (ReportCircuit != null)
            {
                displayNECWarning = ReportCircuit.IsClassIDiv1;
            }
            else if (ReportProject != null)
            {
                displayNECWarning = ReportProject.ClassIDiv1CircuitCount > 0;
            }

            if (displayNECWarning)
            {
                NECClass1Div1WarningReportSection warningSection = new NECClass1Div1WarningReportSection();
                warningSection.Render(ref currentWorkSheet, ref startRow);
            }
        }
        #endregion
    }
}
