/*
 * Handles user interaction with the main form's spreadsheet view: row drags on the circuits sheet,
 * in-place cell editing, and keyboard shortcuts for clearing, cutting, pasting and saving. The
 * edit events form a cycle. Starting may cancel the edit, Started suspends key-down handling and
 * shows the text without leading apostrophes, Ending validates or restores the typed text, and
 * Ended resumes key-down handling. Main_KeyDown acts only while the spreadsheet view has focus,
 * and it wraps bulk clearing in beginInit/endInit and a suspension of the cell-changed handler. It
 * then revalidates the affected range and refreshes the combo box and column widths, and for a
 * paste it sizes that range from the clipboard's tab-and-newline grid.
 */
using MindFusion.Spreadsheet;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main
    {

        //////////////////////////////////////////////////
        // Events

        //////////////////////////////////////////////////
        // Events - workbookView1

        private void workbookView1_RowsMoved(object sender, RowRangeEventArgs e)
        {
            // Row drags are handled only in hardware view mode and only on the circuits sheet; in
            // any other case the event does nothing here.
            if (currentViewMode == "hardwareViewToolStripButton")
            {
                if (workbookView1.ActiveWorksheet == circuitsWorksheet)
                {
                    // The drop position is one past the range's top row. Example: draggedFromIndex
                    // 5 with Top 1 gives toIndex 2, so the first branch runs; draggedFromIndex 1
                    // with Top 4 gives toIndex 5, and the else branch runs, as it also does when
                    // the two indexes are equal.
                    int toIndex = e.RowRange.Top + 1;
                    if (draggedFromIndex > toIndex)
                    {
                        // In this branch the move arguments are offset by one, and the CAN address
                        // values are then exchanged between rows draggedFromIndex and toIndex - 1,
                        // which are rows 5 and 1 in the first example.
                        circuitsWorksheet.Rows.Move(toIndex, draggedFromIndex + 1);

                        // Both rows' values are read before any write so the exchange loses
                        // neither; Data?.ToString() turns empty cells into null and writes every
                        // value back as a string.
                        var circuitCANAddressCell1Value = circuitsWorksheet.Cells[circuitCANAddressColumn, draggedFromIndex].Data?.ToString();
                        var circuitCANSubAddressCell1Value = circuitsWorksheet.Cells[circuitCANSubAddressColumn, draggedFromIndex].Data?.ToString();

                        var circuitCANAddressCell2Value = circuitsWorksheet.Cells[circuitCANAddressColumn, toIndex - 1].Data?.ToString();
                        var circuitCANSubAddressCell2Value = circuitsWorksheet.Cells[circuitCANSubAddressColumn, toIndex - 1].Data?.ToString();

                        circuitsWorksheet.Cells[circuitCANAddressColumn, draggedFromIndex].Data = circuitCANAddressCell2Value;
                        circuitsWorksheet.Cells[circuitCANAddressColumn, toIndex - 1].Data = circuitCANAddressCell1Value;
                        circuitsWorksheet.Cells[circuitCANSubAddressColumn, draggedFromIndex].Data = circuitCANSubAddressCell2Value;
                        circuitsWorksheet.Cells[circuitCANSubAddressColumn, toIndex - 1].Data = circuitCANSubAddressCell1Value;

                        // Puts the active cell in the first column of the row at the drop
                        // position.
                        workbookView1.ActiveCell = circuitsWorksheet.Cells[0, toIndex - 1];
                    }
                    else
                    {
                        // In this branch there is no offset, and the address exchange is between
                        // rows draggedFromIndex and toIndex.
                        circuitsWorksheet.Rows.Move(toIndex, draggedFromIndex);

                        var circuitCANAddressCell1Value = circuitsWorksheet.Cells[circuitCANAddressColumn, draggedFromIndex].Data?.ToString();
                        var circuitCANSubAddressCell1Value = circuitsWorksheet.Cells[circuitCANSubAddressColumn, draggedFromIndex].Data?.ToString();

                        var circuitCANAddressCell2Value = circuitsWorksheet.Cells[circuitCANAddressColumn, toIndex].Data?.ToString();
                        var circuitCANSubAddressCell2Value = circuitsWorksheet.Cells[circuitCANSubAddressColumn, toIndex].Data?.ToString();

                        circuitsWorksheet.Cells[circuitCANAddressColumn, draggedFromIndex].Data = circuitCANAddressCell2Value;
                        circuitsWorksheet.Cells[circuitCANAddressColumn, toIndex].Data = circuitCANAddressCell1Value;
                        circuitsWorksheet.Cells[circuitCANSubAddressColumn, draggedFromIndex].Data = circuitCANSubAddressCell2Value;
                        circuitsWorksheet.Cells[circuitCANSubAddressColumn, toIndex].Data = circuitCANSubAddressCell1Value;

                        workbookView1.ActiveCell = circuitsWorksheet.Cells[0, toIndex];
                    }

                    // Runs after the exchange and after the active cell is moved, so it sees the
                    // final state of both.
                    updateActiveRow();
                }
            }
        }

        private void workbookView1_InplaceEditStarting(object sender, InplaceEditValidationEventArgs e)
        {
            // Cancels the edit when any of the three read-only checks holds, or when the cell
            // belongs to a disabled circuit; on a disabled circuit the enabled column is the only
            // one left editable, so the circuit can be switched back on.
            var activeCell = workbookView1.ActiveCell;
            if ((isCircuitDisabled(activeCell) && !isCircuitEnabledColumn(activeCell)) || isCellReadOnly(activeCell) || isCellReadOnlyWhenDataValid(activeCell) || !isInPlaceEditEnabled(activeCell))
            {
                e.Cancel = true;
            }
        }

        private void workbookView1_InplaceEditStarted(object sender, InplaceEditEventArgs e)
        {
            // Key-down handling stays suspended for the duration of the edit;
            // workbookView1_InplaceEditEnded resumes it.
            suspendKeyDownEventHandler(true);

            // The editor shows the text with leading apostrophes stripped;
            // workbookView1_InplaceEditEnding puts one back for cells that keep leading zeros.
            e.EditControl.Text = removeApostrophe(e.Item.GetTextToEdit());
        }

        private void workbookView1_InplaceEditEnding(object sender, InplaceEditValidationEventArgs e)
        {
            var cell = (Cell)e.Item;

            // Edits on a disabled circuit's cells are discarded by restoring the cell's own text,
            // which matches the rule in workbookView1_InplaceEditStarting.
            if (isCircuitDisabled(cell) && !isCircuitEnabledColumn(cell))
            {
                e.EditControl.Text = e.Item.GetTextToEdit();
            }
            else
            {
                if (cell.Worksheet == devicesWorksheet && cell.Column == deviceCANAddressColumn)
                {
                    // Device CAN addresses must parse as an int. Non-numeric input is reverted
                    // silently, while a number that isDeviceCANAddressAvailable rejects for the
                    // edited row is reverted after an error message.
                    if (int.TryParse(e.EditControl.Text, out var address))
                    {
                        if (!isDeviceCANAddressAvailable(address, cell.Row))
                        {
                            MessageBox.Show(Properties.Resources.addressNotAvailableErrorMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.EditControl.Text = e.Item.GetTextToEdit();
                        }
                    }
                    else
                    {
                        e.EditControl.Text = e.Item.GetTextToEdit();
                    }
                }
                else
                {
                    // Example: typing 007 in such a cell stores '007, so the leading zeros are
                    // kept as text.
                    if (cellRetainLeadingZeros(cell))
                    {
                        e.EditControl.Text = prependApostrophe(e.EditControl.Text);
                    }
                }
            }
        }
        
        private void workbookView1_InplaceEditEnded(object sender, InplaceEditEventArgs e)
        {
            suspendKeyDownEventHandler(false);
        }

        private string prependApostrophe(string data)
        {
            // Existing apostrophes are removed first so the result has exactly one; "''12" becomes
            // "'12", and null becomes "'".
            return "'" + removeApostrophe(data);
        }

        private string removeApostrophe(string data)
        {
            // Removes every leading apostrophe, not just one, and passes null through as null.
            return data?.TrimStart('\'');
        }

        private int getClipboardDataWidth()
        {
            // Counts the tab-separated fields on the first line after leading and trailing CR/LF
            // are trimmed. Example: "a\tb\tc\r\nd\te\r\n" gives 3. Blank clipboard text still
            // gives 1, because splitting an empty string yields one empty element.
            return Clipboard.GetText()
                .Trim(new char[] { '\r', '\n' })
                .Split(new string[] { Environment.NewLine }, StringSplitOptions.None)
                    .ToList()
                    .First()
                    .Split('\t')
                    .ToList()
                    .Count;
        }

        private int getClipboardDataHeight()
        {
            // Counts lines after trimming, so a trailing newline adds no empty row; the example
            // above gives 2. Blank lines inside the text still count.
            return Clipboard.GetText()
                .Trim(new char[] { '\r', '\n' })
                .Split(new string[] { Environment.NewLine }, StringSplitOptions.None)
                    .ToList()
                    .Count;
        }

        //////////////////////////////////////////////////
        // Events - Main

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts are handled only while the spreadsheet view is the active control and has
            // a selection.
            if (((Form)sender).ActiveControl == workbookView1)
            {
                var workbookViewSelectionRange = workbookView1.Selection.Range;
                if (workbookViewSelectionRange != null)
                {
                    bool isControlX = e.Control && e.KeyCode == Keys.X;

                    // CTRL + X, DELETE, BACKSPACE
                    if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) || isControlX)
                    {
                        cursorWait();

                        bool? allowDeleteOfIsosCell = null;
                        bool? allowDeleteOfControlRTDsCell = null;
                        if (isControlX)
                        {
                            // Cut first copies the selection to the clipboard, then runs the same
                            // clearing as Delete and Backspace.
                            workbookView1.Copy();
                        }

                        bool isDeleted = false;

                        // The selection is copied to a list so the set of cells to visit is fixed
                        // before any of them change.
                        var workbookViewSelectionRangeCellsCopy = workbookViewSelectionRange.ToList();

                        var worksheet = workbookViewSelectionRange.Validation.Worksheet;

                        // Both calls are undone right after the loop, so validation runs once over
                        // the whole selection rather than per cleared cell.
                        beginInit();
                        suspendOnCellChangedEventHandler(true);

                        foreach (Cell cell in workbookViewSelectionRangeCellsCopy)
                        {
                            // For the ISOs column on the circuits sheet, the user is asked once
                            // per key press. The first answer is kept in allowDeleteOfIsosCell and
                            // applies to every later ISOs cell in the selection. A No skips the
                            // cell entirely, including the general clearing below.
                            if (cell.Column == ISOsColumn && workbookView1.ActiveWorksheet == circuitsWorksheet)
                            {
                                if (allowDeleteOfIsosCell == null)
                                {
                                    if (MessageBox.Show(Properties.Resources.removeImagesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        allowDeleteOfIsosCell = true;
                                    }
                                    else
                                    {
                                        allowDeleteOfIsosCell = false;
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (allowDeleteOfIsosCell == false)
                                    {
                                        continue;
                                    }
                                }

                                int circuitID = getIDByRow(circuitsWorksheet, cell.Row);
                                // Images are removed for the circuit ID read from the cell's row,
                                // and the cell then still goes through the general clearing rule
                                // below.
                                removeImages(circuitID, false);
                                isDeleted = true;
                            }

                            // Control RTDs follow the same ask-once rule with their own answer; a
                            // Yes empties that circuit's entry in controlRTDs and clears the cell.
                            if (cell.Column == controlRTDsColumn && workbookView1.ActiveWorksheet == circuitsWorksheet)
                            {
                                if (allowDeleteOfControlRTDsCell == null)
                                {
                                    if (MessageBox.Show(Properties.Resources.removeControlRTDsQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        allowDeleteOfControlRTDsCell = true;
                                    }
                                    else
                                    {
                                        allowDeleteOfControlRTDsCell = false;
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (allowDeleteOfControlRTDsCell == false)
                                    {
                                        continue;
                                    }
                                }

                                int circuitID = getIDByRow(circuitsWorksheet, cell.Row);
                                controlRTDs[circuitID].Clear();
                                cell.Data = null;
                                isDeleted = true;
                            }

                            bool isCellReadOnlyAllowed = isCellReadOnly(cell);
                            bool isColumnClearingDisabledAllowed = isColumnClearingDisabled(cell);
                            bool isCircuitDisabledAllowed = isCircuitDisabled(cell);
                            bool isColumnInDesignerViewAllowed = (currentViewMode == "designerViewToolStripButton" && isColumnInDesignerView(cell.Column)) || (currentViewMode == "hardwareViewToolStripButton" && isColumnInHardwareView(worksheet, cell.Column));
                            bool isCircuitEnabledColumnAllowed = cell.Column == circuitEnabledColumn;
                            bool isTripOnHighTemperatureAllowed = cell.Column == tripOnHighTemperatureColumn;
                            bool isTripOnHighCurrentColumnAllowed = cell.Column == tripOnHighCurrentColumn;
                            bool isTripOnHighGroundCurrentColumnAllowed = cell.Column == tripOnHighGroundCurrentColumn;
                            bool isRelayTypeAllowed = cell.Column == relayTypeColumn;
                            bool isSensingTypeAllowed = cell.Column == sensingTypeColumn;
                            bool isControlTypeAllowed = cell.Column == controlTypeColumn;
                            bool isIOMForceOnAllowed = cell.Column == IOMForceOnColumn;
                            bool isIOMLoadShedAllowed = cell.Column == IOMLoadShedColumn;

                            // A cell is cleared only if none of the three read-only checks holds,
                            // its column is shown in the current view mode, and it is not one of
                            // the listed columns (enabled flag, trip flags, type columns, IOM
                            // columns). Each flag named Allowed is true when its condition holds
                            // for this cell.
                            if (!(isCellReadOnlyAllowed || isColumnClearingDisabledAllowed || isCircuitDisabledAllowed) && isColumnInDesignerViewAllowed && !(isCircuitEnabledColumnAllowed || isTripOnHighTemperatureAllowed || isTripOnHighCurrentColumnAllowed || isTripOnHighGroundCurrentColumnAllowed || isRelayTypeAllowed || isSensingTypeAllowed || isControlTypeAllowed || isIOMForceOnAllowed || isIOMLoadShedAllowed))
                            {
                                cell.Data = null;
                                isDeleted = true;
                            }
                        }

                        endInit();
                        suspendOnCellChangedEventHandler(false);

                        // Validation covers the whole original selection, including cells that
                        // were left unchanged.
                        validateCellRange(workbookViewSelectionRange);
                        setCellComboBox(workbookView1.ActiveCell);
                        ResizeColumnsWidth(worksheet);

                        cursorDefault();
                        // Only a cleared cell marks the form changed; clearing nothing leaves
                        // the mark as it was.
                        if (isDeleted)
                            setFormChangeStatus(true);
                        // Marks the key as handled so no KeyPress event follows.
                        e.SuppressKeyPress = true;
                    }
                    // CTRL+SHIFT+S
                    else if (e.Control && e.Shift && e.KeyCode == Keys.S)
                    {
                        // Ctrl+Shift+S is tested before Ctrl+S because the Ctrl+S test would also
                        // match while Shift is held; it passes true to saveConfigFile.
                        saveConfigFile(true);
                        e.SuppressKeyPress = true;
                    }
                    // CTRL+S
                    else if (e.Control && e.KeyCode == Keys.S)
                    {
                        // Ctrl+S saves only when the form is marked changed, but the key is
                        // consumed either way.
                        if (isFormChanged)
                        {
                            saveConfigFile(false);
                        }
                        e.SuppressKeyPress = true;
                    }
                    else if (e.Control && e.KeyCode == Keys.V)
                    {
                        cursorWait();

                        bool pasted = false;

                        var worksheet = workbookView1.ActiveWorksheet;
                        try
                        {
                            // isPasting is set only around the Paste call. An exception is shown
                            // to the user and leaves pasted false, and the flag is cleared on both
                            // paths.
                            isPasting = true;
                            workbookView1.Paste();
                            pasted = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        isPasting = false;

                        // When the clipboard holds nothing but line breaks, the handler returns
                        // here, before range validation and resizing.
                        if (string.IsNullOrEmpty(Clipboard.GetText().Trim(new char[] { '\r', '\n' })))
                        {
                            return;
                        }

                        var clipboardDataWidth = getClipboardDataWidth();
                        var clipboardDataHeight = getClipboardDataHeight();
                        // The selection was captured before pasting, so these sizes describe the
                        // target the user chose. They are doubles so the division below is not
                        // truncated.
                        double activeCellRangeWidth = workbookViewSelectionRange.Right - workbookViewSelectionRange.Left + 1;
                        double activeCellRangeHeight = workbookViewSelectionRange.Bottom - workbookViewSelectionRange.Top + 1;
                        // Each size is rounded up to a whole multiple of the clipboard grid.
                        // Example: a 5-column selection and 2-column clipboard give Ceiling(2.5) *
                        // 2 = 6 columns; a single selected cell with 3x4 clipboard data gives a
                        // 3x4 range from the selection's top-left.
                        var widthMultiple = (int)Math.Ceiling(activeCellRangeWidth / clipboardDataWidth) * clipboardDataWidth;
                        var heightMultiple = (int)Math.Ceiling(activeCellRangeHeight / clipboardDataHeight) * clipboardDataHeight;
                        var cellRange = worksheet.CellRanges[workbookViewSelectionRange.Left, workbookViewSelectionRange.Top, workbookViewSelectionRange.Left + widthMultiple - 1, workbookViewSelectionRange.Top + heightMultiple - 1];

                        validateCellRange(cellRange);
                        setCellComboBox(workbookView1.ActiveCell);

                        ResizeColumnsWidth(worksheet);

                        cursorDefault();
                        // The form change mark takes the paste outcome, so a failed paste passes
                        // false.
                        setFormChangeStatus(pasted);
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }

        private void workbookView1_ColumnsResizing(object sender, ColumnRangeResizingEventArgs e)
        {
            // Users cannot resize columns by dragging; widths are set through ResizeColumnsWidth.
            e.Allow = false;
        }

        private void workbookView1_RowsResizing(object sender, RowRangeResizingEventArgs e)
        {
            // Row heights cannot be changed by dragging either.
            e.Allow = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's component container only on an explicit dispose, not from a
            // finalizer, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
