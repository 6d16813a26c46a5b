/*
 * Builds an Excel report listing equipment coordinates for a project or for one circuit. Both
 * constructors call SetupReport to fix the header type, paper size, margins and fitting flags.
 * PopulateReportSections then adds the standard header, a one-column block of project details, a
 * blank row and one line table per circuit. Each table's header and data rows come from
 * GetCellDescriptionsForLineTable, so headers and values share one column order. GetColumnWidths
 * gives a width for each of those seven columns.
 */
using System.Collections.Generic;
using Galvinia.Client.Model.Reports.Localization;
using PropertyLists = Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public sealed class EquipmentCoordinatesReport : CompuTraceExcelReport
    {
        private const int REPORT_HEADER_CELLS_COUNT = 6;
        private const int STANDARD_CELL_WIDTH = 1;
        private const int FIRST_COLUMN_POSITION = 1;

        public EquipmentCoordinatesReport(Project project)
            : base(project)
        {
            this.SetupReport();
        }

        public EquipmentCoordinatesReport(Circuit circuit)
            : base(circuit)
        {
            this.SetupReport();
        }

        /// <summary>
        /// Both constructors call this after the base constructor has run, so these values override
        /// anything the base assigned to the same properties. The margins give 0.75 on all four
        /// sides and 0 for header and footer. PaperSize may be null when the printer's paper kind
        /// can't be read or matches no Excel size.
        /// </summary>
        public void SetupReport()
        {
            this.ReportHeaderType = ReportHeaderType.EquipmentCoordinatesHeader;
            this.ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
            this.PaperSize = Galvinia.Client.Model.Reports.CustomReports.PaperSize.GetPaperSize();
            this.PageSetupMargins = new ExcelPageSetupMargins(0.75M, 0);
            this.FitToPageWidth = true;
            this.OverrideDefaultRowHeights = true;
        }

        public override string DefaultFileName
        {
            get { return ExternalMessages.REPORT_Default_Filename_EquipmentCoordinatesReport; }
        }

        /// <summary>
        /// Sections are added in display order. When ReportCircuit is set, only that circuit's
        /// table is added. Otherwise there is one table per circuit in ReportCircuits, in that
        /// collection's order.
        /// </summary>
        protected override void PopulateReportSections(List<ReportSections.CompuTraceReportSection> reportSections)
        {
            this.AddHeaderSection(reportSections);

            this.AddEquipmentHeaderInformation(reportSections, this.ReportProject);
            if (this.ReportCircuit != null)
            {
                this.AddEquipmentCoordinatesData(reportSections, this.ReportCircuit);
            }
            else
            {
                foreach (Circuit circuit in this.ReportCircuits)
                {
                    this.AddEquipmentCoordinatesData(reportSections, circuit);
                }
            }
        }

        /// <summary>
        /// Adds a single column, starting at position 1 with width 1, holding three project values:
        /// current date and time, name and design reference. A blank section follows to keep this
        /// block apart from the tables.
        /// </summary>
        private void AddEquipmentHeaderInformation(List<ReportSections.CompuTraceReportSection> reportSections, Project project)
        {
            reportSections.Add(new ReportSections.MultiColumnReportSection<Project>
            {
                CellWidths = new List<int> { EquipmentCoordinatesReport.STANDARD_CELL_WIDTH },
                ColumnStartLocations = new List<int> { EquipmentCoordinatesReport.FIRST_COLUMN_POSITION },
                ColumnPropertyNames = new List<List<string>> 
                { 
                    new List<string> 
                    { 
                        StandardDerivedProperties.ForProjects.CurrentDateTime, 
                        Project.PropertyMembers.Name.ToString(),
                        Project.PropertyMembers.DesignReference.ToString(),
                    } 
                },
                ReportObject = project,
                Unit = project.Unit,
            });

            //// Add blank row
            reportSections.Add(new ReportSections.BlankReportSection());
        }

        /// <summary>
        /// A circuit with no CircuitEquipmentCoordinates still gets a table that holds only its
        /// header row. The table's unit comes from the report's project, not from the circuit.
        /// </summary>
        private void AddEquipmentCoordinatesData(List<ReportSections.CompuTraceReportSection> reportSections, Circuit circuit)
        {
            ReportSections.LineTableReportSection nextSection = new ReportSections.LineTableReportSection();
            nextSection.UseBoldOutlinedHeader = true;
            nextSection.Rows = new List<ReportSections.LineTableReportSection.LineTableRow>();
            nextSection.UseMultilineHeader = false;
            nextSection.Unit = this.ReportProject.Unit;
           
            // Only positions 1, 3, 4 and 5 get an explicit alignment, and only in this header row.
            nextSection.Rows.Add(new ReportSections.LineTableReportSection.LineTableRow
            {
                IsHeaderRow = true,
                CellDescriptions = GetCellDescriptionsForLineTable(),
                CellAlignments = new Dictionary<int, ReportSections.CellAlignment>
                {
                    { 1, ReportSections.CellAlignment.CenterAlign },
                    { 3, ReportSections.CellAlignment.CenterAlign },
                    { 4, ReportSections.CellAlignment.RightAlign },
                    { 5, ReportSections.CellAlignment.CenterAlign },
                }
            });

            foreach (var entry in circuit.CircuitEquipmentCoordinates)
            {
                var unit = entry.Circuit.Project.Unit;

                nextSection.Rows.Add(new ReportSections.LineTableReportSection.LineTableRow
                {
                    CellDescriptions = GetCellDescriptionsForLineTable(entry)
                });
            }

            reportSections.Add(nextSection);
        }

        /// <summary>
        /// Returns the seven descriptions in a fixed order. With no entry, they name the type and
        /// property but hold no object; this is how the header row is built. With an entry, the
        /// same list points at that entry, so data cells line up under their headers.
        /// </summary>
        private static List<PropertyLists.PropertyDescriptionBase> GetCellDescriptionsForLineTable(
            CircuitEquipmentCoordinate entry = null, string units = null)
        {
            return new List<PropertyLists.PropertyDescriptionBase>
            {
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "EquipmentType", },
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "CircuitName", },
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "East", },
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "North", },
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "HeaterNumber", },
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "Elevation", },                
                new PropertyLists.PropertyDescription { Object = entry, ObjectType = typeof(CircuitEquipmentCoordinate), PropertyName = "UserTag", },
            };
        }

        /// <summary>
        /// Seven widths keyed 1 to 7, one for each description in GetCellDescriptionsForLineTable,
        /// so the count here has to stay in step with that list.
        /// </summary>
        protected override IDictionary<int, double> GetColumnWidths()
        {
            return new Dictionary<int, double>
            {
                { 1, 20 },
                { 2, 20 },
                { 3, 10 },
                { 4, 10 },
                { 5, 20 },
                { 6, 10 },
                { 7, 10 },
            };
        }
    }
}
