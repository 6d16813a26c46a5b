/*
 * Builds a line-list Excel report from a project's circuits. It registers one templated section
 * that names the workbook TemplateLineList.xlsx and passes this object as ReportObject.
 * PopulateWorksheet then creates named styles, writes the project header cells and fills segment
 * rows starting at row 9. Circuits whose design data gives some connection more than one heater
 * set are written per heater set; all other circuits are written per circuit. The first row of
 * each group holds both the group's header values and its first segment, and that row's
 * operating-amps cell later decides whether the segment's circuit columns are drawn in black or
 * white. GetRowCount walks the same circuits, connections and segments to total the rows, and
 * FormatDouble formats heater and segment measurements using the unit system of the first report
 * circuit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Client.Model.Reports.ReportSections.Templated;
using ReportTemplate = Galvinia.Client.Model.Reports.ReportSections.Templated.ReportTemplate;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Style.XmlAccess;
using OfficeOpenXml.Table;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    /// <summary>
    /// Relies on ReportCircuits and ReportProject from the CompuTraceExcelReport base; every row
    /// written below comes from enumerating ReportCircuits.
    /// </summary>
    public class TemplateLineListReport : CompuTraceExcelReport
    {
        #region Constructor
        public TemplateLineListReport( Project oProject ) : base(oProject)
        {
        } 
        #endregion

        #region Constants

        /// <summary>
        /// Column numbers are 1-based worksheet indexes as EPPlus uses them, running 1 through 42
        /// with no gaps; the CELL_ values are A1-style addresses of header cells in the template.
        /// </summary>
        private static class ReportLineListConstants
        {
            /// <summary>
            /// First worksheet row that receives data; GetRowCount and WriteCircuitsAndSegments
            /// both start from it, so changing it shifts the count and the written rows together.
            /// </summary>
            public const int ROW_DATA_START = 9;
            public const int COL_CIRCUIT_NAME = 1;
            public const int COL_AREA_CLASS = 2;
            public const int COL_DIVISION_OR_ZONE = 3;
            public const int COL_TCLASS = 4;
            public const int COL_GROUP = 5;
            public const int COL_AIT = 6;
            public const int COL_ISODWGNO = 7;
            public const int COL_PIDNO = 8;
            public const int COL_EHT_PANEL_NO = 9;
            public const int COL_EHT_CIRCUIT_BREAKER_NO = 10;
            public const int COL_CIRCUIT_BREAKER_SIZE = 11;
            public const int COL_CIRCUIT_BREAKER_TYPE = 12;
            public const int COL_EHT_CONTROL_PNL = 13;
            public const int COL_MAINTENANCE_TEMP = 14;
            public const int COL_MAX_EXPOSURE_TEMP = 15;
            public const int COL_STEAM_PURGEPROCESSUPSET_TEMP = 16;
            public const int COL_TEMPERATURE_CONTROL_TYPE = 17;
            public const int COL_OPERATING_AMPS = 18;
            public const int COL_MAX_AMPS = 19;
            public const int COL_OPERATING_WATTS = 20;
            public const int COL_VOLTS = 21;
            public const int COL_CONNECTION_NAME = 22;
            public const int COL_SEGMENT_NAME = 23;
            public const int COL_DWGNO = 24;
            public const int COL_REVISIONNO = 25;
            public const int COL_LINE_NUMBER = 26;
            public const int COL_PIPE_SIZE = 27;
            public const int COL_PIPE_LENGTH = 28;
            public const int COL_MODULE = 29;
            public const int COL_WORK_PACKAGE = 30;
            public const int COL_AREA = 31;
            public const int COL_PIPE_TYPE = 32;
            public const int COL_INSULATION_TYPE = 33;
            public const int COL_INSULATION_THICKNESS = 34;
            public const int COL_TOTAL_CABLE = 35;
            public const int COL_HEATLOSS = 36;
            public const int COL_CABLE_TYPE = 37;
            public const int COL_CABLE_OUTPUT = 38;
            public const int COL_NUM_HEATERSETS = 39;
            public const int COL_TRACE_RATIO_PER_HEATERSET = 40;
            public const int COL_MAX_CABLE_TEMP = 41;
            public const int COL_REMARKS = 42;
            public const string CELL_CREATION_DATE = "V1";
            public const string CELL_PROJECT_NAME = "AD1";
            public const string CELL_PROJECT_NUM = "AD2";
            public const string CELL_DESIGNER = "AD3";
            public const string CELL_FOR_CUSTOMER = "AK1";
            public const string CELL_PO_NO = "AK2";
            public const int WIDTH_REMARKS = 4;

        }
        #endregion

        #region Public Methods


        protected override IDictionary<int, double> GetColumnWidths()
        {
            // Maps each 1-based column number to a width for columns 1 through 41; column 42
            // (remarks) has no entry here.
            return new Dictionary<int, double>
                     {
                         {
                             ReportLineListConstants.COL_CIRCUIT_NAME, 19 },
                         {
                             ReportLineListConstants.COL_AREA_CLASS, 10 },
                         {
                             ReportLineListConstants.COL_DIVISION_OR_ZONE, 15 },
                         { ReportLineListConstants.COL_TCLASS, 7 },
                         { ReportLineListConstants.COL_GROUP, 4 },
                         { ReportLineListConstants.COL_AIT, 6 },
                         { ReportLineListConstants.COL_ISODWGNO, 14 },
                         { ReportLineListConstants.COL_PIDNO, 16 },
                         {
                             ReportLineListConstants.COL_EHT_PANEL_NO, 15 },
                         {
                             ReportLineListConstants.COL_EHT_CIRCUIT_BREAKER_NO, 18 },
                         {
                             ReportLineListConstants.COL_CIRCUIT_BREAKER_SIZE, 10 },
                         {
                             ReportLineListConstants.COL_CIRCUIT_BREAKER_TYPE, 6 },
                         {
                             ReportLineListConstants.COL_EHT_CONTROL_PNL, 11 },
                         {
                             ReportLineListConstants.COL_MAINTENANCE_TEMP, 6 },
                         {
                             ReportLineListConstants.COL_MAX_EXPOSURE_TEMP, 11 },
                         {
                             ReportLineListConstants.COL_STEAM_PURGEPROCESSUPSET_TEMP, 12 },
                         {
                             ReportLineListConstants.COL_TEMPERATURE_CONTROL_TYPE, 20 },
                         { ReportLineListConstants.COL_OPERATING_AMPS, 9 },
                         { ReportLineListConstants.COL_MAX_AMPS, 9 },
                         {
                             ReportLineListConstants.COL_OPERATING_WATTS, 9 },
                         { ReportLineListConstants.COL_VOLTS, 15 },
                         {
                             ReportLineListConstants.COL_CONNECTION_NAME, 16 },
                         {
                             ReportLineListConstants.COL_SEGMENT_NAME, 8 },
                         { ReportLineListConstants.COL_DWGNO, 8 },
                         {
                             ReportLineListConstants.COL_REVISIONNO, 7 },
                         {
                             ReportLineListConstants.COL_LINE_NUMBER, 8 },
                         { ReportLineListConstants.COL_PIPE_SIZE, 8 },
                         {
                             ReportLineListConstants.COL_PIPE_LENGTH, 6 },
                         { ReportLineListConstants.COL_MODULE, 11 },
                         {
                             ReportLineListConstants.COL_WORK_PACKAGE, 8 },
                         { ReportLineListConstants.COL_AREA, 11 },
                         {
                             ReportLineListConstants.COL_PIPE_TYPE, 7 },
                         {
                             ReportLineListConstants.COL_INSULATION_TYPE, 11 },
                         {
                             ReportLineListConstants.COL_INSULATION_THICKNESS, 12 },
                         {
                             ReportLineListConstants.COL_TOTAL_CABLE, 12 },
                         { ReportLineListConstants.COL_HEATLOSS, 9 },
                         {
                             ReportLineListConstants.COL_CABLE_TYPE, 9 },
                         {
                             ReportLineListConstants.COL_CABLE_OUTPUT, 4 },
                         {
                             ReportLineListConstants.COL_NUM_HEATERSETS, 4 },
                         {
                             ReportLineListConstants.COL_TRACE_RATIO_PER_HEATERSET, 4 },
                         {
                             ReportLineListConstants.COL_MAX_CABLE_TEMP, 4 },
                     };
        }

        #endregion

        #region Protected Implementation

        protected override void PopulateReportSections( List<CompuTraceReportSection> reportSections )
        {
            // Registers a single section whose template covers rows 1 to 10 and 41 columns of the
            // named workbook; ReportObject = this links the section back to this report's data.
            reportSections.Add(
                new TemplatedSection<TemplateLineListReport>
                    {
                        ReportTemplate = new ReportTemplate
                                             {
                                                 WorkbookName = "TemplateLineList.xlsx",
                                                 StartRow = 1,
                                                 EndRow = 10,
                                                 NumberColumns = 41
                                             },
                        ReportObject = this
                    });
        }

        #endregion

        #region Private Implementation

        /// <summary>
        /// Internal rather than private, so other types in the assembly can drive the fill. Styles
        /// are created first, header cells next and data rows last; the next free row returned by
        /// WriteCircuitsAndSegments is not used.
        /// </summary>
        internal void PopulateWorksheet( ExcelWorksheet oSheet )
        {
            SetStyles(oSheet);
            WriteHeaderInformation(oSheet);
            WriteCircuitsAndSegments(oSheet);
        }

        /// <summary>
        /// Adds three workbook-level named styles, Left, Right and Center, each configured by its
        /// matching SetStyle method; the styles are added to the workbook, not applied to any cell
        /// here.
        /// </summary>
        private void SetStyles( ExcelWorksheet oSheet )
        {
            ExcelNamedStyleXml stylLeft = oSheet.Workbook.Styles.CreateNamedStyle("Left");
            SetStyleLeft(stylLeft);

            ExcelNamedStyleXml styleRight = oSheet.Workbook.Styles.CreateNamedStyle("Right");
            SetStyleRight(styleRight);

            ExcelNamedStyleXml styleCenter = oSheet.Workbook.Styles.CreateNamedStyle("Center");
            SetStyleCenter(styleCenter);
        }
        /// <summary>
        /// Starts at ROW_DATA_START and adds one row per circuit plus one per segment. The
        /// exception is the multi-heater-set case, which adds one row per heater set plus one per
        /// design segment. Example: a circuit with two connections of three segments each gives 9 +
        /// 1 + 6 = 16. Unlike WriteCircuitsAndSegments, a circuit flagged
        /// AllHeaterSetsOnSingleBreaker is always counted by circuit, even when its heater sets
        /// would qualify for the per-heater-set layout.
        /// </summary>
        public int GetRowCount()
        {
            var rowCount = ReportLineListConstants.ROW_DATA_START;

            foreach (Circuit oCircuit in this.ReportCircuits)
            {
                if (oCircuit.AllHeaterSetsOnSingleBreaker)
                {
                    rowCount++;

                    foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                    {
                        foreach (Segment oSysSeg in oSysCon.Segments.OrderBy(s => s.SegmentOrder))
                        {
                            rowCount++;
                        }
                    }
                }
                else if (oCircuit.Connections.All(c => c.DesignConnection != null) && oCircuit.Connections.Select(c => c.DesignConnection).All(dc => dc.DesignHeaterSets != null))
                {
                    // Reached only after the && above has confirmed that every DesignConnection
                    // and its DesignHeaterSets are non-null, so this Count() cannot hit a null. A
                    // circuit with no connections passes All but fails Any and is counted as one
                    // row.
                    if (oCircuit.Connections.Any(c => c.DesignConnection.DesignHeaterSets.Count() > 1))
                    {
                        foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                        {
                            foreach (DesignHeaterSet oHeater in oSysCon.DesignConnection.DesignHeaterSets)
                            {
                                rowCount++;
                                rowCount += oHeater.DesignSegments.Count();
                            }
                        }

                        // Skips the circuit-level count below, so a multi-heater-set circuit is
                        // not counted twice.
                        continue;
                    }

                    rowCount++;

                    foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                    {
                        foreach (Segment oSysSeg in oSysCon.Segments.OrderBy(s => s.SegmentOrder))
                        {
                            rowCount++;
                        }
                    }
                }
                else
                {
                    rowCount++;

                    foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                    {
                        foreach (Segment oSysSeg in oSysCon.Segments.OrderBy(s => s.SegmentOrder))
                        {
                            rowCount++;
                        }
                    }
                }
            }
            return rowCount;
        }
        private void WriteHeaderInformation( ExcelWorksheet oSheet )
        {
            // DateTime.Now is formatted with CurrentCulture, so the creation-date text follows the
            // date format of the machine that runs the report.
            oSheet.Cells[ReportLineListConstants.CELL_CREATION_DATE].Value = DateTime.Now.ToString(CultureInfo.CurrentCulture);

            oSheet.Cells[ReportLineListConstants.CELL_PROJECT_NAME].Value = this.ReportProject.ProjectName;
            oSheet.Cells[ReportLineListConstants.CELL_PROJECT_NUM].Value = this.ReportProject.ProjectNumber;

            oSheet.Cells[ReportLineListConstants.CELL_DESIGNER].Value = this.ReportProject.Designer;

            oSheet.Cells[ReportLineListConstants.CELL_FOR_CUSTOMER].Value = this.ReportProject.ForCustomer;
        }

        private int WriteCircuitsAndSegments( ExcelWorksheet oSheet )
        {
            // Holds the next row to write; it advances only when a segment row is written, never
            // for a circuit or heater-set header.
            var iCurRow = ReportLineListConstants.ROW_DATA_START;

            foreach (Circuit oCircuit in this.ReportCircuits)
            {
                // The && short-circuits, so DesignHeaterSets is read only after every
                // DesignConnection is known to be non-null. A circuit with no connections
                // satisfies All and continues to the check below.
                if (oCircuit.Connections.All(c => c.DesignConnection != null) && oCircuit.Connections.Select(c => c.DesignConnection).All(dc => dc.DesignHeaterSets != null))
                {
                    // Only circuits with full design data, where at least one connection has
                    // more than one heater set, take the per-heater-set layout. All other circuits
                    // fall through to the circuit layout below.
                    if (oCircuit.Connections.Any(c => c.DesignConnection.DesignHeaterSets.Count() > 1))
                    {
                        // Connections are ordered by ConnectionOrder; heater sets and their design
                        // segments are taken in the order their collections yield them, with no
                        // sorting.
                        foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                        {
                            foreach (DesignHeaterSet oHeater in oSysCon.DesignConnection.DesignHeaterSets)
                            {
                                // The heater-set header row shows the circuit name followed by "
                                // *".
                                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Value = $"{oCircuit.CircuitName} *";
                                // Heater values go into iCurRow before any increment. The first
                                // WriteSegmentRow call uses the post-increment iCurRow++, so it
                                // writes into that same row and then advances. Example: with
                                // iCurRow 9 and three design segments, the heater values and
                                // segments land on rows 9, 9, 10 and 11, and the next heater set
                                // starts at 12.
                                WriterHeaterRow(iCurRow, oSheet, oHeater);
                                foreach (DesignSegment oSegment in oHeater.DesignSegments)
                                {
                                    WriteSegmentRow(iCurRow++, oSheet, oSegment.Segment, oCircuit, oHeater);
                                }
                            }
                        }

                        // Skips the circuit layout below for circuits already written per heater
                        // set.
                        continue;
                    }
                }

                // Circuit-level values share the row of the circuit's first segment, because
                // WriteSegmentRow is first called with the current iCurRow before the
                // post-increment advances it.
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Value = oCircuit.CircuitName;
                WriteCircuitRow(iCurRow, oSheet, oCircuit);
                foreach (Connection oSysCon in oCircuit.Connections.OrderBy(cxn => cxn.ConnectionOrder))
                {
                    foreach (Segment oSysSeg in oSysCon.Segments.OrderBy(s => s.SegmentOrder))
                    {
                        // Passes no heater set, so WriteSegmentRow reports the full TotalCable and
                        // the segment's own NumberOfHeaterSets.
                        WriteSegmentRow(iCurRow++, oSheet, oSysSeg, oCircuit);
                    }
                }
            }

            // Returns the first row after the last written segment.
            return iCurRow;
        }

        /// <summary>
        /// Fills only the heater-level cells of a header row. WriteSegmentRow runs afterwards on
        /// the same row and overwrites the cells they both write, including alignment and the
        /// TClass/AIT pair.
        /// </summary>
        private void WriterHeaterRow( int iCurRow, ExcelWorksheet oSheet, DesignHeaterSet oHeater )
        {
            // The circuit is reached through the heater set's navigation chain rather than being
            // passed in, so DesignConnection, Connection and Circuit must all be set.
            Circuit oCircuit = oHeater.DesignConnection.Connection.Circuit;

            if (oCircuit.ElectricalStandardsClass != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Value = oCircuit.ElectricalStandardsClass.ClassName;
            }

            if (oCircuit.ElectricalStandardsDivisionOrZone != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE].Value = oCircuit.ElectricalStandardsDivisionOrZone.DivisionOrZoneName;
            }

            if (oCircuit.TClass != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Value = oCircuit.TClass.TClassName;
            }
            else if (oCircuit.AutoignitionTemp.HasValue)
            {
                // AIT is written only when TClass is null. When TClass is set, this row's AIT cell
                // is left for WriteSegmentRow to fill.
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Value = oCircuit.AutoignitionTemp.ToString();
            }

            // Panel and breaker number come from the heater set's own breaker. If the circuit's
            // DesignCircuit breaker is also set, WriteSegmentRow replaces them on this row.
            if (oHeater.CircuitBreaker != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_PANEL_NO].Value = oHeater.CircuitBreaker.Breaker.PanelName;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_CIRCUIT_BREAKER_NO].Value = oHeater.CircuitBreaker.Breaker.Name;
            }

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAINTENANCE_TEMP].Value = oCircuit.MaintenanceTemp.ToString();

            // These per-heater-set values fill the operating-amps cell that WriteSegmentRow later
            // checks, so the first segment row of each heater set gets black circuit text.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_OPERATING_AMPS].Value = FormatDouble(DesignHeaterSet.PropertyMembers.OperatingCurrent, oHeater.OperatingCurrent);
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAX_AMPS].Value = FormatDouble(DesignHeaterSet.PropertyMembers.MaximumCurrent, oHeater.MaximumCurrent);
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_OPERATING_WATTS].Value = FormatDouble(DesignHeaterSet.PropertyMembers.OperatingWatts, oHeater.OperatingWatts);
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Value = oCircuit.Voltage.ToString();

            // Area class is left-aligned, columns 3 through 20 are centered and volts is
            // right-aligned; WriteSegmentRow's later alignment settings on the same row take
            // precedence.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE, iCurRow, ReportLineListConstants.COL_OPERATING_WATTS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
        }

        /// <summary>
        /// Writes circuit totals only; the identifying columns of this row are filled by the
        /// segment row that shares it.
        /// </summary>
        private void WriteCircuitRow(int iCurRow, ExcelWorksheet oSheet, Circuit oCircuit)
        {
            // Without a DesignCircuit the amps cells stay empty, so WriteSegmentRow draws every
            // row of this circuit, the first included, with white circuit text.
            if (oCircuit.DesignCircuit != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_OPERATING_AMPS].Value = Convert.ToDecimal(oCircuit.DesignCircuit.CircuitOperatingCurrent);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAX_AMPS].Value = Convert.ToDecimal(oCircuit.DesignCircuit.CircuitMaximumCurrent);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_OPERATING_WATTS].Value = Convert.ToDecimal(oCircuit.DesignCircuit.CircuitOperatingLoad);
            }

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            // Centers columns 2 through 45 and right-aligns column 46, a range that extends past
            // the 42 data columns.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS, iCurRow, 45].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            oSheet.Cells[iCurRow, 46].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
        }

        /// <summary>
        /// A non-null heaterSet selects per-heater-set values: total cable is split by the
        /// heater-set count, and the heater-set column shows 1.
        /// </summary>
        private void WriteSegmentRow( int iCurRow, ExcelWorksheet oSheet, Segment oSegment, Circuit oCircuit, DesignHeaterSet heaterSet = null )
        {
            // Every segment row repeats the circuit-level columns; the colour choice below decides
            // which of them show.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Value = oCircuit.CircuitName;

            if (oCircuit.ElectricalStandardsClass != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Value = oCircuit.ElectricalStandardsClass.ClassName;
            }

            // Division or zone is written only when the class exists, the class lists at least one
            // division or zone, and the circuit has one selected.
            if (oCircuit.ElectricalStandardsClass != null && oCircuit.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones.Count > 0 && oCircuit.ElectricalStandardsDivisionOrZone != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE].Value = oCircuit.ElectricalStandardsDivisionOrZone.DivisionOrZoneName;
            }

            // The null-conditional makes the comparison false when TClass is null, and a TClass
            // whose TClassID is 0 or less is treated the same way. Each branch fills both TClass
            // and AIT, using UI_NA for whichever does not apply.
            if (oCircuit.TClass?.TClassID > 0)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Value = oCircuit.TClass.TClassName;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Value = ExternalMessages.UI_NA;
            }
            else if (oCircuit.AutoignitionTemp.HasValue)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Value = ExternalMessages.UI_NA;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Value = oCircuit.AutoignitionTemp.ToString();
            }
            else
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Value = ExternalMessages.UI_NA;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Value = ExternalMessages.UI_NA;
            }

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAINTENANCE_TEMP].Value = oCircuit.MaintenanceTemp.ToString();

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_TEMPERATURE_CONTROL_TYPE].Value = oCircuit.TemperatureControlType.TemperatureControlTypeName;

            // In the heater-set layout, when DesignCircuit or its breaker is null, the heater's
            // breaker values written earlier to the first row stay in place.
            if (oCircuit.DesignCircuit != null)
            {
                if (oCircuit.DesignCircuit.CircuitBreaker != null)
                {
                    oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_PANEL_NO].Value = oCircuit.DesignCircuit.CircuitBreaker.Breaker.PanelName;
                    oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_CIRCUIT_BREAKER_NO].Value = oCircuit.DesignCircuit.CircuitBreaker.Breaker.Name;
                }
            }

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Value = oCircuit.Voltage.ToString();

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_SIZE].Value = oCircuit.CircuitBreakerSize;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_TYPE].Value = oCircuit.CircuitBreakerType.CircuitBreakerTypeName;

            if (oCircuit.ElectricalStandardsGroup != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_GROUP].Value = oCircuit.ElectricalStandardsGroup.GroupName;
            }

            // Only the first row of a group already holds an operating-amps value, written by
            // WriteCircuitRow or WriterHeaterRow, so only that row gets black circuit columns.
            // Every later row of the group still holds the circuit values, but in white font.
            if (oSheet.Cells[iCurRow, ReportLineListConstants.COL_OPERATING_AMPS].Value != null)
            {
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAINTENANCE_TEMP].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TEMPERATURE_CONTROL_TYPE].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_PANEL_NO].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_CIRCUIT_BREAKER_NO].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_SIZE].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_TYPE].Style.Font.Color.SetColor(System.Drawing.Color.Black);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_GROUP].Style.Font.Color.SetColor(System.Drawing.Color.Black);
            }
            else
            {
                // Same cells as the black branch, set to white; rows reach here when nothing has
                // been written to their operating-amps cell.
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_NAME].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TCLASS].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_AIT].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAINTENANCE_TEMP].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TEMPERATURE_CONTROL_TYPE].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_PANEL_NO].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_EHT_CIRCUIT_BREAKER_NO].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_SIZE].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CIRCUIT_BREAKER_TYPE].Style.Font.Color.SetColor(System.Drawing.Color.White);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_GROUP].Style.Font.Color.SetColor(System.Drawing.Color.White);

            }

            // The connection name is taken from the segment's own Connection, which in the
            // heater-set layout comes from DesignSegment.Segment.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CONNECTION_NAME].Value = oSegment.Connection.ConnectionName;
            // variable length, maintain autofit width
            oSheet.Column(ReportLineListConstants.COL_CONNECTION_NAME).AutoFit();
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_SEGMENT_NAME].Value = oSegment.SegmentName;

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_LINE_NUMBER].Value = oSegment.CustomerLineNumber;

            // Each FormatDouble call picks the format by the property's unit specification, so the
            // enum member passed must match the value's quantity.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_PIPE_SIZE].Value = FormatDouble(PipeSize.PropertyMembers.NominalDiameter, oSegment.PipeSize.NominalDiameter);
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_PIPE_LENGTH].Value = FormatDouble(Segment.PropertyMembers.PipeLength, oSegment.PipeLength);

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAX_EXPOSURE_TEMP].Value = oSegment.Connection.MaxExposureTemp.ToString();
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_MODULE].Value = oSegment.Module;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_WORK_PACKAGE].Value = oSegment.WorkPackage;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA].Value = oSegment.Area;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_PIPE_TYPE].Value = oSegment.PipeType.DisplayName;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_INSULATION_TYPE].Value = oSegment.PipeTouchingInsulationType.DisplayName;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_INSULATION_THICKNESS].Value = FormatDouble(InsulationDimension.PropertyMembers.Thickness, oSegment.PipeTouchingInsulationDimension.Thickness);

            // Without a DesignSegment, the design columns from total cable through remarks stay
            // empty.
            if (oSegment.DesignSegment != null)
            {
                // Example: TotalCable 120 across NumberOfHeaterSets 3 shows 40 on each heater-set
                // row, and the full 120 on a circuit-layout row.
                var totalCableForSegment = heaterSet != null
                    ? oSegment.DesignSegment.TotalCable / oSegment.DesignSegment.NumberOfHeaterSets
                    : oSegment.DesignSegment.TotalCable;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TOTAL_CABLE].Value = FormatDouble(DesignSegment.PropertyMembers.TotalCable, totalCableForSegment);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_HEATLOSS].Value = FormatDouble(DesignSegment.PropertyMembers.HeatLoss, oSegment.DesignSegment.HeatLoss);
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CABLE_TYPE].Value = oSegment.DesignSegment.CableCatalogNumber;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_CABLE_OUTPUT].Value = FormatDouble(DesignSegment.PropertyMembers.PowerOutput, oSegment.DesignSegment.PowerOutput);
                // Heater-set rows describe a single heater set, so they show 1; circuit-layout
                // rows show the segment's full count.
                int numHeaterSets = heaterSet == null ? oSegment.DesignSegment.NumberOfHeaterSets : 1;
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_NUM_HEATERSETS].Value = numHeaterSets.ToString();
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_TRACE_RATIO_PER_HEATERSET].Value = oSegment.DesignSegment.TraceRatioPerHeaterSet.ToString();
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_MAX_CABLE_TEMP].Value = FormatDouble(DesignSegment.PropertyMembers.MaxCableTemp, oSegment.DesignSegment.MaxCableTemp);
                // The remarks column receives the design segment's error description text.
                oSheet.Cells[iCurRow, ReportLineListConstants.COL_REMARKS].Value = oSegment.DesignSegment.ErrorNumberDescription;
            }

            oSheet.Cells[iCurRow, ReportLineListConstants.COL_DWGNO].Value = oSegment.DrawingNumber;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_REVISIONNO].Value = oSegment.DrawingRevision;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_STEAM_PURGEPROCESSUPSET_TEMP].Value = oSegment.Connection.MaxIntermittentExposure.ToString();

            // Later calls win where ranges overlap. The net result is columns 2 through 21
            // centered, 22 left, 23 through 45 centered and 46 right; column 1 is not set here.
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_CONNECTION_NAME].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_SEGMENT_NAME, iCurRow, 45].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            oSheet.Cells[iCurRow, 46].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_AREA_CLASS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_DIVISION_OR_ZONE, iCurRow, ReportLineListConstants.COL_OPERATING_WATTS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            oSheet.Cells[iCurRow, ReportLineListConstants.COL_VOLTS].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
        }

        /// <summary>
        /// After the default runs, sets a thin left border, so the Left style ends with a thin left
        /// border.
        /// </summary>
        private void SetStyleLeft(ExcelNamedStyleXml style)
        {
            SetStyleDefault(style);

            style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
        }

        /// <summary>
        /// Applies the same settings as SetStyleLeft, leaving a thin left border.
        /// </summary>
        private void SetStyleRight(ExcelNamedStyleXml style)
        {
            SetStyleDefault(style);
            style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
        }

        /// <summary>
        /// Keeps only the default settings, so the Center style has no left border.
        /// </summary>
        private void SetStyleCenter(ExcelNamedStyleXml style)
        {
            SetStyleDefault(style);
        }

        /// <summary>
        /// Each line sets the same left-border property, so the last assignment wins and the left
        /// border ends as None.
        /// </summary>
        private void SetStyleDefault(ExcelNamedStyleXml style)
        {
            style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            style.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            style.Style.Border.Left.Style = ExcelBorderStyle.None;
            style.Style.Border.Left.Style = ExcelBorderStyle.None;
        }


        /// <summary>
        /// Looks up the Imperial unit specification for the property, then replaces its UnitSystem
        /// with the one the first report circuit's Unit gives for that specification's project
        /// preference. The value is passed to string.Format unchanged, using the format for the
        /// specification's NumberType and the current culture. Callers run only inside loops over
        /// ReportCircuits, so First() has an element whenever it is reached.
        /// </summary>
        private string FormatDouble( Enum property, double value)
        {
            UnitSpecification unitSpec = UnitSpecifications.GetUnit(property, UnitSystem.Imperial);

            UnitSystem unitSystem = this.ReportCircuits.First().Unit.GetUnitSystem(unitSpec.UnitProjectPreference);
            unitSpec.UnitSystem = unitSystem;

            return string.Format(UnitUtilities.FormatString(unitSpec.NumberType), value);
        }

        #endregion

        /// <summary>
        /// Supplies the default output file name from the localized resource strings.
        /// </summary>
        public override string DefaultFileName
        {
            get { return ExternalMessages.REPORT_Default_Filename_TemplateLineList; }
        }
    }
}
