/*
 * Localizes the main form and sets up the look of its three worksheets, and also handles the File
 * menu. GetLocalStrings puts resource text on the menus, labels, group boxes, buttons and column
 * titles, then resets cell styles and number formats. To size the columns, it writes header-width
 * text into row 100000 and fits each column to it, then hides columns past the designer set. The
 * writes run with the cell-changed handler suspended and inside beginInit/endInit. Opening a file
 * runs the dialog, openConfigFile, validateIds, an optional save, fillGenesisForm and then the
 * title. A failure during filling clears the change flag and reloads defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MindFusion.Spreadsheet;
using System.Runtime.Remoting.Channels;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every step runs inside one try. An exception from any step shows its message and skips
        /// the steps after it, so the form can be left partly localized or styled.
        /// </summary>
        private void GetLocalStrings()
        {
            try
            {
                // Set the Top Menu using the Language information
                setApplicationTitle(Properties.Resources.defaultFileName);
                // Sets menu status.
                fileToolStripItem.Text = Properties.Resources.fileToolStripItem;
                helpToolStripItem.Text = Properties.Resources.helpToolStripItem;
                newToolStripItem.Text = Properties.Resources.newToolStripItem;
                openToolStripItem.Text = Properties.Resources.openToolStripItem;
                saveToolStripItem.Text = Properties.Resources.saveToolStripItem;
                saveAsToolStripItem.Text = Properties.Resources.saveAsToolStripItem;
                exportToExcelToolStripItem.Text = Properties.Resources.exportToExcelToolStripItem;
                exitToolStripItem.Text = Properties.Resources.exitToolStripItem;
                aboutToolStripItem.Text = Properties.Resources.aboutToolStripItem;
                importImagesToolStripItem.Text = Properties.Resources.importImagesToolStripItem;

                // These two calls run before the sizing row is written below, where getLongestItem
                // reads circuitEnabledItems, controlTypeItems, relayTypeItems and
                // sensingTypeItems.
                setDropdownItems();
                setTextEditors();

                // Get labels from Language DLL
                selfTestIntervalLabel.Text = Properties.Resources.selfTestIntervalLabel;
                temperatureUnitsLabel.Text = Properties.Resources.temperatureUnitsLabel;
                tempAlarmDelayLabel.Text = Properties.Resources.tempAlarmDelayLabel;
                startupDelayLabel.Text = Properties.Resources.startupDelayLabel;
                wirelessRTDFaultTimeoutLabel.Text = Properties.Resources.wirelessRTDFaultTimeoutLabel;
                controllerTypeLabel.Text = Properties.Resources.controllerTypeLabel;
                panelNameLabel.Text = Properties.Resources.panelNameLabel;
                maxCurrentWithHeaterOffLabel.Text = Properties.Resources.maxCurrentWithHeaterOffLabel;
                groundFaultSamplesBeforeTripLabel.Text = Properties.Resources.groundFaultSamplesBeforeTripLabel;
                highCurrentAlarmDelayLabel.Text = Properties.Resources.highCurrentAlarmDelayLabel;
                IPAddressLabel.Text = Properties.Resources.IPAddressLabel;
                DH3IPAddress1Label.Text = Properties.Resources.DH3IPAddress1Label;
                DH3IPAddress2Label.Text = Properties.Resources.DH3IPAddress2Label;
                subnetMaskLabel.Text = Properties.Resources.subnetMaskLabel;
                gatewayIPLabel.Text = Properties.Resources.gatewayIPLabel;

                // Get group boxes from Language DLL
                globalSettingsGroup.Text = Properties.Resources.globalSettingsGroup;
                communicationsGroup.Text = Properties.Resources.CommunicationsGroup;
                addCircuitButton.Text = Properties.Resources.addCircuitButton;
                removeCircuitButton.Text = Properties.Resources.removeCircuitButton;
                addDeviceButton.Text = Properties.Resources.addDeviceButton;
                removeDeviceButton.Text = Properties.Resources.removeDeviceButton;
                addSensorButton.Text = Properties.Resources.addSensorButton;
                removeSensorButton.Text = Properties.Resources.removeSensorButton;

                // All three sheets share one default row height from Constants, so rows keep the
                // same height when the user switches tabs.
                circuitsWorksheet.DefaultRowHeight = Constants.DefaultRowHeight;
                devicesWorksheet.DefaultRowHeight = Constants.DefaultRowHeight;
                sensorsWorksheet.DefaultRowHeight = Constants.DefaultRowHeight;

                // The CellRanges indexer takes the column first, then the row, as Cells[column,
                // row] does further down. If getColumnCount gives 5 and getMaxRows gives 200, the
                // range covers columns 0–4 and rows 0–199. Any existing styling in that area is
                // replaced.
                resetCellStyles(circuitsWorksheet.CellRanges[0, 0, getColumnCount(circuitsWorksheet) - 1, getMaxRows(circuitsWorksheet) - 1]);
                resetCellStyles(devicesWorksheet.CellRanges[0, 0, getColumnCount(devicesWorksheet) - 1, getMaxRows(devicesWorksheet) - 1]);
                resetCellStyles(sensorsWorksheet.CellRanges[0, 0, getColumnCount(sensorsWorksheet) - 1, getMaxRows(sensorsWorksheet) - 1]);

                // From here until the matching calls after the title and sizing writes, the
                // cell-changed handler is suspended and the workbook is in init mode. Without
                // this, the many writes below would run that handler once per cell.
                suspendOnCellChangedEventHandler(true);
                beginInit();
                // Setup Column titles
                workbookView1.ColumnHeaderHeight = 40;
                circuitsWorksheet.Columns[circuitIdColumn].Title = Properties.Resources.circuitIDSpreadsheetHeader;
                circuitsWorksheet.Columns[ISOsColumn].Title = Properties.Resources.ISOsSpreadsheetHeader;
                circuitsWorksheet.Columns[areaColumn].Title = Properties.Resources.areaSpreadsheetHeader;
                circuitsWorksheet.Columns[circuitEnabledColumn].Title = Properties.Resources.circuitEnabledSpreadsheetHeader;
                // Numeric columns get their unit added through formatTitleUnit. The temperature
                // columns use whatever getTemperatureUnit returns at this moment, so these titles
                // only change when this method runs again.
                circuitsWorksheet.Columns[maxTemperatureColumn].Title = Properties.Resources.maxTemperatureSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Columns[controlRTDsColumn].Title = Properties.Resources.controlRTDsSpreadsheetHeader;
                circuitsWorksheet.Columns[controlTypeColumn].Title = Properties.Resources.controlTypeSpreadsheetHeader;
                // Current columns use amps, ground-current columns use milliamps, voltage uses
                // volts, and the power columns use percent.
                circuitsWorksheet.Columns[highCurrentAlarmColumn].Title = Properties.Resources.highCurrentAlarmSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Columns[highCurrentTripColumn].Title = Properties.Resources.highCurrentTripSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Columns[highGroundCurrentAlarmColumn].Title = Properties.Resources.highGroundCurrentAlarmSpreadsheetHeader +
                    formatTitleUnit("mA");
                circuitsWorksheet.Columns[highGroundCurrentTripColumn].Title = Properties.Resources.highGroundCurrentTripSpreadsheetHeader +
                    formatTitleUnit("mA");
                circuitsWorksheet.Columns[highTemperatureAlarmColumn].Title = Properties.Resources.highTemperatureAlarmSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Columns[highTemperatureTripColumn].Title = Properties.Resources.highTemperatureTripSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Columns[lowCurrentAlarmColumn].Title = Properties.Resources.lowCurrentAlarmSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Columns[lowTemperatureAlarmColumn].Title = Properties.Resources.lowTemperatureAlarmSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Columns[maintainTemperatureColumn].Title = Properties.Resources.maintainTemperatureSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Columns[circuitNameColumn].Title = Properties.Resources.circuitNameSpreadsheetHeader;
                circuitsWorksheet.Columns[nominalVoltageColumn].Title = Properties.Resources.nominalVoltageSpreadsheetHeader +
                    formatTitleUnit("V");
                circuitsWorksheet.Columns[powerAtRTDFaultColumn].Title = Properties.Resources.powerAtRTDFaultSpreadsheetHeader +
                    formatTitleUnit("%");
                circuitsWorksheet.Columns[powerClampColumn].Title = Properties.Resources.powerClampSpreadsheetHeader +
                    formatTitleUnit("%");
                circuitsWorksheet.Columns[processTagColumn].Title = Properties.Resources.processTagSpreadsheetHeader;
                circuitsWorksheet.Columns[relayTypeColumn].Title = Properties.Resources.relayTypeSpreadsheetHeader;
                circuitsWorksheet.Columns[sensingTypeColumn].Title = Properties.Resources.sensingTypeSpreadsheetHeader;
                circuitsWorksheet.Columns[tripOnHighCurrentColumn].Title = Properties.Resources.tripOnHighCurrentSpreadsheetHeader;
                circuitsWorksheet.Columns[tripOnHighGroundCurrentColumn].Title = Properties.Resources.tripOnHighGroundCurrentSpreadsheetHeader;
                circuitsWorksheet.Columns[tripOnHighTemperatureColumn].Title = Properties.Resources.tripOnHighTemperatureSpreadsheetHeader;
                circuitsWorksheet.Columns[circuitCANAddressColumn].Title = Properties.Resources.circuitCANAddressSpreadsheetHeader;
                circuitsWorksheet.Columns[circuitCANSubAddressColumn].Title = Properties.Resources.circuitCANSubAddressSpreadsheetHeader;
                circuitsWorksheet.Columns[IOMForceOnColumn].Title = Properties.Resources.IOMForceOnSpreadsheetHeader;
                circuitsWorksheet.Columns[IOMLoadShedColumn].Title = Properties.Resources.IOMLoadShedSpreadsheetHeader;

                // The devices and sensors sheets have plain titles with no unit suffix.
                devicesWorksheet.Columns[deviceIdColumn].Title = Properties.Resources.deviceIDSpreadsheetHeader;
                devicesWorksheet.Columns[deviceTypeColumn].Title = Properties.Resources.deviceTypeSpreadsheetHeader;
                devicesWorksheet.Columns[deviceCANAddressColumn].Title = Properties.Resources.deviceCANAddressSpreadsheetHeader;

                sensorsWorksheet.Columns[sensorIdColumn].Title = Properties.Resources.sensorIDSpreadsheetHeader;
                sensorsWorksheet.Columns[sensorTypeColumn].Title = Properties.Resources.sensorTypeSpreadsheetHeader;
                sensorsWorksheet.Columns[sensorCANAddressColumn].Title = Properties.Resources.sensorCANAddressSpreadsheetHeader;
                sensorsWorksheet.Columns[sensorCANSubAddressColumn].Title = Properties.Resources.sensorCANSubAddressSpreadsheetHeader;
                sensorsWorksheet.Columns[sensorModeColumn].Title = Properties.Resources.sensorModeSpreadsheetHeader;

                // Populate the column header strings in the last row of the sheet in order
                // to resize the column widths to fit the labels
                circuitsWorksheet.Cells[circuitIdColumn, 100000].Data = Properties.Resources.circuitIDSpreadsheetHeader;
                circuitsWorksheet.Cells[ISOsColumn, 100000].Data = Properties.Resources.ISOsSpreadsheetHeader;
                circuitsWorksheet.Cells[areaColumn, 100000].Data = Properties.Resources.areaSpreadsheetHeader;
                // Dropdown columns get the widest selectable item instead of the title, so the
                // column is wide enough for the longest value a user can pick.
                circuitsWorksheet.Cells[circuitEnabledColumn, 100000].Data = getLongestItem(circuitEnabledItems);
                circuitsWorksheet.Cells[maxTemperatureColumn, 100000].Data = Properties.Resources.maxTemperatureSpreadsheetHeader + 
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Cells[controlRTDsColumn, 100000].Data = Properties.Resources.controlRTDsSpreadsheetHeader;
                // The control type column is sized by its widest list entry, not by its header
                // text.
                circuitsWorksheet.Cells[controlTypeColumn, 100000].Data = getLongestItem(controlTypeItems);
                circuitsWorksheet.Cells[highCurrentAlarmColumn, 100000].Data = Properties.Resources.highCurrentAlarmSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Cells[highCurrentTripColumn, 100000].Data = Properties.Resources.highCurrentTripSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Cells[highGroundCurrentAlarmColumn, 100000].Data = Properties.Resources.highGroundCurrentAlarmSpreadsheetHeader + 
                    formatTitleUnit("mA");
                circuitsWorksheet.Cells[highGroundCurrentTripColumn, 100000].Data = Properties.Resources.highGroundCurrentTripSpreadsheetHeader +
                    formatTitleUnit("mA");
                circuitsWorksheet.Cells[highTemperatureAlarmColumn, 100000].Data = Properties.Resources.highTemperatureAlarmSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Cells[highTemperatureTripColumn, 100000].Data = Properties.Resources.highTemperatureTripSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Cells[lowCurrentAlarmColumn, 100000].Data = Properties.Resources.lowCurrentAlarmSpreadsheetHeader +
                    formatTitleUnit("A");
                circuitsWorksheet.Cells[lowTemperatureAlarmColumn, 100000].Data = Properties.Resources.lowTemperatureAlarmSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Cells[maintainTemperatureColumn, 100000].Data = Properties.Resources.maintainTemperatureSpreadsheetHeader +
                    formatTitleUnit(getTemperatureUnit());
                circuitsWorksheet.Cells[circuitNameColumn, 100000].Data = Properties.Resources.circuitNameSpreadsheetHeader;
                circuitsWorksheet.Cells[nominalVoltageColumn, 100000].Data = Properties.Resources.nominalVoltageSpreadsheetHeader +
                    formatTitleUnit("V");
                circuitsWorksheet.Cells[powerAtRTDFaultColumn, 100000].Data = Properties.Resources.powerAtRTDFaultSpreadsheetHeader +
                    formatTitleUnit("%");
                circuitsWorksheet.Cells[powerClampColumn, 100000].Data = Properties.Resources.powerClampSpreadsheetHeader +
                    formatTitleUnit("%");
                circuitsWorksheet.Cells[processTagColumn, 100000].Data = Properties.Resources.processTagSpreadsheetHeader;
                // Relay type and sensing type are sized the same way, from the widest entry of
                // their item lists.
                circuitsWorksheet.Cells[relayTypeColumn, 100000].Data = getLongestItem(relayTypeItems);
                circuitsWorksheet.Cells[sensingTypeColumn, 100000].Data = getLongestItem(sensingTypeItems);
                circuitsWorksheet.Cells[tripOnHighCurrentColumn, 100000].Data = Properties.Resources.tripOnHighCurrentSpreadsheetHeader;
                circuitsWorksheet.Cells[tripOnHighGroundCurrentColumn, 100000].Data = Properties.Resources.tripOnHighGroundCurrentSpreadsheetHeader;
                circuitsWorksheet.Cells[tripOnHighTemperatureColumn, 100000].Data = Properties.Resources.tripOnHighTemperatureSpreadsheetHeader;
                circuitsWorksheet.Cells[circuitCANAddressColumn, 100000].Data = Properties.Resources.circuitCANAddressSpreadsheetHeader;
                circuitsWorksheet.Cells[circuitCANSubAddressColumn, 100000].Data = Properties.Resources.circuitCANSubAddressSpreadsheetHeader;
                circuitsWorksheet.Cells[IOMForceOnColumn, 100000].Data = Properties.Resources.IOMForceOnSpreadsheetHeader;
                circuitsWorksheet.Cells[IOMLoadShedColumn, 100000].Data = Properties.Resources.IOMLoadShedSpreadsheetHeader;

                // Device and sensor columns all get their header text, since none of them uses
                // getLongestItem here.
                devicesWorksheet.Cells[deviceIdColumn, 100000].Data = Properties.Resources.deviceIDSpreadsheetHeader;
                devicesWorksheet.Cells[deviceTypeColumn, 100000].Data = Properties.Resources.deviceTypeSpreadsheetHeader;
                devicesWorksheet.Cells[deviceCANAddressColumn, 100000].Data = Properties.Resources.deviceCANAddressSpreadsheetHeader;

                sensorsWorksheet.Cells[sensorIdColumn, 100000].Data = Properties.Resources.sensorIDSpreadsheetHeader;
                sensorsWorksheet.Cells[sensorTypeColumn, 100000].Data = Properties.Resources.sensorTypeSpreadsheetHeader;
                sensorsWorksheet.Cells[sensorCANAddressColumn, 100000].Data = Properties.Resources.sensorCANAddressSpreadsheetHeader;
                sensorsWorksheet.Cells[sensorCANSubAddressColumn, 100000].Data = Properties.Resources.sensorCANSubAddressSpreadsheetHeader;
                sensorsWorksheet.Cells[sensorModeColumn, 100000].Data = Properties.Resources.sensorModeSpreadsheetHeader;

                // This closes the init block and turns the handler back on, in the reverse order
                // of the opening calls. Both must run before fitting so the view measures the
                // final cell text.
                endInit();
                suspendOnCellChangedEventHandler(false);

                // Only the circuits sheet is fitted here. ResizeColumnsWidth takes just the column
                // count from the worksheet and does the fitting through workbookView1.
                ResizeColumnsWidth(circuitsWorksheet);

                // The circuits sheet hides everything from designerViewColumnCount() to its last
                // column. Devices and sensors use getColumnCount as their limit instead.
                circuitsWorksheet.Columns[designerViewColumnCount(),
                    circuitsWorksheet.Columns.Count - 1].IsHidden = true;

                devicesWorksheet.Columns[getColumnCount(devicesWorksheet),
                    devicesWorksheet.Columns.Count - 1].IsHidden = true;

                sensorsWorksheet.Columns[getColumnCount(sensorsWorksheet),
                    sensorsWorksheet.Columns.Count - 1].IsHidden = true;

            }
            catch (Exception e)
            {
                // Only the exception message is shown, with no title or icon, and the method
                // returns without retrying.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The unit gets a leading space and parentheses, so "mA" becomes " (mA)" and the result
        /// can be appended straight onto a title.
        /// </summary>
        private string formatTitleUnit(string unit)
        {
            return " (" + unit + ")";
        }

        private string getLongestItem(List<string> items)
        {
            // The font is built from the style of column 0 on the circuits sheet, so every list is
            // measured as if it used that font and size.
            Font font = new Font(circuitsWorksheet.Columns[0].Style.FontName, Convert.ToSingle(circuitsWorksheet.Columns[0].Style.FontSize));
            // The search starts from an empty string, so an empty list returns "".
            string longest = "";
            foreach (var item in items)
            {
                // Items are compared by rendered pixel width, not by character count. On a tie the
                // later item wins, because equal widths fail the "<" test. With widths 30, 45 and
                // 45, the third item is returned.
                longest = (TextRenderer.MeasureText(item, font).Width < TextRenderer.MeasureText(longest, font).Width) ? longest : item;
            }
            return longest;
        }

        /// <summary>
        /// Resizes the column to fit all information, including headers 
        /// </summary>
        /// <param name="worksheet">Worksheet to use in resizing column</param>
        /// <param name="column"> Column to resize</param>
        private void ResizeColumnWidth(MindFusion.Spreadsheet.Worksheet worksheet, int column)
        {
            // The column is fitted through workbookView1 by index alone.
            workbookView1.ResizeColumnToFit(column);
        }

        /// <summary>
        /// Resize the column width to fit the currently populated information
        /// </summary>
        private void ResizeColumnsWidth(MindFusion.Spreadsheet.Worksheet worksheet)
        {
            // Columns 0 through count-1 are fitted, so a count of 5 fits columns 0–4. Hidden
            // columns past the designer set are left alone.
            int designerViewColumnCount = getColumnCount(worksheet);
            workbookView1.ResizeColumnsToFit(0, designerViewColumnCount - 1);
        }

        private void ResizeColumnsWidthAllWorksheets()
        {
            // The three sheets are fitted one after another, each with its own column count.
            ResizeColumnsWidth(circuitsWorksheet);
            ResizeColumnsWidth(devicesWorksheet);
            ResizeColumnsWidth(sensorsWorksheet);
        }

        /// <summary>
        /// Each sheet shows exactly as many rows as getRowCount reports and hides the rest.
        /// </summary>
        private void setVisibleRows()
        {
            int circuitsRowCount = getRowCount(circuitsWorksheet);
            int devicesRowCount = getRowCount(devicesWorksheet);
            int sensorsRowCount = getRowCount(sensorsWorksheet);

            // The guard skips the show step for an empty sheet, where the range would end at row
            // -1. The hide step that follows then covers every row from 0.
            if (circuitsRowCount > 0)
                circuitsWorksheet.Rows[0, circuitsRowCount - 1].IsHidden = false;
            // With a count of 3, rows 0–2 stay visible and rows 3 to the last are hidden.
            circuitsWorksheet.Rows[circuitsRowCount, circuitsWorksheet.Rows.Count - 1].IsHidden = true;

            if (devicesRowCount > 0)
                devicesWorksheet.Rows[0, devicesRowCount - 1].IsHidden = false;
            devicesWorksheet.Rows[devicesRowCount, devicesWorksheet.Rows.Count - 1].IsHidden = true;
            
            if(sensorsRowCount > 0)
                sensorsWorksheet.Rows[0, sensorsRowCount -1].IsHidden = false;
            sensorsWorksheet.Rows[sensorsRowCount, sensorsWorksheet.Rows.Count - 1].IsHidden = true;
        }
        
        /// <summary>
        /// The style is reset first and then the shared defaults are applied again. Formats or
        /// colors set earlier are dropped, unless a caller sets them again afterwards, as
        /// resetCellStyles does for number formats.
        /// </summary>
        private void resetCellStyle(IStyle style)
        {
            style.Reset();
            setCellStyle(style);
        }

        /// <summary>
        /// This is the base look of every data cell: centered both ways, 8-point black text that is
        /// not bold, 5pt padding on each side, and no wrapping.
        /// </summary>
        private void setCellStyle(IStyle style)
        {
            style.HorizontalAlignment = MindFusion.Spreadsheet.HorizontalAlignment.Center;
            style.VerticalAlignment = MindFusion.Spreadsheet.VerticalAlignment.Center;
            style.FontSize = 8;
            style.TextColor = Color.Black;
            style.PaddingLeft = "5pt";
            style.PaddingRight = "5pt";
            style.FontBold = false;
            style.WrapText = false;
        }

        private void resetCellStyles(CellRange cells)
        {
            // The range's style is reset and its annotations removed before the column formats are
            // set again.
            resetCellStyle(cells.Style);
            removeCellAnnotaions(cells);

            // The owning worksheet comes from the range's Validation object. It decides which
            // column indexes below get special formats.
            var worksheet = cells.Validation.Worksheet;
            // The loop covers every designer column of that worksheet, not only the columns inside
            // the passed range. The formats are set on whole columns.
            for(int i = 0; i < getColumnCount(worksheet); i++)
            {
                if(isDoubleColumn(cells.Validation.Worksheet, i))
                {
                    // Double columns show one decimal place, so 12 is shown as "12.0".
                    worksheet.Columns[i].Style.Format = "0.0";
                }

                if(worksheet == circuitsWorksheet && i == circuitCANAddressColumn)
                {
                    // CAN address columns are padded to two digits, so an address of 7 is shown as
                    // "07". Each sheet has its own address column index.
                    worksheet.Columns[i].Style.Format = "00";
                }

                if ((object)worksheet == (object)devicesWorksheet && i == deviceCANAddressColumn)
                {
                    worksheet.Columns[i].Style.Format = "00";
                }

                if ((object)worksheet == (object)sensorsWorksheet && i == sensorCANAddressColumn)
                {
                    worksheet.Columns[i].Style.Format = "00";
                }
            }
         }

        /// <summary>
        /// count defaults to 1. With index 4 and count 3, rows 4–6 are restyled across columns 0 to
        /// getColumnCount-1.
        /// </summary>
        private void setRowCellStyles(Worksheet worksheet, int index, int count = 1)
        {
            int designerViewColumnCount = getColumnCount(worksheet);
            CellRange styleCells = worksheet.CellRanges[0, index, designerViewColumnCount - 1, index + count - 1];
            resetCellStyle(styleCells.Style);
            // The background is set on the whole rows, so it also covers columns past the designer
            // set.
            worksheet.Rows[index, index + count - 1].Style.Background = new MindFusion.Drawing.SolidBrush(Color.White);
        }
        #region Menu Events

        private void newToolStripItem_Click(object sender, EventArgs e)
        {
            // All File > New behavior lives in fileNew.
            fileNew();
        }

        private void openToolStripItem_Click(object sender, EventArgs e)
        {
            // SingleOrDefault yields null when the dialog returns no path, which the check below
            // treats as a cancel.
            string configFile = showOpenFileDialog(Properties.Resources.configFileDialogTitle,
                Properties.Resources.configFileDialogFilter,
                Properties.Resources.defaultFileName, false,
                ".thrcfg").SingleOrDefault();

            if (configFile == null)
            {
                return;
            }

            // formFilling marks whether the failure came after the form began to change. An error
            // while reading or validating leaves the current form as it was.
            bool formFilling = false;
            try
            {
                //Open the config file.
                var package = openConfigFile(configFile);
                // openConfigFile returns a pair: Item1 is the metadata and Item2 the controller
                // settings, and both are passed to fillGenesisForm.
                Metadata meta = package.Item1;
                ControllerSettings settings = package.Item2;

                // If the config file ids don't match the hardcoded IDs then it is an
                // incompatible config file and cannot be opened.
                if(!validateIds(settings))
                {
                    // The two newlines place the incompatibility reason on its own line. The
                    // return leaves the current form and title unchanged.
                    MessageBox.Show(string.Format(Properties.Resources.cannotLoadPackageErrorMessage,
                        Environment.NewLine, Environment.NewLine, Properties.Resources.packageNotCompatibleErrorMessage),
                        Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Else show message to save file if unsaved data exists.
                else if(isFormChanged &&
                    MessageBox.Show(Properties.Resources.fileOpenSaveMessage, Properties.Resources.applicationTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveConfigFile(false);
                }

                // Fill views accordingly.
                formFilling = true;
                // The title is set only after filling succeeds, so a failed fill keeps the
                // previous title.
                fillGenesisForm(meta, settings);
                setApplicationTitle(configFile);
            }
            catch (Exception ex)
            {
                // If the failure happens while the form is being filled, the change flag is
                // cleared and the defaults are reloaded. The form is not left half filled.
                if (formFilling)
                    setFormChangeStatus(false);
                // The message embeds the exception text after the same two newlines as the
                // compatibility error.
                MessageBox.Show(string.Format(Properties.Resources.cannotLoadPackageErrorMessage, Environment.NewLine,
                    Environment.NewLine, ex.Message),
                    Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Defaults are reloaded after the message is closed, so a half-filled form is
                // replaced by a fresh one.
                if (formFilling)
                    loadDefaultSettings(true);
            }
        }

        private void saveToolStripItem_Click(object sender, EventArgs e)
        {
            // Save does nothing when no change has been recorded.
            if (isFormChanged)
            {
                saveConfigFile(false);
            }
        }

        private void saveAsToolStripItem_Click(object sender, EventArgs e)
        {
            // Save As always saves, even with no changes, and passes true where Save passes false.
            saveConfigFile(true);
        }

        /// <summary>
        /// When checkFileExists is false, a path that does not exist counts as valid, which suits
        /// choosing a new file. Otherwise the file is opened for reading and closed at once to test
        /// access.
        /// </summary>
        private bool isFileValid(string path, bool checkFileExists)
        {
            try
            {
                if (!File.Exists(path) && !checkFileExists)
                    return true;

                // FileMode.Open throws when the file is missing, so with checkFileExists true a
                // missing file lands in the catch. Access or sharing errors land there too.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                fs.Close();

            }
            catch (Exception ex)
            {
                // Every failure shows the read-error text followed by the exception message, then
                // returns false.
                MessageBox.Show(Properties.Resources.fileReadError + ex.Message);
                return false;
            }
            return true;
        }
        #endregion //Menu Events
    }
}
