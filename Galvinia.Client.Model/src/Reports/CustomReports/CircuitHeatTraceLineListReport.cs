/*
 * Builds a ledger-sized spreadsheet for one project that lists heat-trace circuits and external
 * loads, one row per line item, under a single shared column header. The report object sets its
 * page layout in the constructor, and the base class calls PopulateReportSections. That method
 * adds a header section and then a line table. AddLineTable walks each report circuit's
 * connections and then each external load, and for every row it asks one of the two
 * GetCellDescriptionsForLineTable overloads for an ordered list of property descriptions. The
 * position of each entry in that list is the spreadsheet column it fills, so both overloads and
 * the column widths must keep the same column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Client.Model.Reports.ReportSections.ReportSpecific;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    /// <summary>
    /// Spreadsheet line list of heat-trace circuits and external loads for one project. There is
    /// one row per connection, or per heater set when a connection's sets are on separate breakers.
    /// </summary>
    public sealed class CircuitHeatTraceLineListReport : CompuTraceExcelReport
    {
        #region implementation of abstract and virtual templates

        /// <summary>
        /// Expression-bodied, so the resource string is read again on every access rather than
        /// cached by this class; the text itself comes from the shared external message resources.
        /// </summary>
        public override string DefaultFileName => Galvinia.Common.Resources.ExternalMessages.REPORT_Default_Filename_CircuitHeatTraceLineList;

        /// <summary>
        /// Widths are keyed by one-based column number and must follow the order of the cell
        /// descriptions below. Column 28 is also named separately as the remarks column.
        /// </summary>
        protected override IDictionary<int, double> GetColumnWidths()
        {
            // A new dictionary is built on each call, so a caller that changes the result does not
            // affect later calls. Keys run from 1 to 30 without gaps. Each width applies to the
            // description at the same position: for example, key 11 (width 26, the widest) matches
            // the eleventh entry in both overloads, the project's ElectricCodesAndStandards.
            return new Dictionary<int, double>
            {
                { 1, 13 },
                { 2, 12 },
                { 3, 10 },
                { 4, 9 },
                { 5, 9 },
                { 6, 9 },
                { 7, 10 },
                { 8, 10 },
                { 9, 11 },
                { 10, 10 },
                { 11, 26 },
                { 12, 13 },
                { 13, 14 },
                { 14, 8 },
                { 15, 12 },
                { 16, 11 },
                { 17, 8 },
                { 18, 8 },
                { 19, 8 },
                { 20, 13 },
                { 21, 11 },
                { 22, 11 },
                { 23, 10 },
                { 24, 13 },
                { 25, 10 },
                { 26, 9 },
                { 27, 9 },
                { 28, 13 },
                { 29, 9 },
                { 30, 9 }
            };
        }
        #endregion

        /// <summary>
        /// The report prints on ledger paper in landscape and is fitted to the page width, because
        /// it has about thirty columns.
        /// </summary>
        public CircuitHeatTraceLineListReport(Project project) : base(project)
        {
            // ePaperSize and eOrientation are EPPlus (OfficeOpenXml) enums. The values are stored
            // on properties inherited from the base report, which applies them when the sheet is
            // produced.
            PaperSize = OfficeOpenXml.ePaperSize.Ledger;
            // Landscape gives the long side of the ledger sheet to the row width, which the wide
            // line table needs.
            PageOrientation = OfficeOpenXml.eOrientation.Landscape;
            // Fitting to the page width keeps all columns on one printed page across, while the
            // rows can still run onto further pages.
            FitToPageWidth = true;
            // AutoFit is switched on along with the explicit widths from GetColumnWidths; both
            // settings are passed to the base class unchanged.
            AutoFit = true;
        }

        #region report building

        /// <summary>
        /// The header section is added before the line table, so it renders above the table.
        /// </summary>
        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            // The header section gets the same project instance (ReportProject) that the table
            // rows use, so the header and the table describe the same project.
            reportSections.Add(new HeatTraceLineListHeaderReportSection() { Project = ReportProject });
            // The line table goes in second, so the order of this list decides the order of the
            // sections.
            AddLineTable(reportSections);
        }

        /// <summary>
        /// Assembles the whole line table: a header row, then the circuit rows, then the load rows.
        /// </summary>
        private void AddLineTable(List<CompuTraceReportSection> reportSections)
        {
            // RemarksWarningsColumn is a one-based column number, matching the keys of
            // GetColumnWidths, and points at the same column number as the dictionary entry for
            // key 28. The project's Unit is handed to the section, which receives it along with
            // the rows; this class does not convert any values itself.
            var lineTableSection = new LineTableReportSection()
            {
                Rows = new List<LineTableReportSection.LineTableRow>(),
                RemarksWarningsColumn = 28,
                RemarksWarningsColumnWidth = 10,
                Unit = ReportProject.Unit,
            };

            // The header row must stay first. It uses the same description builder as the data
            // rows, so its columns line up with them.
            lineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
            {
                CellDescriptions = GetCellDescriptionsForLineTable(),
                Height = 20,
                IsHeaderRow = true
            });

            // ReportCircuits, ReportLoads and ReportProject are not declared in this class, so
            // they come from the base report; circuits are taken in the order that sequence gives
            // them. AllHeaterSetsOnSingleBreaker is a circuit-level flag, so within one circuit
            // every connection makes the same choice between per-set rows and one row per
            // connection.
            foreach (var circuit in ReportCircuits)
            {
                // Rows follow ConnectionOrder within each circuit, not the order of the
                // Connections collection.
                foreach (var connection in circuit.Connections.OrderBy(connection => connection.ConnectionOrder))
                {
                    // A connection is split into one row per heater set only when it has design
                    // heater sets and those sets are not all on one breaker. A null set list, or a
                    // circuit with all sets on a single breaker, gives a single row for the
                    // connection. A non-null but empty set list with separate breakers adds no row
                    // at all for that connection.
                    if (connection.DesignConnection.DesignHeaterSets != null && !circuit.AllHeaterSetsOnSingleBreaker)
                    {
                        // Worked case: a connection with three design heater sets in a circuit
                        // whose sets are not all on one breaker yields three rows. Each row is
                        // starred and repeats the circuit's and connection's identifying columns,
                        // but carries that set's own operating current, maximum current and
                        // operating load.
                        foreach (var set in connection.DesignConnection.DesignHeaterSets)
                        {
                            // Heater set rows get an explicit height of 20. Whole-connection and
                            // load rows keep the section's default height.
                            lineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
                            {
                                CellDescriptions = GetCellDescriptionsForLineTable(ReportProject, circuit, connection, set),
                                Height = 20
                            });
                        }
                    }
                    else
                    {
                        // This row is built with no heater set, so its current and load columns
                        // fall back to the whole-circuit values and its name cell gets no star.
                        // When a circuit has several connections, each connection row therefore
                        // shows the same circuit-level current and load values.
                        lineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
                        {
                            CellDescriptions = GetCellDescriptionsForLineTable(ReportProject, circuit, connection)
                        });
                    }
                }
            }

            // External loads are listed after every circuit row, not interleaved with the
            // circuits.
            foreach (var load in ReportLoads)
            {
                // Load rows are built by the ExternalLoadCircuit overload. It fills the same
                // column positions as the circuit overload, but many of its cells have no source
                // object. They keep the section's default height, like whole-connection rows.
                lineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
                {
                    CellDescriptions = GetCellDescriptionsForLineTable(ReportProject, load)
                });
            }

            // The section is added to the report only after all header, circuit and load rows are
            // in its Rows list, so it goes in complete and after the header section added earlier.
            reportSections.Add(lineTableSection);
        }
        #endregion

        /// <summary>
        /// Builds the cells for an external load row. Each position matches the column of the same
        /// position in the circuit overload, so loads fall under the same headers. Entries whose
        /// Object is null leave that column without a source object for this row.
        /// </summary>
        private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(Project project, ExternalLoadCircuit load)
        {
            // Static and free of instance state: all data comes from the two arguments. The load
            // itself supplies the ID, area and division or zone classification, T-class, group
            // number, voltage type, temperature control type, breaker size and breaker poles. The
            // project supplies the codes-and-standards column. The drawing, note, temperature,
            // current, load, installation and error columns carry Connection or Circuit types with
            // a null Object, matching the column order of the circuit rows.
            return new List<PropertyDescriptionBase>()
            {
                new PropertyDescription()
                {
                    // The first column holds the load ID, under the header built for the
                    // circuit-name column. No SpecialMarking is set here, so load rows never carry
                    // the heater-set star.
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.LoadID.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName =  Connection.PropertyMembers.ConnectionName.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.CustomerDrawingNumbers
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingNumbers
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingSheets
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingRevs
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitIDFDrawings
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitPIDDrawings
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitReferenceDrawings
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitOtherDrawings
                },
                new PropertyDescription()
                {
                    Object = project,
                    ObjectType = typeof (Project),
                    PropertyName = StandardDerivedProperties.ForProjects.ElectricCodesAndStandards
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName = StandardDerivedProperties.ForExternalLoads.AreaClassification
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName = StandardDerivedProperties.ForExternalLoads.DivisionOrZoneClassification
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName = StandardDerivedProperties.ForExternalLoads.T_Class
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.GroupNumber.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.RollupMaxCableTemp
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.CustomPropertyMembers.CircuitDesignNotes.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.Notes.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitBreakerType
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.VoltageType.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitOperatingCurrent
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitMaximumCurrent
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitOperatingLoad
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.TemperatureControlType.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.TempSensingSegment
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.BreakerSize.ToString(),
                },
                new PropertyDescription()
                {
                    Object = load,
                    ObjectType = typeof (ExternalLoadCircuit),
                    PropertyName =  ExternalLoadCircuit.PropertyMembers.BreakerPoles.ToString(),
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.InstallationMethod
                },
                new PropertyDescription()
                {
                    Object = null,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitDesignError
                },
            };
        }

        /// <summary>
        /// Builds one row of cells for a circuit connection, optionally narrowed to one heater set.
        /// The list position of each description is its column, so inserting or removing an entry
        /// shifts every column after it. The column widths and the remarks column (28) are set by
        /// position too. Called with no arguments, every object is null; the header row is built
        /// that way, so it stays aligned with the data rows.
        /// </summary>
        private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(Project project = null, Circuit circuit = null, Connection connection = null, DesignHeaterSet set = null)
        {
            // Worked case for the header: GetCellDescriptionsForLineTable() leaves project,
            // circuit, connection and set all null. Every Object is then null, the name cell's
            // marking is empty, and the three current and load entries take the Circuit branch. So
            // the header entries describe circuit-level properties, while per-set data rows at
            // those positions carry DesignHeaterSet properties. Apart from Object, every entry
            // keeps its ObjectType and PropertyName, which is the information a header row has to
            // work with.
            return new List<PropertyDescriptionBase>()
            {
                new PropertyDescription()
                {
                    // SpecialMarking is "*" only when a heater set is passed; header rows and
                    // whole-connection rows get an empty string. The star is the only cell-level
                    // mark that separates a per-set row from a whole-connection row of the same
                    // circuit.
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.CircuitName.ToString(),
                    SpecialMarking = set != null ? "*" : string.Empty
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName =  Connection.PropertyMembers.ConnectionName.ToString(),
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.CustomerDrawingNumbers
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingNumbers
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingSheets
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.GalviniaDrawingRevs
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitIDFDrawings
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitPIDDrawings
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitReferenceDrawings
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitOtherDrawings
                },
                new PropertyDescription()
                {
                    Object = project,
                    ObjectType = typeof (Project),
                    PropertyName = StandardDerivedProperties.ForProjects.ElectricCodesAndStandards
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.AreaClassification
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.DivisionOrZoneClassification
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.T_Class
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.GroupNumber.ToString(),
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.RollupMaxCableTemp
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.CustomPropertyMembers.CircuitDesignNotes.ToString(),
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.Notes.ToString(),
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitBreakerType
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.VoltageType.ToString(),
                },
                new PropertyDescription()
                {
                    Object = set ?? (object)circuit,
                    ObjectType = set != null ? typeof (DesignHeaterSet) : typeof(Circuit),
                    PropertyName = set != null ? StandardDerivedProperties.ForDesignHeaterSets.DesignHeaterSetOperatingCurrent : StandardDerivedProperties.ForCircuits.CircuitOperatingCurrent
                },
                new PropertyDescription()
                {
                    Object = set ?? (object)circuit,
                    ObjectType = set != null ? typeof (DesignHeaterSet) : typeof(Circuit),
                    PropertyName = set != null ? StandardDerivedProperties.ForDesignHeaterSets.DesignHeaterSetMaxiumumCurrent : StandardDerivedProperties.ForCircuits.CircuitMaximumCurrent
                },
                new PropertyDescription()
                {
                    Object = set ?? (object)circuit,
                    ObjectType = set != null ? typeof (DesignHeaterSet) : typeof(Circuit),
                    PropertyName = set != null ? StandardDerivedProperties.ForDesignHeaterSets.DesignHeaterSetOperatingLoad : StandardDerivedProperties.ForCircuits.CircuitOperatingLoad
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.TemperatureControlType
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.TempSensingSegment
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.CircuitBreakerSize.ToString(),
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName =  Circuit.PropertyMembers.BreakerPoles.ToString(),
                },
                new PropertyDescription()
                {
                    Object = connection,
                    ObjectType = typeof (Connection),
                    PropertyName = StandardDerivedProperties.ForConnections.InstallationMethod
                },
                new PropertyDescription()
                {
                    Object = circuit,
                    ObjectType = typeof (Circuit),
                    PropertyName = StandardDerivedProperties.ForCircuits.CircuitDesignError
                },
            };
        }
    }
}
