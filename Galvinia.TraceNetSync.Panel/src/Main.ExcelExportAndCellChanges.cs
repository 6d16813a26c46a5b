/*
 * Fills a bundled Excel template with the current controller settings and saves it under a
 * user-chosen path, then opens the saved file. It also checks every edit made in the on-screen
 * workbook and either accepts it or writes the old value back. The rest of the file holds lookups
 * keyed by worksheet name, tracking of the last active row and column per sheet, switching between
 * the designer, hardware and networking views, and the menu handlers. Several helpers
 * (beginInit/endInit, the suspend* pairs) have to be called in matched pairs so that writes made
 * by code do not re-enter the cell-change handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Spreadsheet;
using Galvinia.TraceNetSync.Panel.Properties;
using static Galvinia.TraceNetSync.Panel.Constants;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs the export from start to finish: asks for a target path, writes the embedded
        /// template to a temp file, opens it, fills it with the mapped settings, trims unused
        /// circuit sheets, saves, cleans up and launches the saved workbook.
        /// </summary>
        private void exportExcelToolStripItem_Click(object sender, EventArgs e)
        {
            // Set only after SaveAs succeeds, so the file is opened at the end only when something
            // was actually written.
            bool isSaved = false;

            string fileToSaveAs = showSaveDialog("Excel Workbook(*.xlsx) | *.xlsx",
                "untitled",
                ".xlsx"
            );

            // An empty string from showSaveDialog ends the export before any temp file is created
            // or the cursor changes.
            if (fileToSaveAs == String.Empty)
                return;

            // The template lives in the assembly's resources, so it is copied to a temp file to
            // give the Excel wrapper a path to open; that copy is deleted once the workbook is
            // closed.
            string excelTemplateFile = System.IO.Path.GetTempFileName();
            File.WriteAllBytes(excelTemplateFile, Properties.Resources.ExportTemplate);

            if (!isFileValid(excelTemplateFile, true))
                return;
            
            cursorWait();

            #region Single load
            Excel excel = new Excel(excelTemplateFile, 1);

            Stopwatch timer = new Stopwatch();
            timer.Start();

            var valueRanges = excel.getValueRanges(excelVariables);

            timer.Stop();
            timer.Reset();

            timer.Start();

            cursorWait();
            
            var valueRangeArray = valueRanges.ToArray();
            #endregion
            
            #region Main
            // Circuits go in blocks of panelRows rows starting at sheet row panelStartRow, so each
            // circuit sheet holds rows 19 to 36, which is 18 circuits.
            int panelStartRow   = 19;
            int panelRows       = 18;

            // Override INFO values to avoid inconsitencies
            var settings = ControllerSettingsMapper.ToExcel(GetControllerSettings());

            // The INFO block on worksheet 1 goes to fixed cells: controller values in column E,
            // rows 4 to 12, and network addresses in K5 to K9.
            excel.SelectWorksheet(1);
            excel.WriteToCell("E4", settings.ActiveCircuitsCount);
            excel.WriteToCell("E5", settings.SelfTestInterval);
            excel.WriteToCell("E6", settings.MaxCurrentWithHeaterOff);
            excel.WriteToCell("E7", settings.GroundFaultSamplesBeforeTrip);
            excel.WriteToCell("E8", settings.StartUpDelay);
            excel.WriteToCell("E9", settings.HighCurrentAlarmDelay);
            excel.WriteToCell("E10", settings.TemperatureAlarmDelay);
            excel.WriteToCell("E11", settings.TemperatureUnit);
            excel.WriteToCell("E12", settings.WirelessRTDFaultTimeout);

            excel.WriteToCell("K5",     settings.IPAddress);
            excel.WriteToCell("K6",     settings.SubnetMask);
            excel.WriteToCell("K7",     settings.GatewayIP);
            excel.WriteToCell("K8",     settings.DH3IPAddress1);
            excel.WriteToCell("K9",     settings.DH3IPAddress2);

            excel.WriteToCell("R42", settings.PanelName);
            
            // Q4 holds the number of ambient RTDs, and the list itself starts at row 7 with one
            // row per RTD. For example, three RTDs fill O7:P9 (DTM in O, RTD in P).
            excel.WriteToCell("Q4", settings.AmbientRTDs.Count);

            int ambientRtdIndex = 7;
            foreach (var rtd in settings.AmbientRTDs)
            {
                excel.WriteToCell($"O{ambientRtdIndex}", rtd.DTM);
                excel.WriteToCell($"P{ambientRtdIndex}", rtd.RTD);
                ambientRtdIndex++;
            }

            // circuitIndex is the row offset within the current sheet and circuitsWorksheetIndex
            // is the 1-based sheet being filled. The sheet count rounds up: 40 circuits / 18 =
            // 2.22, which gives 3 sheets.
            int circuitIndex = 0, circuitsWorksheetIndex = 0;
            int totalExportWorksheets = (int)Math.Ceiling((double)settings.Circuits.Count / panelRows);
            // The first circuit sees circuitIndex 0, so it selects worksheet 1, the same sheet
            // that holds the INFO cells. Circuits 19 and 37 then move to worksheets 2 and 3.
            foreach (var circuit in settings.Circuits)
            {
                // Calculate current row since there may be multiple worksheets
                if (circuitIndex % panelRows == 0)
                {
                    // Resetting to 0 keeps the row offset relative to the sheet. For example, the
                    // 20th circuit is offset 1 on sheet 2, so it is written to row 1 + 19 = 20.
                    circuitIndex = 0;
                    circuitsWorksheetIndex++;
                    excel.SelectWorksheet(circuitsWorksheetIndex);
                    
                    // Writes the page label into AJ42. For the second of three sheets this
                    // concatenates to "02 OF 03".
                    excel.WriteToCell("AJ42", string.Concat("0", circuitsWorksheetIndex, " OF 0", totalExportWorksheets));
                }

                // Each circuit property has a fixed template column on row circuitIndex +
                // panelStartRow; columns V, AC and AD are skipped.
                excel.WriteToCell($"D{circuitIndex + panelStartRow}", circuit.CircuitName);
                excel.WriteToCell($"F{circuitIndex + panelStartRow}", circuit.ProcessTag);
                excel.WriteToCell($"G{circuitIndex + panelStartRow}", circuit.TripOnHighCurrent);
                excel.WriteToCell($"H{circuitIndex + panelStartRow}", circuit.TripOnHighTemperature);
                excel.WriteToCell($"I{circuitIndex + panelStartRow}", circuit.TripOnHighGroundCurrent);
                excel.WriteToCell($"J{circuitIndex + panelStartRow}", circuit.SensingType);
                excel.WriteToCell($"K{circuitIndex + panelStartRow}", circuit.RelayType);
                excel.WriteToCell($"L{circuitIndex + panelStartRow}", circuit.ControlType);
                excel.WriteToCell($"M{circuitIndex + panelStartRow}", circuit.PowerAtRtdFault);
                excel.WriteToCell($"N{circuitIndex + panelStartRow}", circuit.PowerClamp);
                excel.WriteToCell($"O{circuitIndex + panelStartRow}", circuit.NominalVoltage);
                excel.WriteToCell($"P{circuitIndex + panelStartRow}", circuit.DCMAddress);
                excel.WriteToCell($"Q{circuitIndex + panelStartRow}", circuit.DCMSubAddress);
                excel.WriteToCell($"R{circuitIndex + panelStartRow}", circuit.RTDCount);
                excel.WriteToCell($"S{circuitIndex + panelStartRow}", circuit.DTMAddress);
                excel.WriteToCell($"T{circuitIndex + panelStartRow}", circuit.DTMSubAddress);
                excel.WriteToCell($"U{circuitIndex + panelStartRow}", circuit.CircuitStatus);
                excel.WriteToCell($"W{circuitIndex + panelStartRow}", circuit.HighTemperatureTrip);
                excel.WriteToCell($"X{circuitIndex + panelStartRow}", circuit.HighTemperatureAlarm);
                excel.WriteToCell($"Y{circuitIndex + panelStartRow}", circuit.MaxTemperature);
                excel.WriteToCell($"Z{circuitIndex + panelStartRow}", circuit.MaintainTemperature);
                excel.WriteToCell($"AA{circuitIndex + panelStartRow}", circuit.MinAmbientTemperature);
                excel.WriteToCell($"AB{circuitIndex + panelStartRow}", circuit.LowTemperatureAlarm);
                excel.WriteToCell($"AE{circuitIndex + panelStartRow}", circuit.HighCurrentTrip);
                excel.WriteToCell($"AF{circuitIndex + panelStartRow}", circuit.HighCurrentAlarm);
                excel.WriteToCell($"AG{circuitIndex + panelStartRow}", circuit.LowCurrentAlarm);
                excel.WriteToCell($"AH{circuitIndex + panelStartRow}", circuit.HighGroundCurrentTrip);
                excel.WriteToCell($"AI{circuitIndex + panelStartRow}", circuit.HighGroundCurrentAlarm);

                circuitIndex++;
            }
            
            // Deletes template sheets from index 4 downward until only the needed count remains.
            // With 3 sheets only sheet 4 is deleted. With no circuits Math.Max keeps sheet 1, so
            // sheets 4, 3 and 2 are deleted.
            for (int i = 4; i > Math.Max(totalExportWorksheets, 1); i--)
            {
                excel.DeleteWorkwheet(i);
            }
            
            // The target path is checked only after the workbook is filled. If the check fails,
            // the work is discarded and nothing is saved or opened.
            if (isFileValid(fileToSaveAs, false))
            {
                excel.SaveAs(fileToSaveAs);
                isSaved = true;
            }

            // The workbook is closed and the temp template deleted whether or not the save
            // happened.
            excel.Close();

            File.Delete(excelTemplateFile);
            #endregion

            cursorDefault();
            // Mono 6 no longer hands a document to the desktop's opener itself (mono/mono#17204),
            // so on Unix the file goes to xdg-open (Debian's xdg-utils).
            if(isSaved)
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + fileToSaveAs + "\"") : new ProcessStartInfo(fileToSaveAs));
        }

        #region spreadsheet utilities

        /// <summary>
        /// Returns the max row count of the worksheet
        /// </summary>
        /// <param name="worksheet"></param>
        /// <returns></returns>
        private int getMaxRows(Worksheet worksheet)
        {
            // Worksheets other than Circuits, Devices and Sensors get -1.
            int rows = -1;

            switch (worksheet.Name)
            {
                case "Circuits":
                    rows = MaxCircuitRows;
                    break;
                case "Devices":
                    rows = MaxDeviceRows;
                    break;
                case "Sensors":
                    rows = MaxSensorRows;
                    break;
            }

            return rows;
        }

        /// <summary>
        /// Suspends update of all ranges in the specified worksheets. To be used with endInit. Expensive call!
        /// </summary>
        private void beginInit()
        {
            // Each worksheet's BeginInit has to be matched by endInit; SetCellData and updateView
            // both bracket their changes this way.
            circuitsWorksheet.BeginInit();
            devicesWorksheet.BeginInit();
            sensorsWorksheet.BeginInit();
        }

        /// <summary>
        /// Resumes update of all ranges in the specified worksheets that was previously suspended by the beginInit method. Expensive call!
        /// </summary>
        private void endInit()
        {
            circuitsWorksheet.EndInit();
            devicesWorksheet.EndInit();
            sensorsWorksheet.EndInit();
        }
        #endregion

        #region Spreadsheet events

        private void suspendActiveWorksheetChangedEventHandler(bool suspend)
        {
            // Removing a newly built delegate still detaches the existing handler because
            // delegates compare by target and method. Calls must alternate true/false, since two
            // false calls in a row attach the handler twice and it then runs twice per event.
            if (suspend)
                workbookView1.ActiveWorksheetChanged -= new EventHandler(workbookView1_ActiveWorksheetChanged);
            else
                workbookView1.ActiveWorksheetChanged += new EventHandler(workbookView1_ActiveWorksheetChanged);
        }

        private void suspendOnCellChangedEventHandler(bool suspend)
        {
            // SetCellData uses this to keep its own write-back of a cell value from re-entering
            // OnCellChanged.
            if (suspend)
                workbook1.WorksheetCellChanged -= new EventHandler<CellChangedEventArgs>(OnCellChanged);
            else
                workbook1.WorksheetCellChanged += new EventHandler<CellChangedEventArgs>(OnCellChanged);
        }

        private void suspendOnCellClearedEventHandler(bool suspend)
        {
            if (suspend)
                workbook1.WorksheetCellsCleared -= new EventHandler<WorksheetEventArgs>(OnCellCleared);
            else
                workbook1.WorksheetCellsCleared += new EventHandler<WorksheetEventArgs>(OnCellCleared);
        }

        private void suspendKeyDownEventHandler(bool suspend)
        {
            if (suspend)
                this.KeyDown -= new KeyEventHandler(Main_KeyDown);
            else
                this.KeyDown += new KeyEventHandler(Main_KeyDown);
        }

        /// <summary>
        /// Fired just before changes are accepted into a cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellChanging(object sender, CellValidationEventArgs e)
        {
            
        }

        /// <summary>
        /// Fired after the OnCellChanging event
        /// Cell data has been changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellChanged(object sender, CellChangedEventArgs e)
        {
            // The old and new values are turned into strings up front so that validation,
            // combo-box checks and write-back all compare text. A null value stays null.
            string oldData = e.OldData?.ToString();
            string newData = e.NewData?.ToString();
            Worksheet activeWorksheet = workbookView1.ActiveWorksheet;
            
            // Edits are dispatched by the active worksheet. Edits to the circuit enabled column
            // get the status-change check. An edit on any sheet other than the three known ones is
            // reverted at once.
            if (activeWorksheet == circuitsWorksheet)
            {
                if (e.Cell.Column == circuitEnabledColumn)
                    CircuitsWorksheetEnabledStateCellChanged(e.Cell, newData, oldData);
                else
                    CircuitsWorksheetCellChanged(e.Cell, newData, oldData);
            }
            else if (activeWorksheet == devicesWorksheet)
                DevicesWorksheetCellChanged(e.Cell, newData, oldData);
            else if (activeWorksheet == sensorsWorksheet)
                SensorsWorksheetCellChanged(e.Cell, newData, oldData);
            else
                SetCellData(e.Cell, oldData);
        }

        private void CircuitsWorksheetCellChanged(Cell cell, string newData, string oldData)
        {
            var wb = circuitsWorksheet;
            // Maps each combo-box column to the values allowed in it; columns left out of this map
            // accept any text.
            var comboBoxEntries = new Dictionary<int, IEnumerable<string>>
                {
                    { circuitEnabledColumn, circuitEnabledItems },
                    { tripOnHighTemperatureColumn, tripOnHighTemperatureItems },
                    { tripOnHighCurrentColumn, tripOnHighCurrentItems },
                    { tripOnHighGroundCurrentColumn, tripOnHighGroundCurrentItems },
                    { relayTypeColumn, relayTypeItems },
                    { sensingTypeColumn, sensingTypeItems },
                    { controlTypeColumn, controlTypeItems }
                };
            
            // Every check that fails leads to the same outcome: the old value is written back
            // silently and nothing else runs.
            if (!ValidateCellInWorksheet(wb, cell) || !ValidateDataIfComboBoxCell(cell, newData, comboBoxEntries))
            {
                SetCellData(cell, oldData);
                return;
            }

            // If the circuit is being disabled, add strikethrough and grayed out cell back ground to the row.
            if (cell.Column == circuitEnabledColumn)
            {
                // Builds a range from column 0 through the circuit column count on the edited row
                // so that the whole row's styling can be refreshed.
                var wholeRow = circuitsWorksheet.CellRanges[0, cell.Row, getColumnCount(circuitsWorksheet), cell.Row];
                setDisabledCircuits(wholeRow, false);
            }

            FinalizeCellChanged(cell, oldData);
        }
        
        /// <summary>
        /// Same as CircuitsWorksheetCellChanged, except that the cell position is validated with
        /// the status-change variant. That variant accepts the edit when the old value is the
        /// disabled-circuit item.
        /// </summary>
        private void CircuitsWorksheetEnabledStateCellChanged(Cell cell, string newData, string oldData)
        {
            var wb = circuitsWorksheet;
            var comboBoxEntries = new Dictionary<int, IEnumerable<string>>
                {
                    { circuitEnabledColumn, circuitEnabledItems },
                    { tripOnHighTemperatureColumn, tripOnHighTemperatureItems },
                    { tripOnHighCurrentColumn, tripOnHighCurrentItems },
                    { tripOnHighGroundCurrentColumn, tripOnHighGroundCurrentItems },
                    { relayTypeColumn, relayTypeItems },
                    { sensingTypeColumn, sensingTypeItems },
                    { controlTypeColumn, controlTypeItems }
                };
            
            if (!ValidateCellInWorksheetForCircuitStatusChange(wb, cell, oldData) || !ValidateDataIfComboBoxCell(cell, newData, comboBoxEntries))
            {
                SetCellData(cell, oldData);
                return;
            }

            // If the circuit is being disabled, add strikethrough and grayed out cell back ground to the row.
            if (cell.Column == circuitEnabledColumn)
            {
                var wholeRow = circuitsWorksheet.CellRanges[0, cell.Row, getColumnCount(circuitsWorksheet), cell.Row];
                setDisabledCircuits(wholeRow, false);
            }

            FinalizeCellChanged(cell, oldData);
        }

        private void DevicesWorksheetCellChanged(Cell cell, string newData, string oldData)
        {
            var wb = devicesWorksheet;
            // The Devices sheet has no combo-box columns, so the data check always passes and only
            // the cell position is validated.
            var comboBoxEntries = new Dictionary<int, IEnumerable<string>>();
            
            if (!ValidateCellInWorksheet(wb, cell) || !ValidateDataIfComboBoxCell(cell, newData, comboBoxEntries))
            {
                SetCellData(cell, oldData);
                return;
            }

            FinalizeCellChanged(cell, oldData);
        }

        private void SensorsWorksheetCellChanged(Cell cell, string newData, string oldData)
        {
            var wb = sensorsWorksheet;
            // Only the sensor mode column is limited to a fixed list.
            var comboBoxEntries = new Dictionary<int, IEnumerable<string>>
                {
                    { sensorModeColumn, sensorModeItems }
                };
            
            if (!ValidateCellInWorksheet(wb, cell) || !ValidateDataIfComboBoxCell(cell, newData, comboBoxEntries))
            {
                SetCellData(cell, oldData);
                return;
            }

            FinalizeCellChanged(cell, oldData);
        }

        private bool ValidateCellInWorksheet(Worksheet worksheet, Cell cell)
        {
            // Only the designer and hardware view modes can make a column editable. While the
            // networking view is current, columnInView is false and every edit is reverted.
            bool columnInView = (currentViewMode == "designerViewToolStripButton" && isColumnInDesignerView(cell.Column))
                            || (currentViewMode == "hardwareViewToolStripButton" && isColumnInHardwareView(worksheet, cell.Column));

            bool entryExists = worksheet.Cells.Contains(cell);
            bool wasCircuitEnabledColumn = isCircuitEnabledColumn(cell);
            bool wasCircuitDisabled = isCircuitDisabled(cell);
            bool isReadOnlyColumn = isCellReadOnly(cell);
            bool isReadOnlyWhenDataValid = isCellReadOnlyWhenDataValid(cell);

            // An edit in the circuit enabled column is accepted only when isCircuitDisabled holds
            // for that cell; other columns are not affected by that term. All other conditions
            // must hold as well.
            return entryExists && (wasCircuitDisabled || !wasCircuitEnabledColumn) && columnInView && !isReadOnlyColumn && !isReadOnlyWhenDataValid;
        }

        private bool ValidateCellInWorksheetForCircuitStatusChange(Worksheet worksheet, Cell cell, string oldData)
        {
            bool columnInView = (currentViewMode == "designerViewToolStripButton" && isColumnInDesignerView(cell.Column))
                            || (currentViewMode == "hardwareViewToolStripButton" && isColumnInHardwareView(worksheet, cell.Column));

            bool entryExists = worksheet.Cells.Contains(cell);
            bool wasCircuitEnabledColumn = isCircuitEnabledColumn(cell);
            // When oldData equals the disabled-circuit item, the cell counts as disabled without
            // asking isCircuitDisabled. This lets the clear that the combo box performs on
            // enabling get through the enabled-column condition.
            bool wasCircuitDisabled = false;

            // If the circuit comboBox is disabled, the combobox will attempt to clear the cell when enabled.  
            // This catches the attempt and allows the circuit to be enabled.
            if (oldData == Properties.Resources.disabledCircuitEnabledItem)
                wasCircuitDisabled = true;
            else
                wasCircuitDisabled = isCircuitDisabled(cell);

            bool isReadOnlyColumn = isCellReadOnly(cell);
            bool isReadOnlyWhenDataValid = isCellReadOnlyWhenDataValid(cell);

            return entryExists && (wasCircuitDisabled || !wasCircuitEnabledColumn) && columnInView && !isReadOnlyColumn && !isReadOnlyWhenDataValid;
        }

        private bool ValidateDataIfComboBoxCell(Cell cell, string newData, Dictionary<int, IEnumerable<string>> comboBoxEntries)
        {
            // Columns with no entry in the map are not checked here and always pass.
            if (!comboBoxEntries.TryGetValue(cell.Column, out IEnumerable<string> cellEntries))
                return true;

            // The match ignores case, so "YES" is accepted when the list has "Yes". The value
            // written to the cell is not changed to the list's casing.
            return cellEntries.Contains(newData, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes a value without any handler reacting to it. endInit runs before OnCellChanged is
        /// re-attached, so anything raised while updates resume also skips the handler.
        /// </summary>
        private void SetCellData(Cell cell, string data)
        {
            beginInit();
            suspendOnCellChangedEventHandler(true);
            cell.Data = data;
            endInit();
            suspendOnCellChangedEventHandler(false);
        }

        private void FinalizeCellChanged(Cell cell, string oldData)
        {
            // During a paste the per-cell follow-up is skipped entirely, which means no
            // validation, no combo box, no resize and no change flag for each pasted cell.
            if (!isPasting)
            {
                validateData(oldData, cell);
                setCellComboBox(cell);
                // The resize uses the active worksheet, which is the same sheet OnCellChanged used
                // to pick the handler.
                ResizeColumnWidth(workbookView1.ActiveWorksheet, cell.Column);
                // Marks the form as having unsaved edits only after an accepted, non-paste change.
                setFormChangeStatus(true);
            }
        }

        private void OnCellCleared(object sender, WorksheetEventArgs e)
        {
            // Empty handler that stays attached so additional functionality can be added later
            // without changing the event subscription.
        }
        #endregion

        #region spreadsheet events

        /// <summary>
        /// Each of the three sheets keeps its own last row; any other sheet name gets InactiveRow.
        /// </summary>
        private int getLastActiveRow(Worksheet worksheet)
        {
            int row = InactiveRow;

            switch (worksheet.Name)
            {
                case "Circuits":
                    row = circuitsWorksheetLastActiveRow;
                    break;
                case "Devices":
                    row = devicesWorksheetLastActiveRow;
                    break;
                case "Sensors":
                    row = sensorsWorksheetLastActiveRow;
                    break;
            }

            return row;
        }

        /// <summary>
        /// Unknown sheet names are ignored, so no field is written for them.
        /// </summary>
        private void setLastActiveRow(Worksheet worksheet, int activeRow)
        {
            switch (worksheet.Name)
            {
                case "Circuits":
                    circuitsWorksheetLastActiveRow = activeRow;
                    break;
                case "Devices":
                    devicesWorksheetLastActiveRow = activeRow;
                    break;
                case "Sensors":
                    sensorsWorksheetLastActiveRow = activeRow;
                    break;
            }
        }

        /// <summary>
        /// Works like getLastActiveRow, with InactiveColumn as the fallback for unknown sheets.
        /// </summary>
        private int getLastActiveColumn(Worksheet worksheet)
        {
            int column = InactiveColumn;

            switch (worksheet.Name)
            {
                case "Circuits":
                    column = circuitsWorksheetLastActiveColumn;
                    break;
                case "Devices":
                    column = devicesWorksheetLastActiveColumn;
                    break;
                case "Sensors":
                    column = sensorsWorksheetLastActiveColumn;
                    break;
            }

            return column;
        }

        /// <summary>
        /// Unknown sheet names are ignored, as in setLastActiveRow.
        /// </summary>
        private void setLastActiveColumn(Worksheet worksheet, int activeColumn)
        {
            switch (worksheet.Name)
            {
                case "Circuits":
                    circuitsWorksheetLastActiveColumn = activeColumn;
                    break;
                case "Devices":
                    devicesWorksheetLastActiveColumn = activeColumn;
                    break;
                case "Sensors":
                    sensorsWorksheetLastActiveColumn = activeColumn;
                    break;
            }
        }

        /// <summary>
        /// Updates the background color of the active row when changing between cells within the worksheet. Also disallow showing the
        /// active flag if the active row is in a disabled circuit.
        /// </summary>
        private void updateActiveRow()
        {
            // Clears the highlight on the previously active row, paints the newly active row, and
            // then stores the new row and column for this sheet.
            Worksheet activeWorksheet = workbookView1.ActiveWorksheet;

            int lastActiveRow               = getLastActiveRow(activeWorksheet);
            int activeRow                   = workbookView1.ActiveCell.Row;
            int activeColumn                = workbookView1.ActiveCell.Column;
            int rows                        = getRowCount(activeWorksheet);

            // New brushes are created on every call. The second brush is used to clear the flag
            // from a disabled circuit's enabled cell.
            MindFusion.Drawing.Brush activeFlagColor           = new MindFusion.Drawing.SolidBrush(Color.FromArgb(226, 236, 252));
            MindFusion.Drawing.Brush activeFlagColorDisabled   = new MindFusion.Drawing.SolidBrush(Color.White);
            
            // exit out if the new row is past the maximum row for the active worksheet. Can occur if there are
            // 40 rows on the Circuits worksheet and and the user drags the mouse down and the selection passes row 40.
            if (activeRow >= rows)
                return;

            // A sheet with no row recorded yet (InactiveRow) has no earlier highlight to clear.
            if (lastActiveRow == InactiveRow)
                lastActiveRow = activeRow;

            // Both enabled cells are read from the Circuits sheet whatever sheet is active. They
            // are styled only when the Circuits sheet is the active one.
            var lastActiveCircuitsEnabledCell   = circuitsWorksheet.Cells[circuitEnabledColumn, lastActiveRow];
            var activeCircuitsEnabledCell       = circuitsWorksheet.Cells[circuitEnabledColumn, activeRow];

            // For a disabled circuit only its enabled cell's background is set, so the rest of
            // that row keeps its style. For any other row the whole row style is reset.
            if (workbookView1.ActiveWorksheet == circuitsWorksheet && isCircuitDisabled(lastActiveCircuitsEnabledCell))                                 // Disabled Circuit
                lastActiveCircuitsEnabledCell.Style.Background = activeFlagColorDisabled;
            else                                                                                                                                        // Enabled Circuit
                ((IStyle)activeWorksheet.Rows[lastActiveRow].Style).Reset();

            if (workbookView1.ActiveWorksheet == circuitsWorksheet && isCircuitDisabled(activeWorksheet.Cells[0, activeRow]))                         // Disabled Circuit
                activeCircuitsEnabledCell.Style.Background = activeFlagColor;
            else                                                                                                                                        // Enabled Circuit
                ((IStyle)activeWorksheet.Rows[activeRow].Style).Background = activeFlagColor;

            // This is reached only when the row is inside the sheet, so a selection dragged past
            // the last row leaves the stored position unchanged.
            setLastActiveRow(activeWorksheet, activeRow);
            setLastActiveColumn(activeWorksheet, activeColumn);
        }

        /// <summary>
        /// The column count is the number of names in the sheet's header enum. Unknown sheets get
        /// 0, so the per-column loops that use it do nothing for them.
        /// </summary>
        private int getColumnCount(Worksheet worksheet)
        {
            int columns = 0;

            switch (worksheet.Name)
            {
                case "Circuits":
                    columns = Enum.GetNames(typeof(CircuitsColumnHeaders)).Length;
                    break;
                case "Devices":
                    columns = Enum.GetNames(typeof(DevicesColumnHeaders)).Length;
                    break;
                case "Sensors":
                    columns = Enum.GetNames(typeof(SensorsColumnHeaders)).Length;
                    break;
                default:
                    columns = 0;
                    break;
            }

            return columns;
        }

        /// <summary>
        /// The designer view covers only the Circuits sheet, so this count is taken from the
        /// circuit list alone.
        /// </summary>
        private int designerViewColumnCount()
        {
            return circuitDesignerViewColumns.Count;
        }

        private int hardwareViewColumnCount(Worksheet worksheet)
        {
            // Any worksheet other than the three tracked ones gets -1.
            int columnCount = -1;

            if (worksheet == circuitsWorksheet)
                columnCount = circuitHardwareViewColumns.Count;
            else if (worksheet == devicesWorksheet)
                columnCount = deviceHardwareViewColumns.Count;
            else if (worksheet == sensorsWorksheet)
                columnCount = sensorHardwareViewColumns.Count;

            return columnCount;
        }
        
        /// <summary>
        /// Swaps the unit text in each temperature column title. If getTemperatureUnit gives "°F",
        /// then oldUnit is "°C", and a title holding "°C" ends up holding "°F".
        /// </summary>
        private void updateColumnTitleTemperatureUnits()
        {
            foreach (var column in temperatureColumns)
            {
                string newUnit = getTemperatureUnit();
                string oldUnit = newUnit == "°C" ? "°F" : "°C";

                // Replace leaves a title unchanged when it already holds the new unit, so calling
                // this again with the same unit does no harm.
                circuitsWorksheet.Columns[column].Title =
                    circuitsWorksheet
                    .Columns[column]
                    .Title
                    .Replace(
                        oldUnit, newUnit);
            }
        }

        /// <summary>
        /// Columns in the per-sheet read-only lists are always refused by the cell validators.
        /// Sheets not listed here are never read-only.
        /// </summary>
        private bool isCellReadOnly(Cell cell)
        {
            bool isReadOnly = false;

            switch (cell.Worksheet.Name)
            {
                case "Circuits":
                    isReadOnly = circuitsReadOnlyColumns.Contains(cell.Column);
                    break;
                case "Devices":
                    isReadOnly = devicesReadOnlyColumns.Contains(cell.Column);
                    break;
                case "Sensors":
                    isReadOnly = sensorsReadOnlyColumns.Contains(cell.Column);
                    break;
            }

            return isReadOnly;
        }

        private bool cellRetainLeadingZeros(Cell cell)
        {
            // leading zero columns are not duplicated between worksheets, therefore getWorksheet check is uneeded
            return cell.Worksheet == circuitsWorksheet && circuitLeadingZeroColumns.Contains(cell.Column);
        }

        /// <summary>
        /// Looks the column up in the per-sheet clearing-disabled list. Sheets other than the three
        /// known ones give false.
        /// </summary>
        private bool isColumnClearingDisabled(Cell cell)
        {
            bool isDisabled = false;

            switch (cell.Worksheet.Name)
            {
                case "Circuits":
                    isDisabled = circuitsClearingDisabledColumns.Contains(cell.Column);
                    break;
                case "Devices":
                    isDisabled = devicesClearingDisabledColumns.Contains(cell.Column);
                    break;
                case "Sensors":
                    isDisabled = sensorsClearingDisabledColumns.Contains(cell.Column);
                    break;
            }

            return isDisabled;
        }

        /// <summary>
        /// A cell with any annotation is never read-only here. Without one, its column's presence
        /// in the per-sheet list decides.
        /// </summary>
        private bool isCellReadOnlyWhenDataValid(Cell cell)
        {
            bool isReadOnly = false;

            if (cell.Annotation != null)
                return false;

            switch (cell.Worksheet.Name)
            {
                case "Circuits":
                    isReadOnly = circuitsReadOnlyWhenDataValidColumns.Contains(cell.Column);
                    break;
                case "Devices":
                    isReadOnly = devicesReadOnlyWhenDataValidColumns.Contains(cell.Column);
                    break;
                case "Sensors":
                    isReadOnly = sensorsReadOnlyWhenDataValidColumns.Contains(cell.Column);
                    break;
            }

            return isReadOnly;
        }

        /// <summary>
        /// Takes no worksheet because the designer view list only refers to columns on the Circuits
        /// sheet.
        /// </summary>
        private bool isColumnInDesignerView(int column)
        {
            return circuitDesignerViewColumns.Contains(column);
        }

        /// <summary>
        /// Checks the column against that sheet's hardware-view list. Unknown sheets give false,
        /// which hides every column when used with showColumn.
        /// </summary>
        private bool isColumnInHardwareView(Worksheet worksheet, int column)
        {
            bool isVisible = false;

            switch (worksheet.Name)
            {
                case "Circuits":
                    isVisible = circuitHardwareViewColumns.Contains(column);
                    break;
                case "Devices":
                    isVisible = deviceHardwareViewColumns.Contains(column);
                    break;
                case "Sensors":
                    isVisible = sensorHardwareViewColumns.Contains(column);
                    break;
            }

            return isVisible;
        }

        private bool isTemperatureColumn(int column)
        {
            return temperatureColumns.Contains(column);
        }

        
        /// <summary>
        /// Only Circuits has double columns; Devices and Sensors always give false.
        /// </summary>
        private bool isDoubleColumn(Worksheet worksheet, int column)
        {
            bool isDouble = false;

            switch (worksheet.Name)
            {
                case "Circuits":
                    isDouble = circuitsDoubleColumns.Contains(column);
                    break;
                case "Devices":
                    break;
                case "Sensors":
                    break;
            }

            return isDouble;
        }

        /// <summary>
        /// The worksheet argument only picks a case by name, and the column is then set on the
        /// matching field. A sheet with any other name is left unchanged.
        /// </summary>
        private void showColumn(Worksheet worksheet, int column, bool isVisible)
        {
            switch (worksheet.Name)
            {
                case "Circuits":
                    circuitsWorksheet.Columns[column].IsHidden = !isVisible;
                    break;
                case "Devices":
                    devicesWorksheet.Columns[column].IsHidden = !isVisible;
                    break;
                case "Sensors":
                    sensorsWorksheet.Columns[column].IsHidden = !isVisible;
                    break;
            }
        }
        #endregion
        
        #region view mode

        /// <summary>
        /// Wrapper method to control rapid change between view modes
        /// </summary>
        /// <param name="viewMode"></param>
        private void updateView(string viewMode) 
        {
            // The whole view switch sits inside one beginInit/endInit pair so that the many column
            // and visibility changes are applied together. An unknown mode still goes through the
            // wait cursor and the init pair.
            cursorWait();
            beginInit();

            switch (viewMode)
            {
                case "designerViewToolStripButton":
                    ShowDesignerView();
                    break;
                case "hardwareViewToolStripButton":
                    ShowHardwareView();
                    break;
                case "networkingViewToolStripButton":
                    ShowNetworkingView();
                    break;
            }

            endInit();
            cursorDefault();
        }


        /// <summary>
        /// Changes the view to the new designer view which has reduced columns on the spaceholder circuits worksheet.
        /// </summary>
        private void ShowDesignerView()
        {
            // currentViewMode feeds the column checks in the cell validators, so it has to be set
            // before any edit is checked in this view.
            currentViewMode = "designerViewToolStripButton";

            workbookPanel.Show();
            communicationsGroup.Hide();

            // Show/hide columns for the designer view.
            for (int column = 0; column < getColumnCount(circuitsWorksheet); column++)
            {
                showColumn(circuitsWorksheet, column, isColumnInDesignerView(column));
            }

            designerViewToolStripButton.Checked     = true;
            hardwareViewToolStripButton.Checked     = false;
            networkingViewToolStripButton.Checked   = false;

            updateAddRemoveButtons(circuitsWorksheet);

            // The active sheet's name is saved before Devices and Sensors are hidden so that the
            // hardware view can return to it later.
            lastActiveWorksheet                     = workbookView1.ActiveWorksheet.Name;
            devicesWorksheet.Visible                = false;
            sensorsWorksheet.Visible                = false;

            // Records the mode with writeLastViewModeToFile, passing the same button-name string
            // that currentViewMode holds.
            writeLastViewModeToFile("designerViewToolStripButton");

            ResizeColumnsWidth(circuitsWorksheet);
        }

        /// <summary>
        /// Changes the view to the hardware view which shows the circuits, devices and sensors worksheets.
        /// </summary>
        private void ShowHardwareView()
        {
            currentViewMode = "hardwareViewToolStripButton";
            
            workbookPanel.Show();
            communicationsGroup.Hide();

            // Show/hide columns for the hardware view.
            for (int column = 0; column < getColumnCount(circuitsWorksheet); column++)
            {
                showColumn(circuitsWorksheet, column, isColumnInHardwareView(circuitsWorksheet, column));
            }
            for (int column = 0; column < getColumnCount(devicesWorksheet); column++)
            {
                showColumn(devicesWorksheet, column, isColumnInHardwareView(devicesWorksheet, column));
            }
            for (int column = 0; column < getColumnCount(sensorsWorksheet); column++)
            {
                showColumn(sensorsWorksheet, column, isColumnInHardwareView(sensorsWorksheet, column));
            }

            designerViewToolStripButton.Checked     = false;
            hardwareViewToolStripButton.Checked     = true;
            networkingViewToolStripButton.Checked   = false;

            devicesWorksheet.Visible                = true;
            sensorsWorksheet.Visible                = true;

            // Select the last worksheet (Circuits/Devices/Sensors) and active (Block/Cell) in hardware view.
            suspendActiveWorksheetChangedEventHandler(true);
            workbookView1.ActiveWorksheet           = workbook1.Worksheets[lastActiveWorksheet];
            suspendActiveWorksheetChangedEventHandler(false);
            focusLastActiveCell();
            updateAddRemoveButtons(workbookView1.ActiveWorksheet);
            
            writeLastViewModeToFile("hardwareViewToolStripButton");

            ResizeColumnsWidth(circuitsWorksheet);
        }

        /// <summary>
        /// Changes the view to the new networking view.
        /// </summary>
        private void ShowNetworkingView()
        {
            // Leaves the column and sheet visibility as they were and only swaps the workbook
            // panel for the communications group. While this mode is current, every cell edit is
            // reverted by the validators.
            currentViewMode                         = "networkingViewToolStripButton";

            workbookPanel.Hide();
            communicationsGroup.Show();

            designerViewToolStripButton.Checked     = false;
            hardwareViewToolStripButton.Checked     = false;
            networkingViewToolStripButton.Checked   = true;

            updateAddRemoveButtons(workbookView1.ActiveWorksheet);

            writeLastViewModeToFile("networkingViewToolStripButton");
        }

        /// <summary>
        /// Message received from the selected view mode tool strip button
        /// </summary>
        private void viewModeButton_Click(object sender, EventArgs e)
        {
            // Only a ToolStripButton can drive this handler; any other sender throws.
            var sndr = sender as ToolStripButton;
            if (sndr == null) throw new InvalidCastException();

            // Remove checked state from all other
            foreach (ToolStripItem item in sndr.Owner.Items)
            {
                if (item is ToolStripButton)
                    ((ToolStripButton)item).Checked = (item == sndr);
            }

            // Show the selected spreadsheet and hide all others
            updateView(sndr.Name);
        }
        #endregion

        #region menu item events

        private void exitToolStripItem_Click(object sender, EventArgs e)
        {
            // Closes the main form the same way as closing its window.
            Close();
        }

        /// <summary>
        /// Calles the about form
        /// </summary>
        private void aboutToolStripItem_Click(object sender, EventArgs e)
        {
            About();
        }

        /// <summary>
        /// Opens the About form modally, which blocks the main form until the dialog is dismissed.
        /// </summary>
        private static void About()
        {
            Forms.About aboutForm = new Forms.About();
            aboutForm.ShowDialog();
        }
        #endregion
    }
}
