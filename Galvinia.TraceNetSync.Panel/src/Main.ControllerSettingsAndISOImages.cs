/*
 * Builds a ControllerSettings object from the panel's text fields, IP editors and three worksheets
 * (devices, sensors, circuits). It also manages each circuit's ISO images and control RTD
 * assignments through a spreadsheet context menu. Circuits are keyed by the ID stored in their
 * row: getIDByRow and getRowByID convert between a row and that ID, and the shared dictionaries
 * ISOs and controlRTDs are indexed by it. Image entries are kept package-relative with forward
 * slashes ("ISOs/name.png") and only become absolute backslash paths under
 * applicationDataPath\Package when a file is read or deleted. Cells written from code are wrapped
 * in suspendOnCellChangedEventHandler(true/false), and successful edits call
 * setFormChangeStatus(true) so the closing handler can offer to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using MindFusion.Spreadsheet;
using Galvinia.TraceNetSync.Panel.Enumerations;
using Galvinia.TraceNetSync.Panel.Forms;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using TextAlignment = MindFusion.Spreadsheet.HorizontalAlignment;
using static Galvinia.TraceNetSync.Panel.Constants;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main : Form
    {
        /// <summary>
        /// Fills the settings in a fixed order: scalar fields, then devices, then sensors, then
        /// circuits. Sensors must be mapped before circuits are read, because each circuit's
        /// control RTDs are turned back into sensor IDs by searching settings.Mappings.Sensors for
        /// a matching CAN address and subaddress.
        /// </summary>
        private ControllerSettings GetControllerSettings()
        {
            ControllerSettings settings = new ControllerSettings();

            settings.Name = convertDataToSettingValue<string>(panelNameUnitTextEdit.Text);
            settings.SelfTestIntervalInHours = convertDataToSettingValue<int>(selfTestIntervalUnitTextEdit.Text);
            // Only the exact unit string "°C" gives "degreesC"; any other value returned by
            // getTemperatureUnit is written as "degreesF".
            settings.DisplayTemperatureUnits = getTemperatureUnit() == "°C" ? "degreesC" : "degreesF";
            settings.TemperatureAlarmDelayInMinutes = convertDataToSettingValue<int>(tempAlarmDelayUnitTextEdit.Text);
            settings.StartUpDelayInMinutes = convertDataToSettingValue<int>(startupDelayUnitTextEdit.Text);
            settings.WirelessRTDFaultTimeout = convertDataToSettingValue<int>(wirelessRTDFaultTimeoutUnitTextEdit.Text);
            settings.GroundFaultSamplesBeforeTrip = convertDataToSettingValue<int>(groundFaultSamplesBeforeTripUnitTextEdit.Text);
            settings.HighCurrentAlarmDelayInMinutes = convertDataToSettingValue<int>(highCurrentAlarmDelayUnitTextEdit.Text);
            settings.MaxCurrentWithHeaterOff = convertDataToSettingValue<double>(maxCurrentWithHeaterOffUnitTextEdit.Text);
            settings.IPAddress = IPAddressEdit.IPAddress;
            settings.DH3IPAddress1 = DH3IPAddress1Edit.IPAddress;
            settings.DH3IPAddress2 = DH3IPAddress2Edit.IPAddress;            
            settings.SubnetMask = subnetMaskEdit.IPAddress;
            settings.GatewayIP = gatewayIPEdit.IPAddress;

            int devicesRow = getRowCount(devicesWorksheet);
            // The mapping type is always set to "Genesis", whatever the rows contain.
            settings.Mappings.Type = "Genesis";
            // Every device row gets a Device entry built from its ID and the type looked up
            // through deviceTypeMap.
            for (int r = 0; r < devicesRow; r++)
            {
                int id = convertDataToSettingValue<int>(devicesWorksheet.Cells[deviceIdColumn, r].Data);
                string type = getValueByKey(deviceTypeMap, convertDataToSettingValue<string>(devicesWorksheet.Cells[deviceTypeColumn, r].Data));
                settings.Devices.Add(new ControllerSettings.Device(id, type));

                // HMI devices are listed in Devices but get no CAN mapping, so their CAN address
                // cell is never read; every other device type is mapped by its ID.
                if (type != "HMI")
                {
                    int canAddress = convertDataToSettingValue<int>(devicesWorksheet.Cells[deviceCANAddressColumn, r].Data);
                    settings.Mappings.Devices.Add(id, new ControllerSettings.Connection(canAddress));
                }
            }

            int sensorsRow = getRowCount(sensorsWorksheet);
            // Each sensor row produces both a Sensor entry (with the third argument fixed to
            // false) and a CAN address/subaddress mapping under the same ID.
            for (int r = 0; r < sensorsRow; r++)
            {
                int id = convertDataToSettingValue<int>(sensorsWorksheet.Cells[sensorIdColumn, r].Data);
                string type = getValueByKey(sensorTypeMap, convertDataToSettingValue<string>(sensorsWorksheet.Cells[sensorTypeColumn, r].Data));
                int canAddress = convertDataToSettingValue<int>(sensorsWorksheet.Cells[sensorCANAddressColumn, r].Data);
                int canSubAddress = convertDataToSettingValue<int>(sensorsWorksheet.Cells[sensorCANSubAddressColumn, r].Data);
                RtdMode rtdMode = getValueByKey(sensorModeMap, convertDataToSettingValue<string>(sensorsWorksheet.Cells[sensorModeColumn, r].Data));
                settings.Sensors.Add(new ControllerSettings.Sensor(id, type, false, rtdMode));
                settings.Mappings.Sensors.Add(id, new ControllerSettings.ConnectionAll(canAddress, canSubAddress));
            }

            int circuitsRow = getRowCount(circuitsWorksheet);
            for (int r = 0; r < circuitsRow; r++)
            {
                ControllerSettings.Circuit circuit = new ControllerSettings.Circuit();
                circuit.ID = convertDataToSettingValue<int>(circuitsWorksheet.Cells[circuitIdColumn, r].Data);
                // The circuit's ISO list is fetched with the ID read by getIDByRow, which uses the
                // worksheet's ID column for this row.
                circuit.ISOs = ISOs[getIDByRow(circuitsWorksheet, r)];
                circuit.Area = convertDataToSettingValue<string>(removeApostrophe(circuitsWorksheet.Cells[areaColumn, r].Data?.ToString()));
                // The control band is derived from the max and maintain temperature columns of
                // this row by getControlBandValue.
                circuit.ControlBandInDegreesC = getControlBandValue(r);

                // controlRTDs holds SensorConnection objects, not sensor IDs, so each one has to
                // be resolved to an ID.
                foreach (SensorConnection sensor in controlRTDs[circuit.ID])
                {
                    // If no sensor mapping has the same CAN address and subaddress, FirstOrDefault
                    // returns the default pair and its key 0 is added as the RTD ID.
                    int sensorID = settings.Mappings.Sensors.FirstOrDefault(x => x.Value.CANAddress == sensor.CANAddress && x.Value.CANSubAddress == sensor.CANSubAddress).Key;
                    circuit.ControlRTDs.Add(sensorID);
                }

                circuit.ControlType = getValueByKey(controlTypeMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[controlTypeColumn, r].Data));
                circuit.CircuitEnabled = getValueByKey(circuitEnabledMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[circuitEnabledColumn, r].Data));
                circuit.HighCurrentAlarmInAmps = convertDataToSettingValue<double>(circuitsWorksheet.Cells[highCurrentAlarmColumn, r].Data);
                circuit.HighCurrentTripInAmps = convertDataToSettingValue<double>(circuitsWorksheet.Cells[highCurrentTripColumn, r].Data);
                circuit.HighGroundCurrentAlarmInMilliamps = convertDataToSettingValue<double>(circuitsWorksheet.Cells[highGroundCurrentAlarmColumn, r].Data);
                circuit.HighGroundCurrentTripInMilliamps = convertDataToSettingValue<double>(circuitsWorksheet.Cells[highGroundCurrentTripColumn, r].Data);
                // Temperature limits typed in the display unit are passed through convertToCelsius
                // with the flag true before being stored in the Celsius fields.
                circuit.HighTemperatureAlarmInDegreesC = convertToCelsius(convertDataToSettingValue<double>(circuitsWorksheet.Cells[highTemperatureAlarmColumn, r].Data), true);
                circuit.HighTemperatureTripInDegreesC = convertToCelsius(convertDataToSettingValue<double>(circuitsWorksheet.Cells[highTemperatureTripColumn, r].Data), true);
                circuit.LowCurrentAlarmInAmps = convertDataToSettingValue<double>(circuitsWorksheet.Cells[lowCurrentAlarmColumn, r].Data);
                circuit.LowTemperatureAlarmInDegreesC = convertToCelsius(convertDataToSettingValue<double>(circuitsWorksheet.Cells[lowTemperatureAlarmColumn, r].Data), true);
                circuit.MaintainTemperatureInDegreesC = convertToCelsius(convertDataToSettingValue<double>(circuitsWorksheet.Cells[maintainTemperatureColumn, r].Data), true);
                // Text cells such as area, name and process tag go through removeApostrophe before
                // conversion; Data?.ToString() passes null when the cell is empty.
                circuit.Name = convertDataToSettingValue<string>(removeApostrophe(circuitsWorksheet.Cells[circuitNameColumn, r].Data?.ToString()));
                circuit.NominalVoltage = convertDataToSettingValue<double>(circuitsWorksheet.Cells[nominalVoltageColumn, r].Data);
                circuit.PowerAtRTDFaultInPercent = convertDataToSettingValue<double>(circuitsWorksheet.Cells[powerAtRTDFaultColumn, r].Data);
                circuit.PowerClampInPercent = convertDataToSettingValue<double>(circuitsWorksheet.Cells[powerClampColumn, r].Data);
                circuit.ProcessTag = convertDataToSettingValue<string>(removeApostrophe(circuitsWorksheet.Cells[processTagColumn, r].Data?.ToString()));
                circuit.RelayType = getValueByKey(relayTypeMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[relayTypeColumn, r].Data));
                circuit.SensingType = getValueByKey(sensingTypeMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[sensingTypeColumn, r].Data));
                circuit.TripOnHighCurrent = getValueByKey(tripOnHighCurrentMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[tripOnHighCurrentColumn, r].Data));
                circuit.TripOnHighGroundCurrent = getValueByKey(tripOnHighGroundCurrentMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[tripOnHighGroundCurrentColumn, r].Data));
                circuit.TripOnHighTemperature = getValueByKey(tripOnHighTemperatureMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[tripOnHighTemperatureColumn, r].Data));

                circuit.IOMForceOn = getValueByKey(IOMForceOnMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[IOMForceOnColumn, r].Data));
                circuit.IOMLoadShed = getValueByKey(IOMLoadShedMap, convertDataToSettingValue<string>(circuitsWorksheet.Cells[IOMLoadShedColumn, r].Data));

                // The circuit's CAN address and subaddress are not stored on the Circuit itself
                // but in Mappings.Circuits under the circuit ID.
                int canAddress = convertDataToSettingValue<int>(circuitsWorksheet.Cells[circuitCANAddressColumn, r].Data);
                int canSubAddress = convertDataToSettingValue<int>(circuitsWorksheet.Cells[circuitCANSubAddressColumn, r].Data);

                settings.Circuits.Add(circuit);
                settings.Mappings.Circuits.Add(circuit.ID, new ControllerSettings.ConnectionAll(canAddress, canSubAddress));
            }

            return settings;
        }

        /// <summary>
        /// Control band = Celsius(max) − Celsius(maintain), rounded to one decimal, when both cells
        /// hold numbers; for example, 65.04 and 50 in °C give 15.0. If either cell is not numeric,
        /// the max cell alone is converted with the flag false and returned as the band.
        /// </summary>
        private double getControlBandValue(int row)
        {
            string maxTemperature = circuitsWorksheet.Cells[maxTemperatureColumn, row].Data?.ToString();
            string maintainTemperature = circuitsWorksheet.Cells[maintainTemperatureColumn, row].Data?.ToString();
            if (ValidationRules.IsNumber(maxTemperature) && ValidationRules.IsNumber(maintainTemperature))
            {
                return Math.Round(convertToCelsius(Convert.ToDouble(maxTemperature), true) - convertToCelsius(Convert.ToDouble(maintainTemperature), true), 1);
            }
            else
            {
                return convertToCelsius(convertDataToSettingValue<double>(maxTemperature), false);
            }
        }

        /// <summary>
        /// Inverse of the band calculation: with band 15 and maintain 50 it returns 65. If either
        /// input becomes null through convertNoValueToNull, the band (possibly null) is returned
        /// unchanged.
        /// </summary>
        private double? getMaxTemperature(double controlBand, double maintain)
        {
            double? cb = convertNoValueToNull(controlBand);
            double? t = convertNoValueToNull(maintain);
            return cb.HasValue && t.HasValue ? cb + t : cb;
        }

        /// <summary>
        /// A row counts as empty when no cell holds data, scanning columns 0 up to the column count
        /// of circuitsWorksheet.
        /// </summary>
        private bool isRowEmpty(Worksheet worksheet, int row)
        {
            for (int c = 0; c < getColumnCount(circuitsWorksheet); c++)
            {
                if (worksheet.Cells[c, row].Data != null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the index of the first empty row within getMaxRows. If none is found it returns
        /// 0, which cannot be told apart from row 0 being empty.
        /// </summary>
        private int getFirstEmptyRow(Worksheet worksheet)
        {
            int emptyRow = 0;
            int maxRows = getMaxRows(worksheet);

            for (int r = 0; r < maxRows; r++)
            {
                if (isRowEmpty(worksheet, r) == true)
                {
                    emptyRow = r;
                    break;
                }
            }

            return emptyRow;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            fileNew();
        }
        private void tsbhelp_Click(object sender, EventArgs e)
        {
            About();
        }
        /// <summary>
        /// Only prompts when there are unsaved changes. Yes saves with saveConfigFile(false) and
        /// lets the form close, No closes without saving, and Cancel sets e.Cancel to keep the form
        /// open.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isFormChanged)
            {
                DialogResult dialogResult = MessageBox.Show(Properties.Resources.closeAppSaveMessage,
                                                            Properties.Resources.applicationTitle,
                                                            MessageBoxButtons.YesNoCancel,
                                                            MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    saveConfigFile(false);
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Only right-clicks do anything. The circuit ID is read from circuitsWorksheet for the
        /// clicked row before the column decides which menu to build.
        /// </summary>
        private void workbookView1_CellClicked(object sender, CellMouseEventArgs e)
        {
            Cell activeCell = e.Cell;

            int row = activeCell.Row;
            int column = activeCell.Column;

            int circuitID = getIDByRow(circuitsWorksheet, row);

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Cells of a disabled circuit get no context menu.
                if (isCircuitDisabled(activeCell))
                {
                    return;
                }

                // The clicked cell is made active first, because every menu-item handler reads
                // workbookView1.ActiveCell rather than the click arguments.
                workbookView1.ActiveCell = activeCell;
                updateActiveRow();

                if (column == ISOsColumn)
                {
                    spreadsheetContextMenu.Items.Clear();

                    // A circuit with no images only offers Add. Otherwise the menu is View, a
                    // separator, Add and Remove. The menu is cleared first because the same menu
                    // object is reused for both columns.
                    if (ISOs[circuitID].Count == 0)
                    {
                        spreadsheetContextMenu.Items.Add(addSpreadsheetContextMenuItem);
                    }
                    else
                    {
                        spreadsheetContextMenu.Items.Add(viewSpreadsheetContextMenuItem);
                        spreadsheetContextMenu.Items.Add("-");
                        spreadsheetContextMenu.Items.Add(addSpreadsheetContextMenuItem);
                        spreadsheetContextMenu.Items.Add(removeSpreadsheetContextMenuItem);
                    }

                    spreadsheetContextMenu.Show(Cursor.Position);
                }
                if (column == controlRTDsColumn)
                {
                    spreadsheetContextMenu.Items.Clear();

                    // The control RTD menu depends on the cell text, not on controlRTDs: a blank
                    // cell offers Add, and any text offers Edit and Remove.
                    if (string.IsNullOrWhiteSpace(activeCell.Data?.ToString()))
                    {
                        spreadsheetContextMenu.Items.Add(addRTDsToCircuitMenuItem);
                    }
                    else
                    {
                        spreadsheetContextMenu.Items.Add(editControlRTDsMenuItem);
                        spreadsheetContextMenu.Items.Add(removeControlRTDsMenuItem);
                    }

                    spreadsheetContextMenu.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// After confirmation, this clears both the circuit's RTD list and the cell that displays
        /// it, so the two stay consistent. Declining changes nothing.
        /// </summary>
        private void removeControlRTDsMenuItem_Click(object sender, EventArgs e)
        {
            Cell activeCell = workbookView1.ActiveCell;
            int rowID = getIDByRow(circuitsWorksheet, activeCell.Row);
            DialogResult dialogResult = MessageBox.Show(Properties.Resources.removeControlRTDsQuestionMessage,
                                                        Properties.Resources.applicationTitle,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                controlRTDs[rowID].Clear();
                activeCell.Data = null;
                setFormChangeStatus(true);
            }
        }

        /// <summary>
        /// Offers only sensors whose type, CAN address and subaddress cells carry no annotation,
        /// and warns and stops when there are none. The dialog starts with the circuit's current
        /// list. On OK that list is replaced by the selection in dialog order, and the cell text is
        /// regenerated from it.
        /// </summary>
        private void addRTDsToCircuitMenuItem_Click(object sender, EventArgs e)
        {
            Cell activeCell = workbookView1.ActiveCell;
            int rowID = getIDByRow(circuitsWorksheet, activeCell.Row);
            Dictionary<int, string> sensors = getSensors();
            Dictionary<int, SensorConnection> sensorConnections = getSensorConnections();
            if (sensors.Count == 0)
            {
                MessageBox.Show(Properties.Resources.noRTDsFound,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            AssignRTDsForm assignRTDsForm = new AssignRTDsForm(controlRTDs[rowID], sensors, sensorConnections);

            if (assignRTDsForm.ShowDialog() == DialogResult.OK)
            {
                controlRTDs[rowID].Clear();
                for (int i = 0; i < assignRTDsForm.selectedConnections.Count; i++)
                {
                    SensorConnection connection = assignRTDsForm.selectedConnections[i];
                    controlRTDs[rowID].Add(connection);
                }

                // Events are suspended while the cell is written from code, so the edit is not
                // handled as if the user had typed it.
                suspendOnCellChangedEventHandler(true);
                circuitsWorksheet.Cells[activeCell.Column, activeCell.Row].Data = getControlRTDList(controlRTDs[rowID]);
                suspendOnCellChangedEventHandler(false);

                ResizeColumnWidth(circuitsWorksheet, activeCell.Column);
                setFormChangeStatus(true);
            }

            // The dialog is disposed whether it was confirmed or cancelled.
            assignRTDsForm.Dispose();
        }
        /// <summary>
        /// Deletes all of the circuit's image files after a confirmation prompt, then re-runs
        /// validation on the ISOs column.
        /// </summary>
        private void removeSpreadsheetContextMenuItem_Click(object sender, EventArgs e)
        {
            Cell activeCell = workbookView1.ActiveCell;
            int circuitID = getIDByRow(circuitsWorksheet, activeCell.Row);

            removeImages(circuitID, true);

            validateColumn(circuitsWorksheet, ISOsColumn);
        }

        private void viewSpreadsheetContextMenuItem_Click(object sender, EventArgs e)
        {
            viewImage();
        }
        private void addSpreadsheetContextMenuItem_Click(object sender, EventArgs e)
        {
            Cell activeCell = workbookView1.ActiveCell;

            // Only a single file is taken; a cancelled dialog yields null or an empty string, and
            // the method returns.
            string selectedImage = showSelectImageDialog().SingleOrDefault();
            if (string.IsNullOrWhiteSpace(selectedImage))
            {
                return;
            }
            // The name check runs against every circuit in the package before the image is
            // attached to the active row.
            if (packageHasISO(selectedImage))
            {
                MessageBox.Show(Properties.Resources.packageAlreadyHasSameNameISO,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            addImage(selectedImage, activeCell.Row);
        }

        /// <summary>
        /// Maps sensor ID to the raw type text for rows where none of the type, CAN address or
        /// subaddress cells carry an annotation. An empty ID cell converts to 0, and a repeated ID
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private Dictionary<int, string> getSensors()
        {
            Dictionary<int, string> sensors = new Dictionary<int, string>();
            int sensorsRow = getRowCount(sensorsWorksheet);
            for (int r = 0; r < sensorsRow; r++)
            {
                if (sensorsWorksheet.Cells[sensorTypeColumn, r].Annotation == null && sensorsWorksheet.Cells[sensorCANAddressColumn, r].Annotation == null && sensorsWorksheet.Cells[sensorCANSubAddressColumn, r].Annotation == null)
                {
                    int id = Convert.ToInt32(sensorsWorksheet.Cells[sensorIdColumn, r].Data);
                    string type = sensorsWorksheet.Cells[sensorTypeColumn, r].Data?.ToString();
                    int canAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANAddressColumn, r].Data);
                    int canSubAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, r].Data);
                    sensors.Add(id, type);
                }
            }
            return sensors;
        }

        /// <summary>
        /// Uses the same annotation filter as getSensors, so both dictionaries share the same keys.
        /// A mode cell that is empty or not a key of sensorModeMap falls back to RtdMode.inLine.
        /// </summary>
        private Dictionary<int, SensorConnection> getSensorConnections()
        {
            Dictionary<int, SensorConnection> sensorConnections = new Dictionary<int, SensorConnection>();
            int sensorsRow = getRowCount(sensorsWorksheet);
            for (int r = 0; r < sensorsRow; r++)
            {
                if (sensorsWorksheet.Cells[sensorTypeColumn, r].Annotation == null && sensorsWorksheet.Cells[sensorCANAddressColumn, r].Annotation == null && sensorsWorksheet.Cells[sensorCANSubAddressColumn, r].Annotation == null)
                {
                    int id = Convert.ToInt32(sensorsWorksheet.Cells[sensorIdColumn, r].Data);
                    string type = sensorsWorksheet.Cells[sensorTypeColumn, r].Data?.ToString();
                    int canAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANAddressColumn, r].Data);
                    int canSubAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, r].Data);
                    RtdMode mode;
                    if (!sensorModeMap.TryGetValue(sensorsWorksheet.Cells[sensorModeColumn, r].Data?.ToString() ?? string.Empty, out mode))
                    {
                        mode = RtdMode.inLine;
                    }
                    sensorConnections.Add(id, new SensorConnection(id, type, canAddress, canSubAddress, mode));
                }
            }
            return sensorConnections;
        }
        

        /// <summary>
        /// The viewer receives a map from file name to absolute path, with the stored forward
        /// slashes turned into backslashes. It is kept in the imageViewer field while open so the
        /// add and remove handlers can update it. It is shown modally and disposed after it closes.
        /// </summary>
        private void viewImage()
        {
            Cell activeCell = workbookView1.ActiveCell;
            int row = activeCell.Row;
            int circuitID = getIDByRow(circuitsWorksheet, row);
            Dictionary<string, string> items = new Dictionary<string, string>();
            foreach (string iso in ISOs[circuitID])
            {
                items.Add(Path.GetFileName(iso), Path.Combine(applicationDataPath, "Package", iso).Replace('/', '\\'));
            }
            string circuitName = removeApostrophe(circuitsWorksheet.Cells[circuitNameColumn, row].Data?.ToString());
            imageViewer = new ImageViewer(items, circuitName, circuitID, false);
            imageViewer.AddImage += imageViewer_AddImageButtonClicked;
            imageViewer.RemoveImage += imageViewer_RemoveImageButtonClicked;
            imageViewer.ShowDialog();
            imageViewer.Dispose();
        }

        /// <summary>
        /// Names are compared without extension, with whitespace replaced by underscores and case
        /// ignored, across every circuit; for example "Pump A.pdf" matches a stored
        /// "ISOs/pump_a.png". This normalization mirrors the name importImage gives a new file.
        /// </summary>
        private bool packageHasISO(string path)
        {
            foreach (int circuitID in ISOs.Keys)
            {
                var isoExists = ISOs[circuitID].Any(p => string.Equals(Regex.Replace(Path.GetFileNameWithoutExtension(p), @"\s", "_"), Regex.Replace(Path.GetFileNameWithoutExtension(path), @"\s", "_"), StringComparison.OrdinalIgnoreCase));

                if (isoExists)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Triggered from the viewer: the circuit comes from the event, and its row is found with
        /// getRowByID before calling addImage.
        /// </summary>
        private void imageViewer_AddImageButtonClicked(object sender, ISOEventArgs e)
        {
            string openFileDialogFilters = "ISO Files(*.png,*.pdf)|*.png;*.pdf|PDF Files (*.pdf)|*.pdf|PNG Files(*.png)|*.png";
            string imagePath = showOpenFileDialog("Add Image", openFileDialogFilters, string.Empty, false, ".pdf").SingleOrDefault();

            if (imagePath == null)
            {
                return;
            }
            if (packageHasISO(imagePath))
            {
                MessageBox.Show(Properties.Resources.packageAlreadyHasSameNameISO,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            string circuitISOPath = addImage(imagePath, getRowByID(circuitsWorksheet, e.CircuitID));
            // Null means addImage refused or failed and has already told the user, so the viewer
            // is left unchanged.
            if (circuitISOPath == null)
            {
                return;
            }

            // The viewer gets the absolute path plus the display name without extension.
            imageViewer.addImage(Path.Combine(applicationDataPath, "Package", circuitISOPath).Replace('/', '\\'),
                Path.GetFileNameWithoutExtension(circuitISOPath));
        }

        /// <summary>
        /// The viewer drops the image only when removeImage confirms that the file was deleted and
        /// the list updated.
        /// </summary>
        private void imageViewer_RemoveImageButtonClicked(object sender, ISOEventArgs e)
        {
            var isRemoved = removeImage(e.CircuitID, e.Path, true);
            if (isRemoved)
            {
                imageViewer.removeImage(Path.Combine(applicationDataPath, "Package", e.Path).Replace('/', '\\'));
            }
        }

        private List<string> showSelectImageDialog(bool multiselect = false)
        {
            return showOpenFileDialog(Properties.Resources.addImageFileDialog, Properties.Resources.addImageFileDialogFilters, string.Empty, multiselect, ".png");
        }

        /// <summary>
        /// Rejects an image whose name without extension exactly matches one already on this
        /// circuit (case-sensitive, spaces not normalized). It then imports the file, appends the
        /// returned relative path, re-sorts the list and writes the new count to the ISOs cell.
        /// Every exit restores the cursor. It returns null when the import is refused or fails.
        /// </summary>
        private string addImage(string imagePath, int row)
        {
            cursorWait();
            string circuitISOPath = string.Empty;
            int circuitID = getIDByRow(circuitsWorksheet, row);
            string circuitName = removeApostrophe(circuitsWorksheet.Cells[circuitNameColumn, row].Data?.ToString());

            bool isDuplicateISO = ISOs[circuitID].Any(i => Path.GetFileNameWithoutExtension(i) == Path.GetFileNameWithoutExtension(imagePath));
            if (isDuplicateISO == true)
            {
                cursorDefault();
                MessageBox.Show(Properties.Resources.circuitHasISOWithSameName,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return null;
            }

            try
            {
                // Exceptions from the file copy surface here and are shown to the user as a
                // message box instead of propagating.
                circuitISOPath = importImage(imagePath, circuitID, circuitName, ISOs[circuitID]);
            }
            catch (Exception e)
            {
                cursorDefault();
                MessageBox.Show(e.Message,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return null;
            }

            // importImage returns null for unsupported extensions or when PDF conversion yields no
            // file.
            if (string.IsNullOrWhiteSpace(circuitISOPath))
            {
                cursorDefault();
                return null;
            }

            ISOs[circuitID].Add(circuitISOPath);
            // The list is re-sorted after each addition, so the viewer and the settings see the
            // images in name order.
            ISOs[circuitID] = ISOs[circuitID].OrderBy(q => q).ToList();
            suspendOnCellChangedEventHandler(true);
            circuitsWorksheet.Cells[ISOsColumn, row].Data = ISOs[circuitID].Count;
            suspendOnCellChangedEventHandler(false);

            setFormChangeStatus(true);
            cursorDefault();

            return circuitISOPath;
        }

        /// <summary>
        /// Accepts only .pdf or .png, comparing the extension in lowercase. A PDF is first
        /// converted with ConvertImage.ConvertPdfToPng and the converted file is copied instead.
        /// The copy always lands in Package\ISOs as a .png, and the package-relative path is
        /// returned.
        /// </summary>
        private string importImage(string imagePath, int circuitID, string circuitName, List<string> assignedISOs)
        {
            string image = imagePath;
            string file = Path.GetFileName(imagePath);
            string extension = Path.GetExtension(file).ToLower();

            if (extension != ".pdf" && extension != ".png")
            {
                return null;
            }
            if (extension == ".pdf")
            {
                image = ConvertImage.ConvertPdfToPng(image);
            }
            if (!string.IsNullOrWhiteSpace(image))
            {
                string destinationFile = string.Empty;
                string circuitISOPath = string.Empty;
                string filePath = string.Empty;
                int i = 0;
                string pattern = @"\s";
                string fileNoSpace = Regex.Replace(Path.GetFileNameWithoutExtension(file), pattern, "_");

                circuitISOPath = Path.Combine("ISOs", Path.ChangeExtension(fileNoSpace, ".png")).Replace('\\', '/'); // get default ISO name

                // Uniqueness is checked only against this circuit's list, not the folder on disk.
                // For example "Line3.pdf" becomes "ISOs/Line3.png", then "ISOs/Line3_1.png", then
                // "ISOs/Line3_2.png" while earlier names are taken.
                while (assignedISOs.Contains(circuitISOPath)) // increment iso name
                {
                    i++;
                    string newISO = Path.GetFileNameWithoutExtension(file) + "_" + i;
                    circuitISOPath = Path.Combine("ISOs", Path.ChangeExtension(newISO, ".png")).Replace('\\', '/');
                }

                destinationFile = Path.GetFileName(circuitISOPath);
                filePath = Path.Combine(applicationDataPath, "Package", "ISOs", destinationFile);
                
                try
                {
                    // The copy overwrites any existing file with the same name in the ISOs folder.
                    File.Copy(image, filePath, true);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return circuitISOPath;
            }
            return null;
        }

        // Delete all circuit ISOs
        private void removeImages(int circuitID, bool showMessage = false)
        {
            // The Select is lazy, so the paths are only built when the foreach below enumerates
            // them, after the confirmation.
            var imagePaths = ISOs[circuitID].Select(imagePath => Path.Combine(applicationDataPath, "Package", imagePath).Replace('/', '\\'));

            if (showMessage == true)
            {
                // Only an explicit No aborts; the reply is kept in the form's DialogResult
                // property.
                DialogResult = MessageBox.Show(Properties.Resources.removeImagesQuestionMessage,
                                                Properties.Resources.applicationTitle,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question);
                if (DialogResult == DialogResult.No)
                {
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // If one delete throws, files already deleted stay gone, but the list is not
                // cleared and the change flag is not set.
                foreach (string path in imagePaths)
                {
                    File.Delete(path);
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(e.Message,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // The list is cleared only after every delete succeeded. The ISOs cell count is not
            // rewritten here.
            ISOs[circuitID].Clear();
            Cursor.Current = Cursors.Default;
            setFormChangeStatus(true);
        }
        
        // Returns true if the image is removed from the circuit.
        private bool removeImage(int circuitID, string ISOPath, bool showMessage = false)
        {
            // translate to POSIX
            string iso = Path.Combine("ISOs", Path.GetFileName(ISOPath)).Replace('\\', '/');

            // Declining the prompt returns false so callers leave the viewer untouched.
            if (showMessage == true)
            {
                DialogResult = MessageBox.Show(Properties.Resources.removeImageQuestionMessage,
                                                Properties.Resources.applicationTitle,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question);

                if (DialogResult == DialogResult.No)
                {
                    return false;
                }
            }
            if (!ISOs[circuitID].Contains(iso)) // if circuit does NOT have selected ISO
            {
                return false;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The file is deleted at the path as passed in, not at a path rebuilt from the
                // normalized entry.
                File.Delete(ISOPath);
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(e.Message,
                                Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // The list entry is removed only after the delete succeeded. The cell count is then
            // rewritten with events suspended.
            ISOs[circuitID].Remove(iso);
            suspendOnCellChangedEventHandler(true);
            circuitsWorksheet.Cells[ISOsColumn, getRowByID(circuitsWorksheet, circuitID)].Data = ISOs[circuitID].Count;
            suspendOnCellChangedEventHandler(false);

            Cursor.Current = Cursors.Default;
            setFormChangeStatus(true);

            return true;
        }

        /// <summary>
        /// The ID column is chosen per worksheet by getIdColumn; an empty ID cell converts to 0.
        /// </summary>
        private int getIDByRow(Worksheet worksheet, int row)
        {
            return Convert.ToInt32(worksheet.Cells[getIdColumn(worksheet), row].Data);
        }

        /// <summary>
        /// Linear scan over the used rows, returning the first row whose ID matches, or -1 when
        /// none does.
        /// </summary>
        private int getRowByID(Worksheet worksheet, int id)
        {
            int rowCount = getRowCount(worksheet);
            for (int i = 0; i < rowCount; i++)
            {
                if (id == getIDByRow(worksheet, i))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
