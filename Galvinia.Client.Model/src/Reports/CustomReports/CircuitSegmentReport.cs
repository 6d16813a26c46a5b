/*
 * Builds an Excel report for one circuit by filling, through PopulateReportSections, the section
 * list handed in by the base report class. The sections go in this order: a title header, a
 * date-time subheader, project details, a two-column block of circuit properties, and then, for
 * each connection, a named header, connection data and, per segment, remarks,
 * pipe/insulation/environment data and design data. Sections are appended in call order, so list
 * order is layout order. The list, plus a first-connection flag passed down the connection loop,
 * is the only state shared between calls. The constructor sets the page setup once, and the
 * overrides at the end give fixed column widths and spacer row heights for the six-column sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml.Style;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Client.Model.Reports.ReportSections.ReportSpecific;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Circuit = Galvinia.Common.DomainObjects.DataObjects.Circuit;
using Connection = Galvinia.Common.DomainObjects.DataObjects.Connection;

using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;
using CircuitConstants = Galvinia.Common.DomainObjects.DataObjects.Circuit.PropertyMembers;
using CircuitCustomConstants = Galvinia.Common.DomainObjects.DataObjects.Circuit.CustomPropertyMembers;
using SegmentConstants = Galvinia.Common.DomainObjects.DataObjects.Segment.PropertyMembers;
using SegmentCustomConstants = Galvinia.Common.DomainObjects.DataObjects.Segment.CustomPropertyMembers;
using ConnectionConstants = Galvinia.Common.DomainObjects.DataObjects.Connection.PropertyMembers;
using ConnectionCustomConstants = Galvinia.Common.DomainObjects.DataObjects.Connection.CustomPropertyMembers;


namespace Galvinia.Client.Model.Reports.CustomReports
{
    /// <summary>
    /// Segment Report.
    /// </summary>
    public sealed class CircuitSegmentReport : CompuTraceExcelReport
    {
        #region Variables

        /// <summary>
        /// Number of cells the report header spans, passed to the base class.
        /// </summary>
        private const int REPORT_HEADER_CELLS_COUNT = 6;
        /// <summary>
        /// Every two-column section passes this same width for both of its columns, and the heat
        /// sink design section uses it as its single cell width.
        /// </summary>
        private const int STANDARD_CELL_WIDTH = 1;
        /// <summary>
        /// First data column starts at sheet column 1. Paired with GetColumnWidths, its sheet
        /// columns 1 to 3 are 31, 16 and 9 wide, 56 in all.
        /// </summary>
        private const int FIRST_COLUMN_POSITION = 1;
        /// <summary>
        /// Second data column starts at sheet column 4, leaving columns 1 to 3 for the first
        /// column's label and value.
        /// </summary>
        private const int SECOND_COLUMN_POSITION = 4;

        #endregion

        #region Constructors

        /// <summary>
        /// Only page and header setup happen here; the circuit goes to the base constructor, and
        /// sections are built later when PopulateReportSections is called with the list to fill.
        /// </summary>
        public CircuitSegmentReport(Circuit circuit)
            : base(circuit)
        {
            // Header type and cell count together select and size the title header of this report.
            ReportHeaderType = ReportHeaderType.CircuitSegmentReport;
            ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;

            // The full namespace is needed because the property PaperSize has the same name as the
            // type, so a bare PaperSize here would resolve to the property rather than the type
            // holding GetPaperSize.
            PaperSize = Client.Model.Reports.CustomReports.PaperSize.GetPaperSize();
            base.PageOrientation = OfficeOpenXml.eOrientation.Portrait;
            // Margins of 0.75 with 0 as the second argument; portrait and fit-to-width keep all
            // six columns on one page width.
            base.PageSetupMargins = new ExcelPageSetupMargins((Decimal).75, 0);
            base.FitToPageWidth = true;

            // Lets GetRowHeights apply its fixed heights instead of the default row heights.
            OverrideDefaultRowHeights = true;

        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// Default file name comes from the ExternalMessages resource rather than from circuit
        /// data, so it is the same for every circuit.
        /// </summary>
        public override string DefaultFileName => ExternalMessages.REPORT_Default_Filename_CircuitSegmentReport;

        #endregion Public Properties

        #region Methods

        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            // Sections render in list order, so this order is the page layout: header, subheader,
            // circuit header, project, circuit data, then one block per connection.
            AddHeaderSection(reportSections);
            // The subheader carries only a project-derived value, so it comes before any circuit
            // data is added.
            AddSubHeaderSection(reportSections);

            AddCircuitHeaderInformation(reportSections, ReportCircuit);
            AddProjectInformation(reportSections, ReportProject);
            AddCircuitData(reportSections, ReportCircuit);
            // Connections go last because each one after the first opens with a page break;
            // anything added after this call would follow the last connection's segments.
            AddConnectionsToReport(reportSections, ReportCircuit);
        }

        private void AddSubHeaderSection(List<CompuTraceReportSection> sections)
        {
            // The derived CurrentDateTime is read against ReportProject, with ObjectType set to
            // Project, so the value comes from the project the base class holds rather than from
            // the circuit.
            sections.Add(new MultiItemBasicHeaderSection
            {
                HeaderType = null,
                PropertyDescriptions = new List<PropertyDescriptionBase>
                {
                    new PropertyDescription
                    {
                        // Only the current date and time is shown in the subheader, with no header
                        // title.
                        Object = ReportProject,
                        ObjectType = typeof(Project),
                        PropertyName = StandardDerivedProperties.ForProjects.CurrentDateTime
                    }
                }
            });
        }

        private void AddCircuitHeaderInformation(List<CompuTraceReportSection> reportSections, Circuit circuit)
        {
            // Placeholder spacing only; the circuit argument is not used.
            reportSections.Add(new BlankReportSection());
        }

        private void AddProjectInformation(List<CompuTraceReportSection> reportSections, Project project)
        {
            // Project details use the same column starts and cell width as the circuit and segment
            // blocks, so their labels line up; the blank section separates them from the circuit
            // data header.
            reportSections.Add(new StandardProjectInformationReportSection(FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION, STANDARD_CELL_WIDTH, project));
            reportSections.Add(new BlankReportSection());
        }

        private void AddCircuitData(List<CompuTraceReportSection> reportSections, Circuit circuit)
        {
            // A CircuitData title header sits directly above the two-column property block.
            reportSections.Add(new HeaderReportSection
            {
                HeaderType = ReportHeaderType.CircuitData
            });
            // ColumnPropertyNames holds one list per column, given in the same order as
            // ColumnStartLocations and CellWidths: the first list of 12 names goes with column 1
            // and the second list of 12 goes with column 4.
            reportSections.Add(new MultiColumnReportSection<Circuit>
            {
                CellWidths = new List<int> { STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH },
                ColumnStartLocations = new List<int> { FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION },
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        // Stored properties use an enum member's name via ToString, while derived
                        // properties are the string names from StandardDerivedProperties; both
                        // kinds mix in one list. HeaterVoltage comes from the custom property
                        // enum, not the standard one.
                        CircuitConstants.CustomerCircuitNumber.ToString(),
                        CircuitConstants.ExternalReferenceNumber.ToString(),
                        CircuitCustomConstants.HeaterVoltage.ToString(),
                        CircuitConstants.Voltage.ToString(),
                        StandardDerivedProperties.ForCircuits.CircuitBreakerType,
                        StandardDerivedProperties.ForCircuits.CircuitOperatingLoad,
                        StandardDerivedProperties.ForCircuits.CircuitOperatingCurrent,
                        StandardDerivedProperties.ForCircuits.CircuitMaximumCurrent,
                        StandardDerivedProperties.ForCircuits.AllHeaterSetsOnSingleBreaker,
                        StandardDerivedProperties.ForCircuits.IndividualBreakerPerHeaterSet,
                        StandardDerivedProperties.ForCircuits.CircuitIDFDrawings,
                        StandardDerivedProperties.ForCircuits.CircuitPIDDrawings
                    },
                    new List<string>
                    {
                        StandardDerivedProperties.ForCircuits.AnalysisType,
                        CircuitConstants.AmbientTemperature.ToString(),
                        StandardDerivedProperties.ForCircuits.AreaClassification,
                        StandardDerivedProperties.ForCircuits.DivisionOrZoneClassification,
                        StandardDerivedProperties.ForCircuits.T_Class,
                        CircuitConstants.ApplicableStandardAgencyID.ToString(),
                        StandardDerivedProperties.ForCircuits.TemperatureControlType,
                        StandardDerivedProperties.ForCircuits.TempSensingSegment,
                        CircuitConstants.ControlLimitedSetpoint.ToString(),
                        CircuitConstants.MaintenanceTemp.ToString(),
                        StandardDerivedProperties.ForCircuits.CircuitReferenceDrawings,
                        StandardDerivedProperties.ForCircuits.CircuitOtherDrawings
                    }
                },
                ReportObject = circuit,
                Unit = circuit.Project.Unit
            });
            // Blank spacer between the circuit data and the first connection header.
            reportSections.Add(new BlankReportSection());
        }

        private void AddConnectionsToReport(List<CompuTraceReportSection> reportSections, Circuit circuit)
        {
            // Starts true so that only the first connection skips the page break.
            bool bFirstConnection = true;
            // Connections and their segments are emitted in ConnectionOrder and SegmentOrder, not
            // collection order, so the printed sequence is stable.
            foreach (var connection in circuit.Connections.OrderBy(connection => connection.ConnectionOrder))
            {
                // AddConnectionHeader is static and receives the flag as an argument, so the
                // page-break decision is made only in this loop.
                AddConnectionHeader(reportSections, connection, bFirstConnection);

                // Segments are added right after their own connection's header block, so they
                // follow it before the next connection starts.
                AddDataForSegments(reportSections, connection);

                // Cleared after the first pass. With connections ordered 1, 2, 3, connection 1
                // gets InsertPageBreak false, and connections 2 and 3 each start a new page.
                bFirstConnection = false;
            }
        }

        private static void AddConnectionHeader(List<CompuTraceReportSection> reportSections, Connection connection,
                                                bool bFirstConnection)
        {
            // Connection name is shown as a custom-text header. InsertPageBreak is the negation of
            // the flag.
            reportSections.Add(new HeaderReportSection
            {
                CustomText = connection.ConnectionName,
                HeaderType = ReportHeaderType.CustomText,
                InsertPageBreak = !bFirstConnection
            });
            reportSections.Add(new HeaderReportSection
            {
                HeaderType = ReportHeaderType.ConnectionData
            });

            // The connection block is uneven, with two names in the first column and five in the
            // second.
            reportSections.Add(new MultiColumnReportSection<Connection>
            {
                ColumnPropertyNames = new List<List<string>>
                {

                    new List<string>
                    {
                        StandardDerivedProperties.ForConnections.InstallationMethod,
                        ConnectionConstants.SupplyVoltage.ToString()
                    },
                    new List<string>
                    {
                        ConnectionConstants.PowerConnectionType.ToString(),
                        ConnectionConstants.CutThroughHeight.ToString(),
                        ConnectionConstants.Height.ToString(),
                        ConnectionConstants.Width.ToString(),
                        ConnectionConstants.Length.ToString()
                    }
                },
                ColumnStartLocations = new List<int> { FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION },
                CellWidths = new List<int> { STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH },
                ReportObject = connection,
                Unit = connection.Circuit.Project.Unit
            });
            // Blank spacer between the connection data and its first segment.
            reportSections.Add(new BlankReportSection());    
        }
        

        /// <summary>
        /// Called once per connection. For each segment, ordered by SegmentOrder rather than
        /// collection order, it adds three groups in a fixed sequence: name and remarks,
        /// pipe/insulation/environment data, then design data. A connection with no segments adds
        /// nothing here.
        /// </summary>
        private static void AddDataForSegments(List<CompuTraceReportSection> reportSections, Connection connection)
        {
            foreach (Segment segment in connection.Segments.OrderBy(segment => segment.SegmentOrder))
            {
                // Add Section headers and subheaders

                AddSegmentHeader(reportSections, segment);

                // The pipe block ends without a blank section, so design data follows it directly;
                // the design block supplies the segment's trailing spacer.
                AddSegmentPipeInsulationEnvironmentData(reportSections, segment);

                AddSegmentDesignData(reportSections, segment);
            }
        }
        /// <summary>
        /// The segment name section comes first, then remarks taken from the description of the
        /// segment's design error, so the remarks sit under the name.
        /// </summary>
        private static void AddSegmentHeader(List<CompuTraceReportSection> reportSections, Segment segment)
        {
            reportSections.Add(new SegmentReportSection
            {
                SegmentName = segment.SegmentName,
                
            });

            reportSections.Add(new RemarksWarningsReportSection()
            {
                Remarks = segment.DesignSegment.DesignError.ErrorDescription,

            });

        }

        /// <summary>
        /// Column 1 gets six pipe properties, and column 2 gets an insulation list chosen by the
        /// segment's InsulationConfiguration.
        /// </summary>
        private static void AddSegmentPipeInsulationEnvironmentData(List<CompuTraceReportSection> reportSections, Segment segment)
        {
            reportSections.Add(new HeaderReportSection
            {
                HeaderType = ReportHeaderType.SegmentPipeInsulationEnvironmentData
            });

            reportSections.Add(new MultiColumnReportSection<Segment>
            {
                CellWidths = new List<int> { STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH },
                ColumnStartLocations = new List<int> { FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION },
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        // The second list depends on the configuration. Any non-default value
                        // lists 15 names, with separate pipe-touching and non-pipe-touching
                        // insulation type, thickness, k-value and mean temperature. The default,
                        // the enum's zero value, lists 11 names with a single insulation layer.
                        // Both lists share the same first seven names.
                        SegmentConstants.PipeStartTemp.ToString(),
                        SegmentConstants.PipeExposure.ToString(),
                        StandardDerivedProperties.ForSegments.PipeMaterial,
                        StandardDerivedProperties.ForSegments.PipeSize,
                        SegmentConstants.PipeExposureRatio.ToString(),
                        SegmentConstants.PipeHasHIX.ToString()
                    },

                    segment.InsulationConfiguration != default(e_InsulationConfiguration)
                    ? new List<string>
                        {
                            StandardDerivedProperties.ForSegments.LineNumber,
                            StandardDerivedProperties.ForSegments.MinAmbientTemp,
                            SegmentConstants.MaxWindSpeed.ToString(),
                            SegmentConstants.MinWindSpeed.ToString(),
                            SegmentConstants.NumberOfBends.ToString(),
                            StandardDerivedProperties.ForSegments.InsulationConfiguration,
                            StandardDerivedProperties.ForSegments.InsulationSize,
                            StandardDerivedProperties.ForSegments.PipeTouchingInsulationType,
                            StandardDerivedProperties.ForSegments.PipeTouchingInsulationThickness,
                            StandardDerivedProperties.ForSegments.PipeTouchingInsulationKValue,
                            StandardDerivedProperties.ForSegments.PipeTouchingInsulationMeanTemp,
                            StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationKValue,
                            StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationMeanTemp,
                            StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationType,
                            StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationThickness
                        }
                        :
                        new List<string>
                        {
                            StandardDerivedProperties.ForSegments.LineNumber,
                            StandardDerivedProperties.ForSegments.MinAmbientTemp,
                            SegmentConstants.MaxWindSpeed.ToString(),
                            SegmentConstants.MinWindSpeed.ToString(),
                            SegmentConstants.NumberOfBends.ToString(),
                            StandardDerivedProperties.ForSegments.InsulationConfiguration,
                            StandardDerivedProperties.ForSegments.InsulationSize,
                            StandardDerivedProperties.ForSegments.InsulationType,
                            StandardDerivedProperties.ForSegments.InsulationThickness,
                            StandardDerivedProperties.ForSegments.InsulationKValue,
                            StandardDerivedProperties.ForSegments.InsulationMeanTemp,
                        }
                    

                },
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });
        }

        /// <summary>
        /// Builds the allowances block; AddDataForSegments does not call it, so it adds nothing to
        /// the report as shown.
        /// </summary>
        private static void AddSegmentAdditionalAllowances(List<CompuTraceReportSection> reportSections, Segment segment)
        {
            // Follows the header-then-data pattern of the other segment blocks: header, heat sink
            // detail, blank, allowance columns, blank.
            reportSections.Add(new HeaderReportSection()
            {
                HeaderType = ReportHeaderType.SegmentAdditionalAllowances
            });

            // No column start or cell width is set on this section here, unlike the heat sink
            // design section in AddSegmentDesignData.
            reportSections.Add(new HeatSinkDetailReportSection
            {
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });
            reportSections.Add(new BlankReportSection());

            reportSections.Add(new MultiColumnReportSection<Segment>
            {
                CellWidths = new List<int> { STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH },
                ColumnStartLocations = new List<int> { FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION },
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        // Terminations and additional power go in column 1, and the miscellaneous
                        // allowance goes alone in column 2.
                        StandardDerivedProperties.ForSegments.ForTerminations,
                        StandardDerivedProperties.ForSegments.AdditionalPower
                    },
                    new List<string>
                    {
                        StandardDerivedProperties.ForSegments.MiscellaneousAllowance
                    }
                },
                IndentedProperties = new Dictionary<int, List<int>>
                {
                    {0, new List<int> { 2, 3, 4, 5, 6, 7, 8 }}
                },
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });
            reportSections.Add(new BlankReportSection());
        }

        /// <summary>
        /// Adds five design results in column 1 and six temperatures in column 2, then a heater
        /// loss and length header with the heat sink design detail, ending with the blank that
        /// separates this segment from the next.
        /// </summary>
        private static void AddSegmentDesignData(List<CompuTraceReportSection> reportSections, Segment segment)
        {
            reportSections.Add(new HeaderReportSection()
            {
                HeaderType = ReportHeaderType.SegmentDesignData
            });
            reportSections.Add(new MultiColumnReportSection<Segment>
            {
                CellWidths = new List<int> { STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH },
                ColumnStartLocations = new List<int> { FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION },
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        StandardDerivedProperties.ForSegments.CatalogNumber,
                        StandardDerivedProperties.ForSegments.HeatLoss,
                        StandardDerivedProperties.ForSegments.PowerOutput,
                        StandardDerivedProperties.ForSegments.TraceRatioPerSet,
                        StandardDerivedProperties.ForSegments.NumberOfSets
                    },
                    new List<string>
                    {
                        StandardDerivedProperties.ForSegments.HeaterSheathTemp,
                        StandardDerivedProperties.ForSegments.HeaterSheathTempHigh,
                        StandardDerivedProperties.ForSegments.MaxCableTemp,
                        StandardDerivedProperties.ForSegments.MinimumControlledTemp,
                        StandardDerivedProperties.ForSegments.MaximumControlledTemp,
                        StandardDerivedProperties.ForSegments.UncontrolledPipeTemp
                    }
                },
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });

            reportSections.Add(new HeaderReportSection()
            {
                HeaderType = ReportHeaderType.HeaterLossAndHeaterLength
            });
            // Unlike the two-column blocks, this section takes a single start column and cell
            // width; column 1 is the same position as FIRST_COLUMN_POSITION.
            reportSections.Add(new HeatSinkDesignDetailReportSection
            {
                ColumnStartLocation = 1,
                CellWidth = STANDARD_CELL_WIDTH,
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });
            // This blank is the only separator between consecutive segments, and also before the
            // next connection's page-broken header.
            reportSections.Add(new BlankReportSection());
        }

        /// <summary>
        /// The widths sum to 124: sheet columns 1 to 3 give the first data column 56, and columns 4
        /// to 6 give the second 68.
        /// </summary>
        protected override IDictionary<int, double> GetColumnWidths()
        {
            // Column widths keyed by sheet column 1 to 6; the wide columns 1, 4 and 5 hold labels
            // and values of the two data columns.
            return new Dictionary<int, double>()
            {
                {1, 31}, {2, 16}, {3, 9}, {4, 30}, {5, 26}, {6, 12}
            };

        }

        /// <summary>
        /// Keys are sheet row numbers and values are heights. Only rows 3 and 5 appear in the map,
        /// so no other row is given a height here.
        /// </summary>
        protected override IDictionary<int, double> GetRowHeights()
        {
            // Rows 3 and 5 are shrunk to height 6 to act as thin spacers around the header and
            // subheader.
            return new Dictionary<int, double>()
            {
                {5, 6}, {3, 6}
            };

        }

        #endregion Methods
    }
}
