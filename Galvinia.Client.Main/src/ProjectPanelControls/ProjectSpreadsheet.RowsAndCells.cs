/*
 * Shows a project's circuits in a MindFusion worksheet, one row per segment, and turns cell edits
 * and context-menu picks into changes on the model context. Each row's Tag holds its Segment and
 * each column's Tag holds its column metadata, and every lookup between the sheet and the model
 * goes through these two tags. AddCircuitRow and RefreshCell write values, formats, drop-down
 * lists and editable colours, while SetCellValue sends user edits back through the metadata's
 * SetValue. The IsUpdating flag is raised while code writes cells, so the CellChanged handler
 * skips those writes and does not send them back as edits. Right-clicks store the clicked cell,
 * the selection and its segments, and the menu's Opening and Click handlers read them.
 */
using DevExpress.XtraPrinting;
using MindFusion.Diagramming;
using MindFusion.Diagramming.WinForms;
using MindFusion.Spreadsheet;
using MindFusion.UI.WinForms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ImportExportObjects;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.API.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Galvinia.CompuTrace.API;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.Interfaces;

using Galvinia.Client.Main.SegmentDiagram;
using ValidationType = MindFusion.Spreadsheet.ValidationType;
using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;
using Circuit = Galvinia.Common.DomainObjects.DataObjects.Circuit;
using Connection = Galvinia.Common.DomainObjects.DataObjects.Connection;
using Node = Galvinia.Common.DomainObjects.DataObjects.Node;


namespace Galvinia.Client.Main.ProjectPanelControls
{
    public partial class ProjectSpreadsheet : DomainHeatTraceUserControl
    {
        #region Events

        /// <summary>
        /// Static, so it is shared by every instance; SetColumnVisibility raises it after changing
        /// the shared column metadata.
        /// </summary>
        private static event ColumnVisibilityChangedHandler OnColumnVisibilityChanged;

        #endregion Events


        /// <summary>
        /// A save gives the context a new data store (a server project's save replaces its
        /// objects), so the rows are filled again from its circuits.
        /// </summary>
        protected override void Rebind()
        {
            // NextEmptyRow returns one past the last segment row, so this removes every row up to
            // that one; for example, a last segment in row 7 gives 8 removals of row 0.
            for (var rows = NextEmptyRow(); rows > 0; rows--)
                m_workbookView.ActiveWorksheet.Rows.Remove(0);
            PopulateExistingCircuits();
        }

        #region Circuit Row Methods

        /// <summary>
        /// Writes one circuit's segments into consecutive rows from rowStart, in SegmentOrder, and
        /// returns the first row after them. For example, rowStart 10 with 3 segments fills rows 10
        /// to 12 and returns 13. A template circuit writes nothing and returns rowStart unchanged.
        /// </summary>
        private int AddCircuitRow(Worksheet worksheet, Circuit circuit, int rowStart, bool newRow = true)
        {
            if (circuit.IsTemplate)
            {
                return rowStart;
            }

            IsUpdating = true;

            int rowCount = 0;
            worksheet.BeginInit();
            try
            {
                int columnCount = _columns.Count;
                rowCount = circuit.Segments.Count();
                int rowEnd = rowStart + rowCount - 1;
                // The query is lazy and runs when ForEach tags the rows, so the row indices follow
                // rowStart.
                var segments = circuit.Segments.OrderBy(s => s.SegmentOrder)
                    .Select((s, index) => new { Segment = s, Index = index + rowStart });


                // Rows are inserted only if no row among the first 100000 already holds a segment
                // of this circuit. While InlineAdding is set, the segments go into rows that
                // already exist, with no insertion.
                if (newRow && !InlineAdding)
                {


                    var exists = false;
                    for (var i = 0; i < 100000; i++)
                    {
                        var existsRow = worksheet.Rows[i];

                        var existsSeg = existsRow.Tag != null ? existsRow.Tag as Segment : null;
                        if (existsSeg != null && existsSeg.Circuit == circuit)
                        {
                            exists = true;
                            break;
                        }
                    }

                    if (!exists)
                    {

                        worksheet.Rows.Insert(rowStart, rowCount);
                    }

                }



                // Store the segment with its row
                segments.ForEach(p => { worksheet.Rows[p.Index].Tag = p.Segment; });

                // Within one call every row belongs to this circuit, so circuit columns are
                // written only on the first row. Connection columns are written on the first row
                // of each run of segments that share a connection.
                Circuit previousCircuit = null;
                Connection previousConnection = null;

                // Iterate over each row
                for (var y = rowStart; y <= rowEnd; y++)
                {
                    var row = worksheet.Rows[y];

                    var segment = row.Tag as Segment;

                    var circuitChanged = segment.Circuit != previousCircuit;
                    var connectionChanged = segment.Connection != previousConnection;

                    // Iterate over each cell in the row
                    for (var x = 0; x < columnCount; x++)
                    {
                        var column = worksheet.Columns[x];

                        // We don't want to bother with hidden columns
                        if (column.IsHidden)
                        {
                            continue;
                        }

                        var meta = column.Tag as CompuTraceEntityColumnMetadata;

                        var cell = worksheet.Cells[x, y];
                        var value = meta?.ValueSelector?.Invoke(segment);

                        if (meta == null)
                            continue;

                        // Skip circuit columns in non-first rows of circuits
                        if (meta is CircuitColumnMetadata && circuitChanged == false)
                        {
                            continue;
                        }

                        if (meta is ConnectionColumnMetadata && connectionChanged == false)
                        {
                            continue;
                        }


                        #region Cell formatting

                        // A non-empty string is stored with one leading apostrophe. An empty
                        // string, or one that already starts with an apostrophe, is stored as is,
                        // so the prefix is never doubled.
                        if (value is string)
                        {
                            if (!string.IsNullOrEmpty((string)value) && !((string)value).StartsWith("'"))
                            {
                                cell.Data = ("'" + (string)value);
                            }
                            else
                            {
                                worksheet.Cells[x, y].Data = ((string)value);
                            }
                            cell.Style.Format = string.Empty;
                            cell.Validation.ShowError = false;
                            cell.Validation.Type = ValidationType.TextLength;

                        }
                        else if (value is int)
                        {
                            cell.Data = value;
                            cell.Style.Format = "0";
                            cell.Validation.ShowError = false;
                            cell.Validation.Type = ValidationType.Integer;
                        }
                        else if (value is double)
                        {
                            cell.Data = value;
                            // Doubles show two decimals, so 3.14159 displays as 3.14; ints use "0"
                            // and show no decimals.
                            cell.Style.Format = "0.00";
                            cell.Validation.ShowError = false;
                            cell.Validation.Type = ValidationType.Decimal;
                        }

                        #endregion

                        // RefreshCell then rewrites the cell with drop-down options, text colour
                        // and editable shading taken from the same metadata.
                        RefreshCell(segment, meta.PropertyName.ToString(), row);
                    }

                    previousCircuit = segment.Circuit;
                    previousConnection = segment.Connection;
                }
            }
            finally
            {
                // Both run in finally, so a failure while filling still ends the init block and
                // lets user edits through again.
                IsUpdating = false;
                worksheet.EndInit();
            }

            return rowStart + rowCount;
        }

        #endregion Circuit Row Methods

        #region Cell Methods

        /// <summary>
        /// Rewrites one column for every tagged row among the first 100000, applying the same
        /// first-row-only rule for circuit and connection columns as AddCircuitRow. Rows without a
        /// segment are skipped.
        /// </summary>
        private void RefreshColumn(Worksheet worksheet, Column column)
        {
            var rowCount = worksheet.Rows.Count();
            var meta = column.Tag as CompuTraceEntityColumnMetadata;

            Circuit previousCircuit = null;
            Connection previousConnection = null;

            for (var y = 0; y < 100000; y++)
            {
                var row = worksheet.Rows[y];
                var segment = row.Tag != null ? row.Tag as Segment : null;
                if (segment == null)
                {
                    continue;
                }

                var circuitChanged = segment.Circuit != previousCircuit;
                var connectionChanged = segment.Connection != previousConnection;

                // Skip circuit columns in non-first rows of circuits
                if (meta is CircuitColumnMetadata && circuitChanged == false)
                {
                    continue;
                }

                if (meta is ConnectionColumnMetadata && connectionChanged == false)
                {
                    continue;
                }

                RefreshCell(segment, meta.PropertyName.ToString(), row);

                // These are updated only after a refresh. A skipped row has the same circuit or
                // connection as before, so leaving them unchanged still tracks the run correctly.
                previousCircuit = segment.Circuit;
                previousConnection = segment.Connection;
            }
        }

        /// <summary>
        /// Writes the value of every metadata entry whose PropertyName matches, in the segment's
        /// row. The given row is used if it holds this segment; otherwise all rows are searched for
        /// it. Nothing happens without a ModelContext.
        /// </summary>
        private void RefreshCell(Segment segment, string propertyName, Row row = null)
        {

            if (ModelContext == null)
            {
                return;
            }

            var meta = _columns.Where(c => c.PropertyName.ToString() == propertyName);
            if (meta == null || meta.Count() == 0) return;

            foreach (var m in meta)
            {
                var workSheet = m_workbookView.ActiveWorksheet;
                // TakeWhile stops at the first column without a tag, so only the leading run of
                // metadata columns is searched.
                var column = workSheet.Columns.TakeWhile(c => c.Tag != null).FirstOrDefault(c => c.Tag == m);
                // A missing or hidden column leaves the whole method, not just this metadata
                // entry.
                if (column == null || column.IsHidden == true)
                    return;

                if (row?.Tag as Segment != segment)
                {
                    // Find the row with this propertyname/column
                    foreach (var r in workSheet.Rows)
                    {
                        if (r.Tag as Segment == segment)
                        {
                            row = r;
                            break;
                        }
                    }
                }

                var rowIndex = row.Index;
                var colIndex = column.Index;
                var value = m.ValueSelector.Invoke(segment);
                var cell = workSheet.Cells[colIndex, rowIndex];

                var txtColor = m?.TextColorSelector?.Invoke(segment);

                // Setting the color first so it is overwritten by specialist color processing
                if (txtColor != null)
                    cell.Style.TextColor = (System.Drawing.Color)txtColor;

                IsUpdating = true;

                // Perfom the drop-down list calculations
                if (m.GetDropdownOptions != null)
                {
                    // The options come from the project's reference data store. Two options "A"
                    // and "B" become the list source "A,B". With no options, the cell is shaded as
                    // not editable.
                    var options = m.GetDropdownOptions.Invoke(segment, (ModelContext as IProjectContext).ReferenceDataStore);

                    cell.Data = new FormattedText((value == null ? null : value.ToString()) ?? string.Empty);
                    cell.Validation.ShowDropdownList = true;
                    cell.Validation.ShowError = false;
                    cell.Validation.Type = ValidationType.List;

                    if (options != null && options.Any())
                    {
                        cell.Validation.First = String.Join(",", options);
                    }
                    else
                    {
                        cell.Validation.First = String.Empty;
                        SetIsEditableColor(cell, false, m);
                    }

                }

                // This is a default cell value setter. The other dropdown populator inferes 
                // the cell value when it is a dropdown.
                if (value is string)
                {
                    // Unlike AddCircuitRow, an empty string also gets the apostrophe here. A null
                    // value is written as null.
                    if (!((string)value).StartsWith("'"))
                    {

                        workSheet.Cells[colIndex, rowIndex].Data = ("'" + (string)value);
                    }
                    else
                    {
                        workSheet.Cells[colIndex, rowIndex].Data = ((string)value);
                    }
                }
                else
                {
                    workSheet.Cells[colIndex, rowIndex].Data = value;
                }

                // Validate the data in the cell 
                if (m.IsEditable != null)
                {
                    SetIsEditableColor(cell, m.IsEditable.Invoke(segment, m), m);
                }

                if (Loaded)
                {
                    // Column widths are adjusted only after the control has loaded, not during the
                    // first fill.
                    SetColumnWidth(m, cell.Value?.ToString() ?? string.Empty);
                }

                IsUpdating = false;
            }
        }

        /// <summary>
        /// White background with black text marks an editable cell, and grey with dark grey text
        /// marks a read-only one. The text colour is left alone when the column has its own colour
        /// selector. All four borders are light grey in both cases.
        /// </summary>
        private static void SetIsEditableColor(Cell cell, bool isEditable, CompuTraceEntityColumnMetadata metadata)
        {
            cell.Style.Background = isEditable ? WHITE_BRUSH : GREY_BRUSH;

            // Don't overwrite the custom text color
            if (metadata.TextColorSelector == null)
                cell.Style.TextColor = isEditable ? BLACK : DARK_GREY;
            cell.Style.BorderBottomColor = LIGHT_GREY;
            cell.Style.BorderLeftColor = LIGHT_GREY;
            cell.Style.BorderTopColor = LIGHT_GREY;
            cell.Style.BorderRightColor = LIGHT_GREY;
        }

        /// <summary>
        /// Finds the next row index that has a segment, since even new, unsegmented circuits will set their
        /// row tag to a segment
        /// </summary>
        /// <returns>Next empty row index</returns>
        private int NextEmptyRow()
        {
            var workSheet = this.m_workbookView.ActiveWorksheet;
            var rowCount = workSheet.Rows.Count;
            var nextRowIndex = -1;

            // Scans from the bottom up, so the result is one past the last segment row even if
            // untagged rows sit between segment rows. If no row has a segment, it returns 0.
            for (var i = rowCount - 1; i >= 0; i--)
            {
                var row = workSheet.Rows[i];
                if (row.Tag is Segment)
                {
                    nextRowIndex = row.Index;
                    break;
                }
            }

            return nextRowIndex + 1;
        }

        private bool IsEmptyRow(int rowIndex)
        {
            // A row counts as empty when its Tag is null or the boolean false. Any other tag, such
            // as a Segment or true, makes it not empty, because "as bool?" gives null for non-bool
            // tags and that null becomes true.
            return m_workbookView.ActiveWorksheet.Rows[rowIndex].Tag == null || !((m_workbookView.ActiveWorksheet.Rows[rowIndex].Tag as bool?) ?? true);
        }

        /// <summary>
        /// Perform update operation on the Circuit object associated with the actionable cell
        /// </summary>
        /// <param name="cell">The cell which was edited by the user</param>
        /// <param name="value">The updated data inside the cell</param>
        /// <param name="prevValue">The value of the cell before editing</param>
        private void SetCellValue(Cell cell, object value, object prevValue)
        {
            var worksheet = cell.Worksheet;
            var circuitRow = worksheet.Rows[cell.Row];
            var columnId = cell.Column;

            Circuit newCircuit = null;

            var newValue = value == null ? null : value.ToString();
            Segment newSegment = null;
            var segment = circuitRow.Tag as Segment;

            var columnMeta = worksheet.Columns[columnId].Tag as CompuTraceEntityColumnMetadata;
            if (columnMeta == null)
                return;

            // A row without a segment accepts only a non-blank value in an empty row. Anything
            // else is dropped without touching the model.
            if (segment == null)
            {
                // This must be a new row
                if (IsEmptyRow(cell.Row) && !String.IsNullOrWhiteSpace(newValue))
                {


                    // Typing in a segment column splices a new segment after the nearest segment
                    // row above, and the edit then applies to that new segment. This needs some
                    // row above to hold a segment; otherwise the edit is ignored.
                    if (columnMeta.GetGrouping() == ColumnGroup.Segment)
                    {
                        //  Need to pull out the prceeding segment and insert a new one after it

                        for (int y = cell.Row; y >= 0; y--)
                        {
                            var row = worksheet.Rows[y];
                            var seg = row.Tag != null ? row.Tag as Segment : null;
                            if (seg != null)
                            {
                                newSegment = seg;
                                break;
                            }
                        }


                        if (newSegment == null)
                            return;

                        AddSegmentInsertSplice(newSegment);
                        var index = newSegment.Connection.Segments.IndexOf(newSegment);
                        // The edit applies only if the splice put a segment right after the found
                        // one in its connection. Otherwise nothing is set.
                        if (index < 0 || index + 1 >= newSegment.Connection.Segments.Count)
                            return;
                        segment = newSegment.Connection.Segments[index + 1];
                    }
                    else
                    {

                        // The flag is set only around CreateCircuit. While it is set,
                        // AddCircuitRow fills existing rows without inserting new ones.
                        InlineAdding = true;

                        newCircuit = ModelContext.CreateCircuit(false);
                        InlineAdding = false;


                        segment = newCircuit.Segments.First();

                        if (columnMeta.PropertyName.ToString() == "CircuitName")
                        {
                            // The trimmed name is applied only when no circuit in the project
                            // already has it; otherwise the new circuit keeps its default name.
                            var parsedCircuitName = cell.Value.ToString().Trim();
                            if (!ModelContext.ProjectDataStore.Project.Circuits.Select(c => c.CircuitName).Any(cn => cn == parsedCircuitName))
                            {
                                newCircuit.CircuitName = parsedCircuitName;
                            }
                        }

                        // Recurse
                        SetCellValue(cell, null, cell.Value);
                    }
                }
                else
                {
                    return;
                }
            }

            var result = columnMeta.SetValue(segment, newValue, ModelContext);
            // A null result rejects the edit. The previous data is written back with IsUpdating
            // raised, so CellChanged ignores that write, and the circuit's rows are drawn again
            // from the model.
            if (result == null)
            {
                IsUpdating = true;
                cell.Data = prevValue;
                IsUpdating = false;

                UpdateGridViewCircuit(m_workbookView.ActiveWorksheet, segment.Circuit);
                return;
            }

            // A result that is not valid keeps the typed value and shows the error as a cell
            // annotation. A valid result clears any earlier annotation.
            if (result.IsValid == false)
            {
                cell.SetAnnotation(result.ErrorMessage);
            }
            else
            {
                cell.RemoveAnnotation();
            }
        }

        private int? GetRowIndexBySegment(Segment segment)
        {
            // Matches the row Tag to the segment by reference; returns null if no row holds the
            // segment.
            return m_workbookView.ActiveWorksheet.Rows.FirstOrDefault(r => r.Tag == segment)?.Index;
        }

        #endregion Cell Methods

        #region Event Handlers

        private void ProjectSpreadsheet_CellChanging(object sender, CellValidationEventArgs e)
        {
            var segment = e.Cell.Worksheet.Rows[e.Cell.Row].Tag as Segment;
            var meta = e.Cell.Worksheet.Columns[e.Cell.Column].Tag as CompuTraceEntityColumnMetadata;
            if (meta == null)
                return;
            var propName = meta.PropertyName;

            // The edit is cancelled when IsEditable returns false. Rows without a segment, and
            // columns without an IsEditable delegate, stay editable.
            if (meta.IsEditable != null && segment != null)
            {
                e.Cancel = !meta.IsEditable.Invoke(segment, meta);
            }
        }

        private void m_workbookView_ObjectModified(object sender, ObjectInteractionEventArgs e)
        {
        }

        private void M_workbookView_ActiveCellChanged(object sender, EventArgs e)
        {
            var workSheet = this.m_workbookView.ActiveWorksheet;
            var cell = this.m_workbookView.ActiveCell;
            var segment = workSheet.Rows[cell.Row].Tag as Segment;
            // A row without a segment passes null, so selecting an empty row clears the active
            // segment.
            ModelContext.ChangeActiveSegment(segment);
            var column = workSheet.Columns[cell.Column].Tag as CompuTraceEntityColumnMetadata;
        }

        private void ProjectSpreadsheet_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Writes made by code while IsUpdating is set are not sent back to the model; only
            // user edits reach SetCellValue.
            if (IsUpdating)
                return;

            SetCellValue(e.Cell, e.NewData, e.OldData);

            var column = this.m_workbookView.ActiveWorksheet.Columns[e.Cell.Column];
            var meta = column.Tag as CompuTraceEntityColumnMetadata;

        }

        private void ProjectSpreadsheet_CellsCleared(object sender, EventArgs e)
        {
            Worksheet worksheet = m_workbookView.ActiveWorksheet;

            CellRange range = m_workbookView.Selection.Range;
            // Right minus Left is one less than the number of selected columns. So a clear
            // covering more columns than there are metadata entries (for 20 entries, Left 0 and
            // Right 20) deletes whole circuits. A narrower clear blanks each cell through
            // SetCellValue.
            if (range.Right - range.Left >= _columns.Count)
            {
                DeleteCircuitsInSelection(worksheet, range);
            }
            else
            {
                for (int y = range.Top; y <= range.Bottom; y++)
                {
                    for (int x = range.Left; x <= range.Right; x++)
                    {
                        Cell cell = worksheet.Cells[x, y];
                        SetCellValue(cell, null, cell.Value);
                    }
                }



            }
        }

        private void DeleteCircuitsInSelection(Worksheet worksheet, CellRange selection)
        {
            var circuits = new List<Circuit>();
            for (int y = selection.Top; y <= selection.Bottom; y++)
            {
                var segment = worksheet.Rows[y].Tag as Segment;
                if (segment != null)
                {
                    circuits.Add(segment.Circuit);
                }
            }

            // Distinct keeps a circuit that spans several selected rows from being deleted more
            // than once.
            circuits.Distinct().ForEach(c => ModelContext.DeleteCircuit(c));
        }

        private void ProjectSpreadsheet_OnColumnVisibilityChanged()
        {
            ColumnCollection columns = this.m_workbookView.ActiveWorksheet.Columns;
            Worksheet worksheet = this.m_workbookView.ActiveWorksheet;
            try
            {
                // BeginInit comes before the Loaded check, so the EndInit in finally is always
                // paired with it, even on the early return.
                worksheet.BeginInit();
                if (!Loaded)
                    return;

                _columns.ForEach(metadata =>
                {
                    var column = columns.FirstOrDefault(c => c.Tag == metadata);
                    if (column != null)
                    {
                        // A column that becomes visible is refreshed and resized, because hidden
                        // columns were skipped when rows were filled.
                        column.IsHidden = !metadata.IsVisible;
                        if (column.IsHidden == false)
                        {
                            RefreshColumn(worksheet, column);
                            SetColumnWidth(metadata, null);
                        }
                    }
                });
            }
            finally
            {
                worksheet.EndInit();
            }
        }

        #endregion Event Handlers

        #region Cell Context Menu
        private void M_workbookView_CellClicked(object sender, CellMouseEventArgs e)
        {
            /*
            If the right mouse button was clicked then open a context menu.
            */
            if (e.Button == MouseButtons.Right)
            {
                var cell = e.Cell;
                var workSheet = cell.Worksheet;
                // The clicked cell, the selection and the segments of the selected rows are stored
                // here. The menu's Opening and Click handlers use them. Rows without a segment add
                // nothing to the list.
                ContextMenuCell = cell;

                ContextMenuSegments = new List<Segment>();
                ContextMenuSelection = m_workbookView.Selection;
                for (var y = ContextMenuSelection.Top; y <= ContextMenuSelection.Bottom; y++)
                {
                    var segment = workSheet.Rows[y].Tag as Segment;
                    if (segment != null)
                        ContextMenuSegments.Add(segment);
                }

                cellContextMenu.Show(m_workbookView, e.X, e.Y);
            }
        }

        private void M_workbookView_RowClicked(object sender, RowMouseEventArgs e)
        {
            /*
            If the right mouse button was clicked then open a context menu.
            */
            if (e.Button == MouseButtons.Right)
            {
                // A row-header click uses the row's first cell and an empty segment list. With no
                // segments, Opening enables adding a circuit but none of the single-segment items.
                ContextMenuCell = m_workbookView.ActiveWorksheet.Cells[0, e.Row.Index];

                ContextMenuSegments = new List<Segment>();
                ContextMenuSelection = m_workbookView.Selection;
                cellContextMenu.Show(m_workbookView, e.X, e.Y);
            }
        }

        /*
        This function is executed when the context menu of a cell is opening.
        */
        private void CellContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // With no stored selection, the menu does not open.
            if (ContextMenuSelection == null)
            {
                e.Cancel = true;
            }
            else
            {
                var segCount = ContextMenuSegments.Any();
                // Inverted as we want to have an add option for empty rows/columns also
                bool noCircs = !segCount;
                var singleSeg = ContextMenuSegments.Count == 1;
                var multiSeg = segCount;

                // Calculating power points needs an active connection with exactly one segment.
                calculatePowerPointContextMenuItem.Enabled = this.ModelContext.Connection != null ? this.ModelContext.Connection.Segments.Count == 1 : false;

                addCircuitContextMenuItem.Enabled = singleSeg || noCircs;
                addSegmentContextMenuItem.Enabled = singleSeg;
                designCircuitContextMenuItem.Enabled = multiSeg;
                deleteCircuitContextMenuItem.Enabled = singleSeg;
                deleteSegmentContextMenuItem.Enabled = singleSeg;
                // Claiming is offered only when there is a current circuit and the current user
                // does not own it.
                claimCircuitToolStripMenuItem.Enabled = this.ModelContext.Circuit != null ? !this.ModelContext.Circuit.IsOwnedByUser(ModelContext.CurrentUser) : false;
            }
        }

        /*
        This function is executed when the context menu of a cell is closing.
        */
        private void CellContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {

        }

        /*
        This function is executed when the add circuit-related context menu item is clicked.
        */
        private void AddCircuitContextMenuItem_Click(object sender, EventArgs e)
        {
            // Creates a circuit and writes its rows at the clicked row. AddCircuitRow inserts rows
            // only if none already hold that circuit's segments. IsUpdating keeps those writes
            // from coming back as edits.
            var worksheet = ContextMenuCell.Worksheet;
            var circuitRow = ContextMenuCell.Row;

            IsUpdating = true;
            var newCircuit = ModelContext.CreateCircuit(false);

            AddCircuitRow(worksheet, newCircuit, circuitRow, true);
            IsUpdating = false;

        }

        /*
        This function is executed when the add segment-related context menu item is clicked.
        */
        private void AddSegmentContextMenuItem_Click(object sender, EventArgs e)
        {
            var worksheet = ContextMenuCell.Worksheet;
            var row = ContextMenuCell.Row;


            IsUpdating = true;
            // Only a row that holds a segment can take a new one; other rows do nothing.
            var segment = worksheet.Rows[row].Tag as Segment;
            if (segment != null)
            {
                AddSegmentInsertSplice(segment);
            }
            IsUpdating = false;

        }

        /// <summary>
        /// Makes the segment active, then asks the SegmentDesignerPane inside the MainDesignForm
        /// for an InsertSplice on a selection of just that segment, with no nodes. Under any other
        /// parent form, or with no pane, only the activation happens. SetCellValue depends on the
        /// new segment coming right after this one in its connection.
        /// </summary>
        private void AddSegmentInsertSplice(Segment segment)
        {

            ModelContext.ChangeActiveSegment(segment);
            var segs = new List<Segment>();
            segs.Add(segment);



            var parent = this.ParentForm as MainDesignForm;
            SegmentDesignerPane designerPane = null;
            if (parent != null)
            {
                designerPane = parent.Controls.GetChildrenOfType<SegmentDesignerPane>().FirstOrDefault(); ;
                if (designerPane != null)
                {
                    var circuitSelection = CircuitSelection.CreateFromSelectedNodesAndSegments(new List<Node>(), segs);
                    designerPane.ApplySingleSegmentTransformation(circuitSelection, OperationType.InsertSplice);
                }
            }
        }

        private void DesignCircuitContextMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuSegments == null || ContextMenuSegments.Count == 0)
                return;

            // Each distinct circuit among the stored segments is designed once, inside
            // ControlUtilities.SafeUseWaitCursor.
            ControlUtilities.SafeUseWaitCursor(this, () =>
            {
                ContextMenuSegments.Select(s => s.Circuit).Distinct()
                    .ForEach(c =>
                    {
                        ModelContext.Physics.DesignCircuit(c);
                    });
            });
        }


        private void DeleteCircuitContextMenuItem_Click(object sender, EventArgs e)
        {
            // A circuit covered by several selected rows is deleted only once.
            ContextMenuSegments.Select(s => s.Circuit).Distinct().ForEach(c =>
            {
                ModelContext.DeleteCircuit(c);
            });
        }

        private void DeleteSegmentContextMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void calculatePowerPointContextMenuItem_Click(object sender, EventArgs e)
        {
            var parent = this.ParentForm as MainDesignForm;
            if (parent != null)
            {
                // Acts on the model context's current circuit, not on the stored selection, and
                // only when the parent is a MainDesignForm.
                parent.CalculatePowerPoints(this.ModelContext.Circuit);
            }
        }

        private void claimCircuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ModelContext.ClaimCurrentCircuit();
            var circuit = ModelContext.Circuit;
            // After claiming, the first segment of the current circuit becomes active, or null if
            // it has no segments. Deselecting first lets the panels rebind to the claimed circuit,
            // which is already the active one.
            ModelContext.ChangeActiveSegment((Segment)null);
            ModelContext.ChangeActiveSegment(circuit.Segments.FirstOrDefault());
        }
        #endregion Cell Context Menu

        #region Public Methods

        /// <summary>
        /// Sets the visibility of the columns, matched by title.
        /// </summary>
        public static void SetColumnVisibility(IEnumerable<ColumnVisibility> columns)
        {
            // Matches the shared metadata by title and takes the first match. The change affects
            // every instance, because the metadata and the event are static.
            columns.ForEach(column =>
                        _columns.FirstOrDefault(c => c.Title == column.Title).IsVisible = column.IsVisible);

            if (OnColumnVisibilityChanged != null)
            {
                OnColumnVisibilityChanged();
            }
        }

        public static IEnumerable<ColumnVisibility> GetColumnVisibility()
        {
            // Read-only columns are left out. The result is lazy, so it reflects the visibility
            // when it is enumerated.
            return _columns.Where(metadata => !metadata.IsReadOnly).Select(metadata => new ColumnVisibility()
            {
                Title = metadata.Title,
                IsVisible = metadata.IsVisible,
                Grouping = metadata.GetGrouping()
            });
        }


        #endregion Public Methods

        #region Disposal
        /// <summary>
        /// Disposes the components container when disposing, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
