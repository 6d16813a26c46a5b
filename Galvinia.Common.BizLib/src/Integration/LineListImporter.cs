/*
 * Imports a line-list workbook into a project as new circuits, connections and segments.
 * ImportCircuitsAndSegmentsFromLineList opens the file, reads the header row into m_Headers and
 * lets LineListConstants.SetColumnOrder assign the COL_ column numbers. It then sends each data
 * row through ImportRow, which finds or creates the circuit and connection and adds the segment.
 * The cell readers share m_Sheet, m_Headers and m_Result, which are set at the start of each
 * import; they return null for blank, unnamed or unreadable cells, and the caller then keeps the
 * value its Add method already gave. Row problems become messages in the result, not exceptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

using OfficeOpenXml;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.Integration
{
    /// <summary>
    /// Reads circuits and segments from the first worksheet of an Excel line list. Row
    /// LineListConstants.ROW_HEADERS names the columns (see SetColumnOrder); every later row is one
    /// segment. Rows with the same circuit name go into one circuit, and rows with the same
    /// connection name into one connection, each new segment continuing from the end of the
    /// previous one. Circuit and connection values are taken from the first row of each.
    /// </summary>
    public class LineListImporter
    {
        /// <summary>
        /// The file is only opened when an import starts, not in the constructor.
        /// </summary>
        private string FileName { get; set; }

        /// <summary>
        /// Holds the header text per column, with index 0 holding column 1; blank headers are empty
        /// strings, never null.
        /// </summary>
        private List<string> m_Headers;
        /// <summary>
        /// Every cell reader goes through this sheet, so it is only meaningful while an import
        /// runs.
        /// </summary>
        private ExcelWorksheet m_Sheet;
        /// <summary>
        /// Collects the messages and the added circuits of the current import; it is replaced on
        /// each call.
        /// </summary>
        private LineListImporterResult m_Result;

        public LineListImporter(string fileName)
        {
            this.FileName = fileName;
        }

        /// <summary>
        /// Adds the imported circuits to the project. The worker, when given, receives progress in
        /// percent of rows read and may cancel; a cancelled import keeps the circuits read so far
        /// and sets e.Cancel.
        /// </summary>
        public LineListImporterResult ImportCircuitsAndSegmentsFromLineList(Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore,
                                                                           User user, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Any failure to open the workbook is rethrown as IOException with the original as its
            // inner exception; nothing has been added to the project by then.
            ExcelPackage package;
            try
            {
                package = new ExcelPackage(new FileInfo(FileName));
            }
            catch (Exception ex)
            {
                throw new IOException(ExternalMessages.IMPORT_CannotOpenLineListFile, ex);
            }

            // Disposes the package on every exit, including the format exceptions below.
            using (package)
            {
                // Only the first worksheet is read. A workbook without sheets, or a sheet without
                // used cells, has no Dimension and is rejected as an invalid format.
                m_Sheet = package.Workbook.Worksheets.FirstOrDefault();
                if (m_Sheet?.Dimension == null)
                {
                    throw new GalviniaBaseException(ExternalMessages.EX_LineListImportFormatInvalid);
                }

                // Reads every header cell up to the last used column, converting numbers and dates
                // with the invariant culture.
                m_Headers = Enumerable.Range(1, m_Sheet.Dimension.End.Column)
                                      .Select(col => Convert.ToString(m_Sheet.Cells[LineListConstants.ROW_HEADERS, col].Value, CultureInfo.InvariantCulture) ?? string.Empty)
                                      .ToList();
                // Has to run before any cell is read: every reader uses the COL_ values it
                // assigns, and 0 means the header was not found.
                LineListConstants.SetColumnOrder(m_Headers);

                // Only the circuit name and segment name columns are required; every other missing
                // column simply reads as empty.
                if (LineListConstants.COL_CIRCUIT_NAME == 0 || LineListConstants.COL_SEGMENT_NAME == 0)
                {
                    throw new GalviniaBaseException(ExternalMessages.EX_LineListImportFormatInvalid);
                }

                m_Result = new LineListImporterResult();
                // Tracks the circuits seen in this file by name; a null value marks a name that
                // was rejected at its first row.
                var circuits = new Dictionary<string, Circuit>();
                var lastRow = m_Sheet.Dimension.End.Row;

                // Rows are read through the last used row inclusive; with no data rows the loop
                // does nothing.
                for (var row = LineListConstants.ROW_DATA_START; row <= lastRow; row++)
                {
                    if (worker != null)
                    {
                        // Cancellation is checked before each row, so it stops between rows, and
                        // the circuits already added to the project stay there.
                        if (worker.CancellationPending)
                        {
                            if (e != null) e.Cancel = true;
                            break;
                        }
                        // Reports the percent of data rows reached, using integer division: with
                        // ten data rows the first reports 100 * 1 / 10 = 10 and the last reports
                        // 100. The divisor is computed only inside the loop, where it is at least
                        // 1.
                        worker.ReportProgress(100 * (row - LineListConstants.ROW_DATA_START + 1) / (lastRow - LineListConstants.ROW_DATA_START + 1));
                    }

                    // Each row stands alone; a row with a problem adds a message and returns
                    // without stopping the import.
                    ImportRow(row, circuits, project, referenceDataStore, user);
                }

                // Adds one result entry per circuit name in the file. A rejected name is reported
                // as not added with Guid.Empty, and a created circuit counts as added only when it
                // has at least one segment.
                foreach (var circuit in circuits.Values)
                {
                    m_Result.CircuitAdded(circuit != null && circuit.Segments.Any(), circuit?.CircuitID ?? Guid.Empty);
                }

                return m_Result;
            }
        }

        /// <summary>
        /// The row needs both names before a circuit is created, and the circuit has to exist
        /// before its connection and segment.
        /// </summary>
        private void ImportRow(int row, Dictionary<string, Circuit> circuits, Project project, IReferenceDataStore referenceDataStore, User user)
        {
            // Blank rows, e.g. below the data, are skipped without a message.
            if (Enumerable.Range(1, m_Sheet.Dimension.End.Column).All(col => string.IsNullOrWhiteSpace(GetText(row, col))))
            {
                return;
            }

            // The message carries the row number, since there is no name to report.
            var circuitName = GetText(row, LineListConstants.COL_CIRCUIT_NAME);
            if (circuitName == null)
            {
                m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Circuit_Name_Missing_Text_FORMAT1, row);
                return;
            }

            // The message carries the circuit name, and no circuit is created for this row.
            var segmentName = GetText(row, LineListConstants.COL_SEGMENT_NAME);
            if (segmentName == null)
            {
                m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Segment_Name_Missing_Text_FORMAT1, circuitName);
                return;
            }

            Circuit circuit;
            // The first row with a circuit name creates the circuit and supplies every
            // circuit-level value; later rows only add connections and segments.
            if (!circuits.TryGetValue(circuitName, out circuit))
            {
                // A name already in the project rejects the whole circuit.
                if (project.Circuits.Any(c => c.CircuitName == circuitName))
                {
                    m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Circuit_Name_Clash_Text_FORMAT2, circuitName, row);
                    // The null entry makes every later row with this name report Import_Failed
                    // instead of a second clash, without checking the project again.
                    circuits[circuitName] = null;
                    return;
                }

                circuit = CreateCircuit(row, circuitName, project, referenceDataStore, user);
                circuits[circuitName] = circuit;
            }
            else if (circuit == null)
            {
                // Later rows of a rejected circuit are dropped.
                m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Import_Failed_Text_FORMAT1, circuitName);
                return;
            }

            // Segment names must be unique across the whole circuit, not only within the
            // connection; a repeated name is skipped with a message.
            if (circuit.Segments.Any(s => s.SegmentName == segmentName))
            {
                m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Segment_Name_Clash_Text_FORMAT2, segmentName, circuitName);
                return;
            }

            // Rows without a connection name all share DEFAULT_CONNECTION_NAME. Names are matched
            // exactly, so names that differ only in case create separate connections.
            var connectionName = GetText(row, LineListConstants.COL_CONNECTION_NAME) ?? LineListConstants.DEFAULT_CONNECTION_NAME;
            // Only the row that creates a connection supplies its connection-level values.
            var connection = circuit.Connections.FirstOrDefault(cxn => cxn.ConnectionName == connectionName)
                             ?? CreateConnection(row, connectionName, circuit, referenceDataStore);

            CreateSegment(row, segmentName, connection, referenceDataStore);
        }

        /// <summary>
        /// A blank or invalid cell passes null to AddCircuit, which then picks the value itself.
        /// </summary>
        private Circuit CreateCircuit(int row, string circuitName, Project project, IReferenceDataStore referenceDataStore, User user)
        {
            var circuit = project.AddCircuit(referenceDataStore,
                                             analysisType: GetEnum<e_AnalysisType>(row, LineListConstants.COL_ANALYSIS_TYPE),
                                             circuitBreakerSize: GetInt(row, LineListConstants.COL_BREAKER_SIZE),
                                             circuitBreakerType: GetEnum<e_CircuitBreakerType>(row, LineListConstants.COL_BREAKER_TYPE),
                                             circuitConfiguration: GetEnum<e_CircuitConfiguration>(row, LineListConstants.COL_CIRCUIT_CONFIGURATION),
                                             maintentanceTemp: GetInt(row, LineListConstants.COL_MAINTENANCE_TEMP),
                                             temperatureControlType: GetEnum<e_TemperatureControl>(row, LineListConstants.COL_TEMP_CONTROL_TYPE),
                                             voltage: GetDouble(row, LineListConstants.COL_VOLTS),
                                             user: user);

            // Name and order are set and the circuit is added to the project at once; the import
            // never removes it again, even when its later rows fail.
            circuit.CircuitName = circuitName;
            circuit.CircuitOrder = project.NextCircuitOrder;
            project.Circuits.Add(circuit);

            // From here each value falls back to what AddCircuit set, because the readers return
            // null for blank or invalid cells; GetInt rounds decimals.
            circuit.AllHeaterSetsOnSingleBreaker = GetBool(row, LineListConstants.COL_ALL_HEATER_SETS_ON_SINGLE_BREAKER) ?? circuit.AllHeaterSetsOnSingleBreaker;
            circuit.AllowSpiraling = GetBool(row, LineListConstants.COL_ALLOW_SPIRALING) ?? circuit.AllowSpiraling;
            circuit.OperatingTemp = GetInt(row, LineListConstants.COL_OPERATING_TEMP) ?? circuit.OperatingTemp;
            circuit.ExtraWireFieldFactor = GetInt(row, LineListConstants.COL_EXTRA_WIRE_FIELD_FACTOR) ?? circuit.ExtraWireFieldFactor;
            circuit.CustomerCircuitNumber = GetText(row, LineListConstants.COL_CUSTOMER_CIRCUIT_NUMBER) ?? circuit.CustomerCircuitNumber;
            circuit.ExternalReferenceNumber = GetText(row, LineListConstants.COL_CIRCUIT_EXTERNAL_REFERENCE_NUMBER) ?? circuit.ExternalReferenceNumber;
            circuit.AmbientSensingSetpoint = GetInt(row, LineListConstants.COL_AMBIENT_SENSING_SETPOINT) ?? circuit.AmbientSensingSetpoint;
            circuit.ControlLimitedSetpoint = GetInt(row, LineListConstants.COL_CONTROL_LIMITED_SETPOINT) ?? circuit.ControlLimitedSetpoint;
            circuit.HeatUpInitialTemp = GetInt(row, LineListConstants.COL_HEAT_UP_INITIAL_TEMP) ?? circuit.HeatUpInitialTemp;
            circuit.HeatUpFinalTemp = GetInt(row, LineListConstants.COL_HEAT_UP_FINAL_TEMP) ?? circuit.HeatUpFinalTemp;
            circuit.CoolDownInitialTemp = GetInt(row, LineListConstants.COL_COOL_DOWN_INITIAL_TEMP) ?? circuit.CoolDownInitialTemp;
            circuit.CoolDownFinalTemp = GetInt(row, LineListConstants.COL_COOL_DOWN_FINAL_TEMP) ?? circuit.CoolDownFinalTemp;
            circuit.DesiredTimeToTemp = GetDouble(row, LineListConstants.COL_DESIRED_TIME_TO_TEMP) ?? circuit.DesiredTimeToTemp;
            circuit.AutoignitionTemp = GetInt(row, LineListConstants.COL_AIT) ?? circuit.AutoignitionTemp;

            // Area classification is looked up by the names the agency gives them.
            circuit.ElectricalStandardsClass = GetByName(row, LineListConstants.COL_CLASS, project.ElectricalStandardsAgency.ElectricalStandardsClasses, esc => esc.ClassName) ?? circuit.ElectricalStandardsClass;
            // Division or zone, group, T class and process fluid are looked up in the whole
            // reference data, while the class comes from the project's agency. An unknown name
            // keeps the default and adds a message.
            circuit.ElectricalStandardsDivisionOrZone = GetByName(row, LineListConstants.COL_DIV_ZONE, referenceDataStore.ElectricalStandardsDivisionOrZones, dz => dz.DivisionOrZoneName) ?? circuit.ElectricalStandardsDivisionOrZone;
            circuit.ElectricalStandardsGroup = GetByName(row, LineListConstants.COL_GROUP, referenceDataStore.ElectricalStandardsGroups, g => g.GroupName) ?? circuit.ElectricalStandardsGroup;
            circuit.TClass = GetByName(row, LineListConstants.COL_TCLASS, referenceDataStore.TClasses, tc => tc.TClassName) ?? circuit.TClass;
            circuit.ProcessFluid = GetByName(row, LineListConstants.COL_HEAT_UP_COOL_DOWN_PRODUCT_TYPE, referenceDataStore.ProcessFluids, pf => pf.ProcessFluidName) ?? circuit.ProcessFluid;

            return circuit;
        }

        /// <summary>
        /// Called only for the first row that uses a given connection name in the circuit.
        /// </summary>
        private Connection CreateConnection(int row, string connectionName, Circuit circuit, IReferenceDataStore referenceDataStore)
        {
            // Without a heater style column the connection is a parallel heater.
            var heaterStyle = GetText(row, LineListConstants.COL_HEATER_STYLE);
            // The connection is series only when the style starts with "ser" in any case: "Series"
            // and "SER-2" give false, while "Parallel", any other text, or a missing column give
            // true.
            var isParallelHeater = heaterStyle == null || !heaterStyle.StartsWith("ser", StringComparison.OrdinalIgnoreCase);
            var cableFamily = GetEnum<e_CableFamily>(row, LineListConstants.COL_HEATER_FAMILY);

            // The user-selects-family flag defaults to whether a family was given: a row that
            // names a family but has no flag column passes true.
            var connection = circuit.AddConnection(referenceDataStore,
                                                   isParallelHeater,
                                                   GetBool(row, LineListConstants.COL_USER_SELECTS_HEATER_FAMILY) ?? cableFamily.HasValue,
                                                   cableFamily: cableFamily,
                                                   installationMethod: GetEnum<e_InstallationMethod>(row, LineListConstants.COL_INSTALLATION_METHOD),
                                                   userSpecifiedTraceRatio: GetBool(row, LineListConstants.COL_USER_SPECIFIED_HEAT_TRACE_RATIO),
                                                   numberOfHeaterSets: GetInt(row, LineListConstants.COL_NUMBER_OF_HEATER_SETS),
                                                   traceRatioPerHeaterSet: GetInt(row, LineListConstants.COL_TRACE_RATIO_PER_HEATER_SET),
                                                   maxExposureTemp: GetInt(row, LineListConstants.COL_MAX_EXPOSURE_TEMP),
                                                   maxProductTemp: GetInt(row, LineListConstants.COL_MAX_PRODUCT_TEMP));

            connection.ConnectionName = connectionName;
            // The order is read from the circuit after AddConnection, as is done for circuits and
            // segments.
            connection.ConnectionOrder = circuit.NextConnectionOrder;
            connection.MinAmbientTemp = GetInt(row, LineListConstants.COL_MIN_AMBIENT_TEMP) ?? connection.MinAmbientTemp;
            connection.MaxAmbientTemp = GetInt(row, LineListConstants.COL_MAX_AMBIENT_TEMP) ?? connection.MaxAmbientTemp;
            connection.StartUpAmbientTemp = GetInt(row, LineListConstants.COL_START_UP_AMBIENT_TEMP) ?? connection.StartUpAmbientTemp;
            connection.Wind = GetInt(row, LineListConstants.COL_WIND) ?? connection.Wind;
            connection.MaxIntermittentExposure = GetInt(row, LineListConstants.COL_MAX_UPSET_PROCESS) ?? connection.MaxIntermittentExposure;
            // The parsed enum is turned into its reference entity; a blank or invalid cell keeps
            // the connection's existing value.
            connection.ChemicalExposure = GetEnum<e_ChemicalExposure>(row, LineListConstants.COL_CHEMICAL_EXPOSURE)?.GetEntity(referenceDataStore) ?? connection.ChemicalExposure;

            return connection;
        }

        private void CreateSegment(int row, string segmentName, Connection connection, IReferenceDataStore referenceDataStore)
        {
            // The first segment of a connection starts at a new power node; each further one
            // continues from the end of the last, which becomes a splice.
            var lastSegment = connection.Segments.OrderBy(s => s.SegmentOrder).LastOrDefault();
            Node startNode;
            if (lastSegment == null)
            {
                // A connection's first segment starts at a fresh power node.
                startNode = Node.GetNewNodeOfNodeType(e_NodeType.Power, referenceDataStore);
            }
            else
            {
                // The previous end node becomes this segment's start, so the segments stay joined,
                // and it is retyped to Splice. The last segment is found by SegmentOrder, not by
                // list order.
                startNode = lastSegment.NodeEnd;
                startNode.NodeType = e_NodeType.Splice.GetEntity(referenceDataStore);
            }

            // An unknown pipe type adds a message and passes a null pipeTypeID.
            var pipeType = GetByName(row, LineListConstants.COL_PIPE_TYPE, referenceDataStore.PipeTypes, pt => pt.PipeTypeName);
            // A sheet with inner-layer columns uses them; otherwise the single insulation type and
            // thickness columns supply the inner layer. A value of 0 means that header is missing.
            var innerTypeColumn = LineListConstants.COL_INSULATION_INNER_LAYER_TYPE != 0 ? LineListConstants.COL_INSULATION_INNER_LAYER_TYPE : LineListConstants.COL_INSULATION_TYPE;
            var innerType = GetByName(row, innerTypeColumn, referenceDataStore.InsulationTypes, it => it.InsulationTypeName);
            var innerThicknessColumn = LineListConstants.COL_INSULATION_INNER_LAYER_THICKNESS != 0 ? LineListConstants.COL_INSULATION_INNER_LAYER_THICKNESS : LineListConstants.COL_INSULATION_THICKNESS;

            // The sensing flag is true only while no segment of the circuit is a temperature
            // sensing segment yet. The user-selects-heater flag defaults to false, and the other
            // arguments are null when their cell is blank or invalid.
            var segment = connection.AddSegment(referenceDataStore,
                                                startNode,
                                                Node.GetNewNodeOfNodeType(e_NodeType.End, referenceDataStore),
                                                GetBool(row, LineListConstants.COL_USER_SELECTS_HEATER) ?? false,
                                                GetInt(row, LineListConstants.COL_SELECTED_HEATER),
                                                !connection.Circuit.Segments.Any(s => s.IsTemperatureSensingSegment),
                                                safetyFactor: GetInt(row, LineListConstants.COL_SAFETY_FACTOR),
                                                pipeLength: GetDouble(row, LineListConstants.COL_PIPE_LENGTH),
                                                pipeTypeID: pipeType?.ID,
                                                nominalPipeDiameter: GetDouble(row, LineListConstants.COL_PIPE_SIZE),
                                                insulationSize: GetEnum<e_InsulationSize>(row, LineListConstants.COL_INSULATION_SIZE),
                                                insulationTypeID: innerType?.ID,
                                                insulationThickness: GetDouble(row, innerThicknessColumn),
                                                terminationAllowance: GetDouble(row, LineListConstants.COL_TERMINATION_ALLOWANCE),
                                                constructionAllowance: GetDouble(row, LineListConstants.COL_CONSTRUCTION_ALLOWANCE),
                                                weatherBarrier: GetEnum<e_WeatherBarrier>(row, LineListConstants.COL_WEATHER_BARRIER));

            segment.SegmentName = segmentName;
            // The order is read from the connection after AddSegment, like the other orders.
            segment.SegmentOrder = connection.NextSegmentOrder;
            segment.CustomerLineNumber = GetText(row, LineListConstants.COL_LINE_NUMBER) ?? segment.CustomerLineNumber;
            segment.ExternalReferenceNumber = GetText(row, LineListConstants.COL_SEGMENT_EXT_REF_NUMBER) ?? segment.ExternalReferenceNumber;
            segment.CustomerDrawingNumber = GetText(row, LineListConstants.COL_CUST_DRAWING_NUMBER) ?? segment.CustomerDrawingNumber;
            segment.SegmentComment = GetText(row, LineListConstants.COL_SEGMENT_COMMENT) ?? segment.SegmentComment;
            segment.Module = GetText(row, LineListConstants.COL_MODULE) ?? segment.Module;
            segment.WorkPackage = GetText(row, LineListConstants.COL_WORK_PACKAGE) ?? segment.WorkPackage;
            segment.Area = GetText(row, LineListConstants.COL_AREA) ?? segment.Area;
            segment.MiscAllowance = GetDouble(row, LineListConstants.COL_MISC_ALLOWANCE) ?? segment.MiscAllowance;
            segment.AdditionalPowerRequired = GetInt(row, LineListConstants.COL_ADDITIONAL_POWER_REQ) ?? segment.AdditionalPowerRequired;

            // An outer layer needs its own type; a single thickness column serves both layers.
            var outerType = GetByName(row, LineListConstants.COL_INSULATION_OUTER_LAYER_TYPE, referenceDataStore.InsulationTypes, it => it.InsulationTypeName);
            var outerThickness = GetDouble(row, LineListConstants.COL_INSULATION_OUTER_LAYER_THICKNESS);
            // The outer layer is set only when both its type and its thickness read successfully;
            // otherwise it stays as AddSegment left it.
            if (outerType != null && outerThickness.HasValue)
            {
                segment.NonPipeTouchingInsulationType = outerType;
                // The dimension uses the nominal diameter of the pipe size that AddSegment gave
                // the segment.
                segment.NonPipeTouchingInsulationDimension = outerType.GetInsulationDimension(segment.PipeSize.NominalDiameter, outerThickness.Value);
            }
        }

        #region Cell Readers

        /// <summary>
        /// The trimmed cell text, or null for an empty cell or a column the headers did not name.
        /// </summary>
        private string GetText(int row, int col)
        {
            // SetColumnOrder marks a header that was not found with column 0, so every reader
            // treats it as an empty cell.
            if (col == 0)
            {
                return null;
            }

            // Numbers and dates are converted with the invariant culture and then trimmed, so a
            // cell holding only spaces reads as null, like an empty one.
            var text = Convert.ToString(m_Sheet.Cells[row, col].Value, CultureInfo.InvariantCulture)?.Trim();
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>
        /// Reports the cell as invalid and returns null so the default value stays.
        /// </summary>
        private T? Invalid<T>(int row, int col) where T : struct
        {
            m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Invalid_Field_Value_Text_FORMAT2, m_Headers[col], row);
            return null;
        }

        private double? GetDouble(int row, int col)
        {
            var text = GetText(row, col);
            if (text == null)
            {
                return null;
            }

            // Parsing uses NumberStyles.Float with the invariant culture: "1.5", "-2" and "1e3"
            // parse, while "1,000" and "1,5" are reported as invalid.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : Invalid<double>(row, col);
        }

        private int? GetInt(int row, int col)
        {
            var value = GetDouble(row, col);
            // Math.Round rounds halves to even here, so 2.5 becomes 2 and 3.5 becomes 4. Invalid
            // text was already reported by GetDouble, so it is not reported twice.
            return value.HasValue ? (int?)Math.Round(value.Value) : null;
        }

        private bool? GetBool(int row, int col)
        {
            var text = GetText(row, col);
            if (text == null)
            {
                return null;
            }

            // Matching ignores case, and "x" counts as true so that a ticked cell works; any other
            // text is reported as invalid.
            switch (text.ToLowerInvariant())
            {
                case "y":
                case "yes":
                case "true":
                case "x":
                case "1":
                    return true;
                case "n":
                case "no":
                case "false":
                case "0":
                    return false;
                default:
                    return Invalid<bool>(row, col);
            }
        }

        /// <summary>
        /// Accepts the member name, with or without spaces, or its number.
        /// </summary>
        private T? GetEnum<T>(int row, int col) where T : struct
        {
            var text = GetText(row, col);
            if (text == null)
            {
                return null;
            }

            // Spaces are removed first, so "Single Layer" is read as "SingleLayer". Enum.TryParse
            // also accepts any number, so IsDefined rejects a number such as "99" that is not a
            // member.
            if (Enum.TryParse(text.Replace(" ", string.Empty), true, out T value) && Enum.IsDefined(typeof(T), value))
            {
                return value;
            }

            return Invalid<T>(row, col);
        }

        private TEntity GetByName<TEntity>(int row, int col, IEnumerable<TEntity> entities, Func<TEntity, string> name) where TEntity : class
        {
            var text = GetText(row, col);
            if (text == null)
            {
                return null;
            }

            // The first entity whose name equals the text, ignoring case, is taken; with no match,
            // a message is added and null lets the caller keep its default.
            var entity = entities.FirstOrDefault(en => string.Equals(name(en), text, StringComparison.OrdinalIgnoreCase));
            if (entity == null)
            {
                m_Result.AddMessage(ExternalMessages.UI_ImportLineList_Invalid_Field_Value_Text_FORMAT2, m_Headers[col], row);
            }

            return entity;
        }

        #endregion
    }
}
