/*
 * A Windows Forms control that shows the project's circuits in a single MindFusion Spreadsheet
 * worksheet, with rows tagged by the Segment they display. The constructor builds column headers
 * from the _columns metadata. The view's Load handler fills rows from the project's active
 * circuits and only then subscribes to model events through AddBindings. From then on, model
 * events add, remove or rebuild circuit rows, and property-change events are turned into
 * RefreshCell calls on the affected cells. A nesting counter, IsUpdating, makes those handlers
 * skip their work while a bulk population pass is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using MindFusion.Spreadsheet;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    [LocationAwareForm(false)]
    public partial class ProjectSpreadsheet : DomainHeatTraceUserControl
    {
        private System.ComponentModel.IContainer components;
        private WorkbookView m_workbookView;
        private ContextMenuStrip cellContextMenu;
        private ToolStripMenuItem addCircuitContextMenuItem;
        private ToolStripMenuItem addSegmentContextMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem designCircuitContextMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem deleteCircuitContextMenuItem;
        private ToolStripMenuItem deleteSegmentContextMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem calculatePowerPointContextMenuItem;
        private ToolStripMenuItem claimCircuitToolStripMenuItem;

        /// <summary>
        /// Nesting depth behind IsUpdating; zero means no population pass is running.
        /// </summary>
        private int _UpdatingCount { get; set; }

        /// <summary>
        /// Setting true adds one and setting false subtracts one, so nested try/finally passes
        /// balance. For example, two nested passes raise the count to 2, and after the inner
        /// finally it is 1, so IsUpdating stays true until the outer finally runs. Every set to
        /// true needs a matching set to false.
        /// </summary>
        private bool IsUpdating
        {
            get { return _UpdatingCount > 0; }
            set { _UpdatingCount += value ? 1 : -1; }
        }

        private bool InlineAdding { get; set; }
        private Cell ContextMenuCell { get; set; }
        private Selection ContextMenuSelection { get; set; }
        private HashSet<int> Rows { get; set; } = new HashSet<int>();
        private List<Segment> ContextMenuSegments { get; set; }

        /// <summary>
        /// Created at field initialisation so the constructor can hand it to the view right after
        /// InitializeComponent.
        /// </summary>
        private Workbook m_workbook = new Workbook();

        /// <summary>
        /// Returns group names only when the circuit's standards class is not ordinary and a
        /// division or zone is chosen. It flattens the data-source classes into their groups, keeps
        /// groups with a cable-family compatibility for that zone ID, drops group IDs 13 and 22,
        /// and projects the names. In every other case, including no matching group, it returns an
        /// empty list.
        /// </summary>
        private static IEnumerable<string> GetElectricalStandardsGroupListBoxContents(Segment segment, IReferenceDataStore store)
        {
            if (!segment.Circuit.ElectricalStandardsClass.IsOrdinary && segment.Circuit.ElectricalStandardsDivisionOrZone != null)
            {
                var groupNames = CircuitProperties.Default.GetDataSourceList<ElectricalStandardsClass>(segment.Circuit, store.ElectricalStandardsClasses)
                    .SelectMany(esc => esc.ElectricalStandardsGroups)
                    .Where(esg => esg.CableFamilyCertificationCompatibilities.Any(cfcc => cfcc.ElectricalStandardsDivisionOrZoneID == segment.Circuit.ElectricalStandardsDivisionOrZone.ID))
                    .Where(esg => esg.ElectricalStandardsGroupID != 13 && esg.ElectricalStandardsGroupID != 22)
                    .Select(g => g.GroupName);

                // Count() runs the deferred query once; the returned sequence is still deferred
                // and runs again when the caller enumerates it.
                if (groupNames.Count() > 0)
                    return groupNames;
            }
            return new List<string>();
        }

        /// <summary>
        /// Order matters: InitializeComponent must create m_workbookView before the workbook is
        /// assigned, and the sheet must exist before InitializeSpreadsheet reads ActiveWorksheet.
        /// </summary>
        public ProjectSpreadsheet()
        {
            // Stays false until the view's Load handler finishes, so PopulateAddedCircuits ignores
            // calls made before the initial rows exist.
            Loaded = false;
            InitializeComponent();
            m_workbookView.Workbook = m_workbook;
            Worksheet worksheet = m_workbook.Worksheets.Add("Circuits");
            
            worksheet.CellChanging += new EventHandler<CellValidationEventArgs>(this.ProjectSpreadsheet_CellChanging);
            worksheet.CellChanged += new EventHandler<CellChangedEventArgs>(this.ProjectSpreadsheet_CellChanged);
            worksheet.CellsCleared += ProjectSpreadsheet_CellsCleared;
            OnColumnVisibilityChanged += new ColumnVisibilityChangedHandler(this.ProjectSpreadsheet_OnColumnVisibilityChanged);

            InitializeSpreadsheet();
        }

        /// <summary>
        /// Header setup runs between BeginInit and EndInit so the column changes are applied as one
        /// batch.
        /// </summary>
        private void InitializeSpreadsheet()
        {
            Worksheet worksheet = m_workbookView.ActiveWorksheet;

            worksheet.BeginInit();
            AddColumnHeaders(worksheet, _columns);
            worksheet.EndInit();
        }

        private bool Loaded { get; set; }
        /// <summary>
        /// Existing circuits are written before AddBindings subscribes to model events, so
        /// population cannot trigger the model handlers. Loaded is set before EndInit.
        /// </summary>
        private void M_workbookView_Load(object sender, EventArgs e)
        {
            Worksheet worksheet = m_workbookView.ActiveWorksheet;

            var project = ModelContext.ProjectDataStore.Project;

            worksheet.BeginInit();
            PopulateExistingCircuits();
            AddBindings();
            Loaded = true;
            worksheet.EndInit();   
        }

        private void AddColumnHeaders(Worksheet worksheet, IList<CompuTraceEntityColumnMetadata> columns)
        {
            // Two lines of text plus 5 px of padding. This fits headers from WrapColumnHeader,
            // which turns at most one space into a line break.
            m_workbookView.ColumnHeaderHeight = TextRenderer.MeasureText("0\n0", m_workbookView.Font).Height + 5;

            for (int index = 0; index < columns.Count; index++)
            {
                CompuTraceEntityColumnMetadata metadata = columns[index];
                // Worksheet column N takes metadata N, so _columns order decides the column order.
                Column column = worksheet.Columns[index];

                column.Tag = metadata;
                column.Title = WrapColumnHeader(metadata.Title);

                if (metadata.Width != null)
                    column.Width = metadata.Width;

                // Both flags are overwritten here from _defaultColumns and _readOnlyColumns,
                // matched on the property name's string form. Any value the metadata carried
                // before is lost.
                metadata.IsVisible = _defaultColumns.Contains(metadata.PropertyName.ToString());
                column.IsHidden = !(metadata.IsVisible);

                metadata.IsReadOnly = _readOnlyColumns.Contains(metadata.PropertyName.ToString());

                // No cell value is passed, so the starting width comes from the title alone.
                SetColumnWidth(metadata);
            }
            // Hides every worksheet column from the first one without metadata through the last
            // one.
            worksheet.Columns[columns.Count, worksheet.Columns.Count - 1].IsHidden = true;
        }

        /// <summary>
        /// Measures the title and the optional cell text in the view's font, keeps the wider one
        /// and adds 25 px for a button. The result is stored in metadata.Width, with a floor of 12.
        /// Because the result is at least title + 25, it is always above the title width, so the
        /// column width is always set. Example: title 80 px and value 120 px give 145; with no
        /// value, the width becomes 105.
        /// </summary>
        void SetColumnWidth(CompuTraceEntityColumnMetadata metadata, string changedCellValue = null)
        {
            int buttonWidth = 25;
            int preferredWidth = 12;

            if (metadata != null)
            {
                // Finds the column by comparing trimmed property-name strings. First throws
                // InvalidOperationException when nothing matches, and with duplicate names the
                // first match wins.
                int colIndex = _columns.IndexOf(_columns.First(col => col.PropertyName.ToString().Trim() == metadata.PropertyName.ToString().Trim()));
                Column column = m_workbookView.ActiveWorksheet.Columns[colIndex];
                Font font = m_workbookView.Font;

                // The title may hold the line break added by WrapColumnHeader; the measured width
                // is then that of the wider line.
                int title = TextRenderer.MeasureText(column.Title.ToString(), font).Width;
                int value = TextRenderer.MeasureText((changedCellValue ?? string.Empty), font).Width;

                metadata.Width = value > title ? value + buttonWidth : title + buttonWidth;
                int? width = metadata.Width > preferredWidth ? metadata.Width : preferredWidth;

                if (title < width)
                    column.Width = width;
            }
        }

        /// <summary>
        /// Replaces the space closest to the middle of the header with Environment.NewLine.
        /// Example: "Heat Up Time" has length 12, so the midpoint is 6. The spaces at 4 and 7 are 2
        /// and 1 away, so index 7 wins and the result is "Heat Up" over "Time". Because the
        /// comparison is strict, a tie keeps the leftmost space. A header whose only spaces are
        /// leading or trailing is returned unchanged.
        /// </summary>
        private string WrapColumnHeader(string header)
        {
            if (header.Trim().Contains(" "))
            {
                // The division is integer division before the conversion to decimal, so Math.Round
                // never changes the value. For example, length 9 gives 4.
                decimal halfOfLength = header.Count() / 2;
                halfOfLength = Math.Round(halfOfLength);

                int nearestLength = header.Count();
                int spaceIndex = 0;
                for (int i = 0; i < header.Count(); i++)
                {
                    if (header[i] == ' ' && Math.Abs(i - halfOfLength) < nearestLength)
                    {
                        nearestLength = (int)Math.Abs(i - halfOfLength);
                        spaceIndex = i;
                    }
                }
                return header.Remove(spaceIndex, 1).Insert(spaceIndex, Environment.NewLine);
            }
            return header;
        }


        /// <summary>
        /// Each call adds another set of subscriptions, and nothing shown removes them. Two calls
        /// would make every handler run twice per event.
        /// </summary>
        public void AddBindings()
        {
            ModelContext.CircuitCreated += new EventHandler<EntityCreatedEventArgs<Circuit>>(this.ModelContext_CircuitCreated);
            ModelContext.CircuitDeleted += new EventHandler<EntityDeletedEventArgs>(this.ModelContext_CircuitDeleted);
            ModelContext.ConnectionCreated += new EventHandler<EntityCreatedEventArgs<Connection>>(this.ModelContext_ConnectionCreated);
            ModelContext.ConnectionDeleted += new EventHandler<EntityDeletedEventArgs>(this.ModelContext_ConnectionDeleted);
            ModelContext.SegmentCreated += new EventHandler<EntityCreatedEventArgs<Segment>>(this.ModelContext_SegmentCreated);
            ModelContext.AnyCircuitPropertyChanged += new PropertyChangedEventHandler(this.ModelContext_AnyCircuitPropertyChanged);
            ModelContext.AnyConnectionPropertyChanged += new PropertyChangedEventHandler(this.ModelContext_AnyConnectionPropertyChanged);
            ModelContext.AnySegmentPropertyChanged += new PropertyChangedEventHandler(this.ModelContext_AnySegmentPropertyChanged);
        }

        /// <summary>
        /// Appends rows for new circuits at the next empty row, but only after Load has finished.
        /// IsUpdating is held for the whole pass so the model handlers skip their work. It also
        /// subscribes to each connection's segment collection, so later segment additions or
        /// removals rebuild that circuit's rows.
        /// </summary>
        public void PopulateAddedCircuits(List<Circuit> addedCircuits)
        {
            if (!Loaded)
                return;

            try
            {
                IsUpdating = true;

                Worksheet worksheet = m_workbookView.ActiveWorksheet;
                var project = ModelContext.ProjectDataStore.Project;

                foreach (var circuit in addedCircuits)
                {
                    AddCircuitRow(worksheet, circuit, NextEmptyRow());
                    foreach (var connection in circuit.Connections)
                    {
                        // The lambda passes the Connection itself, not the collection, as the
                        // sender that ModelContext_ConnectionSegmentsListChanged casts.
                        connection.Segments.CollectionChanged += (s, e) => ModelContext_ConnectionSegmentsListChanged(connection, e);
                    }
                }
            }
            finally
            {
                IsUpdating = false;
            }
        }

        /// <summary>
        /// Unlike PopulateAddedCircuits, it ignores Loaded. It chains the row index through
        /// AddCircuitRow's return value instead of calling NextEmptyRow for each circuit.
        /// </summary>
        public void PopulateExistingCircuits()
        {
            try
            {
                IsUpdating = true;

                Worksheet worksheet = m_workbookView.ActiveWorksheet;
                var circuits = ModelContext.ProjectDataStore.Project.ActiveCircuits();

                int rowIndex = NextEmptyRow();
                foreach (var circuit in circuits)
                {
                    rowIndex = AddCircuitRow(worksheet, circuit, rowIndex);
                    foreach (var connection in circuit.Connections)
                    {
                        connection.Segments.CollectionChanged += (s, e) => ModelContext_ConnectionSegmentsListChanged(connection, e);
                    }
                }
            }
            finally
            {
                IsUpdating = false;
            }
        }

        /// <summary>
        /// Ignored while a population pass holds IsUpdating. Otherwise the new circuit is appended
        /// at the next empty row.
        /// </summary>
        private void ModelContext_CircuitCreated(object sender, EntityCreatedEventArgs<Circuit> args)
        {
            if (IsUpdating)
                return;

            Worksheet worksheet = m_workbookView.ActiveWorksheet;
            var addedCircuit = args.Entity;
            int rowIndex = NextEmptyRow();

            AddCircuitRow(worksheet, addedCircuit, rowIndex);
        }

        /// <summary>
        /// Finds the first row tagged with a segment of the deleted circuit and counts all rows
        /// tagged that way. It then removes that many rows at the first index, because each removal
        /// shifts the next row up. Example: rows 4, 5 and 6 are removed by removing index 4 three
        /// times. This assumes the circuit's rows are contiguous. A circuit with no rows is
        /// ignored.
        /// </summary>
        private void ModelContext_CircuitDeleted(object sender, EntityDeletedEventArgs args)
        {
            var circuitID = args.EntityID;
            Worksheet worksheet = m_workbookView.ActiveWorksheet;
            var segments = m_workbookView.ActiveWorksheet.Rows.Where(r => r.Tag is Segment).Select(r => r.Tag as Segment);

            int? rowIndex = worksheet.Rows.FirstOrDefault(r => (r.Tag is Segment && ((r.Tag as Segment).Circuit.CircuitID == circuitID)))?.Index;
            if (!rowIndex.HasValue)
                return;

            int segmentsCount = worksheet.Rows.Where(r => (r.Tag is Segment && ((r.Tag as Segment).Circuit.CircuitID == circuitID))).Count();
            for (int i = 0; i < segmentsCount; i++)
            {
                worksheet.Rows.Remove(rowIndex.Value);
            }
        }

        #region Circuitwork Symbol Colour/Symbol Helpers

        /// <summary>
        /// Designed maps to dark green and required-values-changed to dark goldenrod. Every other
        /// status falls through to maroon.
        /// </summary>
        private static Color GetDesignStatusSymbolColor(Segment segment)
        {
            Color success = Color.DarkGreen;
            Color warning = Color.DarkGoldenrod;
            Color error = Color.Maroon;

            Color color = error;

            switch (segment.Circuit.DesignStatusEnumValue)
            {
                case e_CircuitDesignStatus.CircuitHasBeenDesigned:
                    color = success;
                    break;
                case e_CircuitDesignStatus.CircuitRequiredValuesChanged:
                    color = warning;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Cannot-be-designed gives ✖, designed and required-values-changed both give ✔, and any
        /// other status gives an empty string. Paired with the colour, a changed circuit shows a
        /// goldenrod ✔.
        /// </summary>
        private static string GetDesignStatusSymbol(Segment segment)
        {
            string symbol = string.Empty;

            switch (segment.Circuit.DesignStatusEnumValue)
            {
                case e_CircuitDesignStatus.CircuitCannotBeDesigned:
                    symbol = "✖";
                    break;
                case e_CircuitDesignStatus.CircuitHasBeenDesigned:
                case e_CircuitDesignStatus.CircuitRequiredValuesChanged:
                    symbol = "✔";
                    break;
            }

            return symbol;
        }

        #endregion

        private void ModelContext_ConnectionCreated(object sender, EntityCreatedEventArgs<Connection> args)
        {
            var addedConnection = args.Entity;
            // The new connection's segment list is watched so that segment changes rebuild the
            // circuit's rows.
            addedConnection.Segments.CollectionChanged += (s, e) => ModelContext_ConnectionSegmentsListChanged(addedConnection, e);
        }
       
        /// <summary>
        /// Every kind of collection change rebuilds all rows of the connection's circuit.
        /// IsUpdating is not checked here.
        /// </summary>
        protected void ModelContext_ConnectionSegmentsListChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var connection = sender as Connection;

            UpdateGridViewCircuit(m_workbookView.ActiveWorksheet, connection.Circuit);
        }

        private void ModelContext_ConnectionDeleted(object sender, EntityDeletedEventArgs e)
        {
            
        }

        private void ModelContext_SegmentCreated(object sender, EntityCreatedEventArgs<Segment> args)
        {
            var segment = args.Entity;

            bool? rowExists = m_workbookView.ActiveWorksheet.Rows.TakeWhile(r => r.Tag != null).Any(r => r.Tag == segment);
        }

        /// <summary>
        /// Rebuilds one circuit's rows in place. The first loop finds the first row whose segment
        /// belongs to this circuit by reference; if none is found, the index stays 0. The second
        /// loop gathers the run of rows matching by circuit ID and stops at the first row of
        /// another circuit after the run. That many rows are removed at the found index, and the
        /// circuit is re-added at the same index using the project's current instance.
        /// </summary>
        private void UpdateGridViewCircuit(Worksheet worksheet, Circuit circuit)
        {
            RowCollection circuitRows = worksheet.Rows;
            int rowIndexToDelete = 0;
            int emptyRowsWithTagNull = 0;
            Segment segment = null;
            foreach (Row row in circuitRows)
            {
                segment = row.Tag as Segment;
                if (segment != null && segment.Circuit == circuit)
                {
                    rowIndexToDelete = row.Index;
                    break;
                }
            }

            emptyRowsWithTagNull = 0;
            List<Row> circuitRowsToDelete = new List<Row>();
            foreach (Row row in circuitRows)
            {
                segment = row.Tag as Segment;
                // Rows without a segment tag are counted and skipped, so they do not end the run.
                if (segment == null)
                {
                    emptyRowsWithTagNull++;
                    continue;
                }

                if (segment.Circuit.ID == circuit.ID)
                    circuitRowsToDelete.Add(row);
                else if (circuitRowsToDelete.Count > 0)
                    break;
            }

            foreach (var row in circuitRowsToDelete)
            {
                circuitRows.Remove(rowIndexToDelete);
            }

            // When empty rows were seen and the circuit now has more segments than rows were
            // removed, as after a segment is added, one more row is removed at the same index.
            // That row is the one that followed the run.
            if (emptyRowsWithTagNull > 0 && circuitRowsToDelete.Count() < circuit.Segments.Count())
            {
                circuitRows.Remove(rowIndexToDelete);
            }

            // Matched by ID against the project's circuit list; if no circuit matches, null is
            // passed on to AddCircuitRow.
            var updatedCircuit = ModelContext.ProjectDataStore.Project.Circuits.FirstOrDefault(c => c.ID == circuit.ID);
            AddCircuitRow(worksheet, updatedCircuit, rowIndexToDelete);
        }

        /// <summary>
        /// Property names double as column keys for RefreshCell, so renaming a model property stops
        /// its cell from refreshing. Circuit-level changes refresh dependent cells on the circuit's
        /// first segment, then the changed property's own cell. First() throws when the circuit has
        /// no segments. TemperatureControlType also refreshes two columns on every segment.
        /// </summary>
        private void ModelContext_AnyCircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var circuit = sender as Circuit;
            if (circuit == null || IsUpdating)
                return;

            switch (e.PropertyName)
            {
                case "Voltage":
                case "CircuitConfiguration":
                    RefreshCell(circuit.Segments.First(), "HeaterVoltage");
                    break;
                case "DesiredTimeToTemp":
                case "AnalysisType":
                    RefreshCell(circuit.Segments.First(), "DesiredTimeToTemp");
                    break;
                case "ElectricalStandardsClass":
                    RefreshCell(circuit.Segments.First(), "ElectricalStandardsDivisionOrZone");
                    RefreshCell(circuit.Segments.First(), "ElectricalStandardsGroup");
                    break;
                case "ElectricalStandardsDivisionOrZone":
                    RefreshCell(circuit.Segments.First(), "ElectricalStandardsGroup");
                    break;
                case "ElectricalStandardsGroup":
                    RefreshCell(circuit.Segments.First(), "TClass");
                    break;
                case "TClass":
                    RefreshCell(circuit.Segments.First(), "AutoignitionTemp");
                    break;
                case "TemperatureControlType":
                    RefreshCell(circuit.Segments.First(), "AmbientSensingSetpoint");
                    RefreshCell(circuit.Segments.First(), "ControlLimitedSetpoint");
                    circuit.Segments.ForEach(s => RefreshCell(s, "TemperatureControlType"));
                    circuit.Segments.ForEach(s => RefreshCell(s, "TemperatureSensingSegment"));
                    break;
            }

            // Runs for every property name, including ones with no case above. A case that names
            // itself refreshes that cell twice.
            RefreshCell(circuit.Segments.First(), e.PropertyName);
        }

        /// <summary>
        /// Refreshes are made on the connection's first segment. Example: UserSpecifiedTraceRatio
        /// refreshes NumberOfHeaterSets and TraceRatioPerHeaterSet, then UserSpecifiedTraceRatio
        /// itself at the end.
        /// </summary>
        private void ModelContext_AnyConnectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var connection = sender as Connection;
            if (connection == null || IsUpdating)
                return;

            switch (e.PropertyName)
            {
                case "UserSpecifiedTraceRatio":
                    RefreshCell(connection.Segments.First(), "NumberOfHeaterSets");
                    RefreshCell(connection.Segments.First(), "TraceRatioPerHeaterSet");
                    break;
                case "NumberOfHeaterSets":
                case "TraceRatioPerHeaterSet":
                case "PipeTraceRatio":
                    RefreshCell(connection.Segments.First(), "PipeTraceRatio");
                    break;
                case "IsParallelHeater":
                case "IsCableFamilyUserSelected":
                    RefreshCell(connection.Segments.First(), "CableFamily");
                    break;
                case "CableFamily":
                case "IsCableUserSelected":
                    RefreshCell(connection.Segments.First(), "Cable");
                    break;
                case "UseSameHeaterForAllSegments":
                    RefreshCell(connection.Segments.First(), "Cable");
                    RefreshCell(connection.Segments.First(), "IsCableUserSelected");
                    break;
                case "InstallationMethod":
                    RefreshCell(connection.Segments.First(), "IsChannelAboveCenterline");
                    break;
            }

            RefreshCell(connection.Segments.First(), e.PropertyName);
        }

        /// <summary>
        /// Refreshes are made on the changed segment's own row. IsTemperatureSensingSegment instead
        /// refreshes TemperatureSensingSegment on every segment of its circuit. AnalysisType and
        /// DesiredTimeToTemp refresh the heat-up and cool-down temperature cells as well.
        /// </summary>
        private void ModelContext_AnySegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var segment = sender as Segment;
            if (segment == null || IsUpdating)
                return;

            switch (e.PropertyName)
            {
                case "PipeType":
                    RefreshCell(segment, "PipeSize");
                    break;
                case "DesiredTimeToTemp":
                case "AnalysisType":
                    RefreshCell(segment, "DesiredTimeToTemp");
                    RefreshCell(segment, "HeatUpInitialTemp");
                    RefreshCell(segment, "HeatUpFinalTemp");
                    RefreshCell(segment, "CoolDownInitialTemp");
                    RefreshCell(segment, "CoolDownFinalTemp");
                    break;
                case "NonPipeTouchingInsulationType":
                    RefreshCell(segment, "NonPipeTouchingInsulationDimension");
                    break;
                case "PipeSize":
                case "PipeTouchingInsulationType":
                    RefreshCell(segment, "PipeTouchingInsulationDimension");
                    break;
                case "IsCableUserSelected":
                    RefreshCell(segment, "Cable");
                    break;
                case "IsTemperatureSensingSegment":
                    foreach (var s in segment.Circuit.Segments)
                    {
                        RefreshCell(s, "TemperatureSensingSegment");
                    }
                    break;
            }

            RefreshCell(segment, e.PropertyName);
        }
    }
}
