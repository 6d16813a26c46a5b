/*
 * Loads a controller configuration into the Genesis editor and helps turn edited values back into
 * settings. fillGenesisForm clears the text fields and the circuits, devices and sensors
 * worksheets, then copies the settings in. While it loads, change events are held off. Afterwards
 * it restores them, revalidates, and converts temperatures to °F when the configuration asks for
 * it. The number 1680000000 links the two directions: convertNoValueToNull shows it as an empty
 * value, and convertDataToSettingValue writes it back for empty or unconvertible cells.
 * GetMetadata reuses the creation time stored during the load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Spreadsheet;
using Galvinia.TraceNetSync.Panel.Enumerations;

namespace Galvinia.TraceNetSync.Panel
{
  public partial class Main : Form
  {
        #region Genesis Editor

        private void clearGenesisForm()
        {
            this.controllerTypeTitleLabel.Text = string.Empty;
            this.panelNameUnitTextEdit.Text = string.Empty;
            this.IPAddressEdit.IPAddress = "0.0.0.0";
            this.DH3IPAddress1Edit.IPAddress = "0.0.0.0";
            this.DH3IPAddress2Edit.IPAddress = "0.0.0.0";
            this.subnetMaskEdit.IPAddress = "0.0.0.0";
            this.gatewayIPEdit.IPAddress = "0.0.0.0";
            this.selfTestIntervalUnitTextEdit.Text = string.Empty;
            this.maxCurrentWithHeaterOffUnitTextEdit.Text = string.Empty;
            this.groundFaultSamplesBeforeTripUnitTextEdit.Text = string.Empty;
            this.startupDelayUnitTextEdit.Text = string.Empty;
            this.wirelessRTDFaultTimeoutUnitTextEdit.Text = string.Empty;
            this.highCurrentAlarmDelayUnitTextEdit.Text = string.Empty;
            this.tempAlarmDelayUnitTextEdit.Text = string.Empty;
            this.temperatureUnitsComboBox.Text = string.Empty;
            this.sensorTypeComboBox.Text = string.Empty;
            this.deviceTypeComboBox.Text = string.Empty;

            // Each range spans from the first column and row to the last column and the last of
            // getMaxRows rows, so rows past the current row count are cleared too.
            CellRange cr_Circuits = this.circuitsWorksheet.CellRanges[0, 0, this.getColumnCount(this.circuitsWorksheet) - 1, this.getMaxRows(this.circuitsWorksheet) - 1];
            CellRange cr_Devices = this.devicesWorksheet.CellRanges[0, 0, this.getColumnCount(this.devicesWorksheet) - 1, this.getMaxRows(this.devicesWorksheet) - 1];
            CellRange cr_Sensors = this.sensorsWorksheet.CellRanges[0, 0, this.getColumnCount(this.sensorsWorksheet) - 1, this.getMaxRows(this.sensorsWorksheet) - 1];
            
            this.workbookView1.ActiveWorksheet = this.circuitsWorksheet;
            // Moves the active cell into the circuits sheet before the ranges are cleared.
            // Afterwards it is put back at the top-left cell and updateActiveRow refreshes the row
            // state.
            this.workbookView1.ActiveCell = this.workbookView1.ActiveWorksheet.Cells[circuitIdColumn, 0];

            // Styles are reset before the data is cleared, so leftover formatting, such as
            // disabled-row colouring, does not carry into the next load.
            this.resetCellStyles(cr_Circuits);
            cr_Circuits.Clear();

            this.resetCellStyles(cr_Devices);
            cr_Devices.Clear();

            this.resetCellStyles(cr_Sensors);
            cr_Sensors.Clear();

            this.workbookView1.ActiveCell = this.workbookView1.ActiveWorksheet.Cells[0, 0];
            this.updateActiveRow();
        }

        /// <summary>
        /// fillGenesisForm pairs this with cursorDefault, calling it at the start and cursorDefault
        /// at the very end of its finally block.
        /// </summary>
        private void cursorWait()
        {
          Cursor.Current = Cursors.WaitCursor;
        }

        private void cursorDefault()
        {
          Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Turns the number 1680000000, compared in its string form "1680000000", into an empty
        /// string. Any other value is returned unchanged, or passed through prependApostrophe when
        /// leadinZeros is set. Name, area and process tag cells use the apostrophe path.
        /// </summary>
        private string convertNoValueToNull(string value, bool leadinZeros = false)
        {
            if (value == 1680000000.ToString())
            {
                return string.Empty;
            }
            else if (leadinZeros)
            {
                return this.prependApostrophe(value);
            }
            return value;
        }

        /// <summary>
        /// Example: 1680000000 gives null, which later shows as an empty cell or, through
        /// int?.ToString(), an empty text box; 25 gives 25.
        /// </summary>
        private int? convertNoValueToNull(int value)
        {
            return value == 1680000000 ? (int?)null : value;
        }

        /// <summary>
        /// The double overload uses an exact equality test, so only exactly 1680000000 becomes
        /// null.
        /// </summary>
        private double? convertNoValueToNull(double value)
        {
            return value == 1680000000d ? (double?)null : value;
        }

        /// <summary>
        /// Returns false at the first ID that fails its range check; the check runs devices first,
        /// then circuits, then sensors. Empty lists pass, so settings with no items return true.
        /// Device and sensor limits depend on each item's Type.
        /// </summary>
        private bool validateIds(ControllerSettings controllerSettings)
        {
            int valueToValidate;

            foreach(ControllerSettings.Device device in controllerSettings.Devices)
            {
                valueToValidate = device.ID;

                bool valid = ValidationRules.Between(valueToValidate.ToString(),
                    getDeviceIDMin(device.Type),
                    getDeviceIDMax(device.Type),
                    true,
                    true);

                if (!valid)
                {
                    return false;
                }
            }

            foreach (ControllerSettings.Circuit circuit in controllerSettings.Circuits)
            {
                valueToValidate = circuit.ID;

                // Circuit IDs use the fixed range 101 to 220 with both flags set, whatever the
                // circuit's other values.
                bool valid = ValidationRules.Between(valueToValidate.ToString(),
                    101d,
                    220d,
                    true,
                    true);

                if (!valid)
                {
                    return false;
                }
            }

            foreach (ControllerSettings.Sensor sensor in controllerSettings.Sensors)
            {
                valueToValidate = sensor.ID;

                bool valid = ValidationRules.Between(valueToValidate.ToString(),
                    getSensorIDMin(sensor.Type),
                    getSensorIDMax(sensor.Type),
                    true,
                    true);

                if (!valid)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces the whole editor content with the given metadata and settings. Circuits go one
        /// per row in the circuits sheet, and the ISO and control-RTD lookups are rebuilt keyed by
        /// circuit ID. Devices keep their input order, while sensors are sorted by ID. The finally
        /// block runs even if loading throws.
        /// </summary>
        private void fillGenesisForm(Metadata metadata, ControllerSettings controllerSettings)
        {
            this.cursorWait();

            List<ControllerSettings.Sensor> sensors = new List<ControllerSettings.Sensor>();
            List<ControllerSettings.Device> devices = new List<ControllerSettings.Device>();
            ControllerSettings.Mapping mappings = new ControllerSettings.Mapping();
            
            // Suspend all events to allow initialization
            this.suspendOnCellClearedEventHandler(true);
            this.suspendOnCellChangedEventHandler(true);
            this.suspendControlsOnChangedEventHandlers(true);

            // beginInit here is matched by endInit at the start of the finally block.
            this.beginInit();
            this.clearGenesisForm(); // Clear all whats in the form currently

            // ISOs and controlRTDs are keyed by circuit ID. They are emptied so that only the
            // circuits of this load have entries.
            this.ISOs.Clear();
            this.controlRTDs.Clear();

            try
            {
                // Only sensors are reordered, by ascending ID. Devices and circuits keep the order
                // the settings give them.
                sensors = controllerSettings.Sensors.OrderBy(sensor => sensor.ID).ToList();
                devices = controllerSettings.Devices;
                mappings = controllerSettings.Mappings;

                #region Update Textboxes

                // The version and creation values are kept in fields. GetMetadata later reuses
                // metadataCreated as the created time when the configuration is saved again.
                this.metadataVersion = metadata.configMeta.version;
                this.metadataThrcfgVersion = metadata.configMeta.thrcfg_version;
                this.metadataCreated = metadata.configMeta.created;

                this.controllerTypeTitleLabel.Text = this.convertNoValueToNull(metadata.type);
                this.panelNameUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.Name);
                // Nullable ToString gives an empty string when there is no value, so 1680000000
                // shows as a blank box.
                this.selfTestIntervalUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.SelfTestIntervalInHours).ToString();
                // Any value other than "degreesC" shows °F here. The unit conversion in the
                // finally block, however, only runs for exactly "degreesF".
                this.temperatureUnitsComboBox.Text = controllerSettings.DisplayTemperatureUnits == "degreesC" ? "°C" : "°F";
                this.tempAlarmDelayUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.TemperatureAlarmDelayInMinutes).ToString();
                this.startupDelayUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.StartUpDelayInMinutes).ToString();
                this.wirelessRTDFaultTimeoutUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.WirelessRTDFaultTimeout).ToString();
                this.groundFaultSamplesBeforeTripUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.GroundFaultSamplesBeforeTrip).ToString();
                this.highCurrentAlarmDelayUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.HighCurrentAlarmDelayInMinutes).ToString();
                this.maxCurrentWithHeaterOffUnitTextEdit.Text = this.convertNoValueToNull(controllerSettings.MaxCurrentWithHeaterOff).ToString();
                this.IPAddressEdit.IPAddress = controllerSettings.IPAddress;
                this.DH3IPAddress1Edit.IPAddress = controllerSettings.DH3IPAddress1;
                this.DH3IPAddress2Edit.IPAddress = controllerSettings.DH3IPAddress2;
                this.subnetMaskEdit.IPAddress = controllerSettings.SubnetMask;
                this.gatewayIPEdit.IPAddress = controllerSettings.GatewayIP;

                #endregion

                #region Update Circuit Worksheet

                for (int col = 0; col < controllerSettings.Circuits.Count; col++)
                {
                    // The loop counter indexes the row, so each circuit fills one row across the
                    // column constants. circuitID.Value below needs the ID to differ from
                    // 1680000000, otherwise it throws.
                    int? circuitID = this.convertNoValueToNull(controllerSettings.Circuits[col].ID);
                    this.circuitsWorksheet.Cells[circuitIdColumn, col].Data = circuitID;
                    this.ISOs.Add(circuitID.Value, controllerSettings.Circuits[col].ISOs);
                    this.circuitsWorksheet.Cells[areaColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].Area, true);

                    double controlBand = controllerSettings.Circuits[col].ControlBandInDegreesC;
                    double setPoint = controllerSettings.Circuits[col].MaintainTemperatureInDegreesC;
                    // The max temperature cell is not read from the settings. getMaxTemperature
                    // derives it from the circuit's control band and maintain temperature.
                    this.circuitsWorksheet.Cells[maxTemperatureColumn, col].Data = this.getMaxTemperature(controlBand, setPoint);

                    List<SensorConnection> connections = new List<SensorConnection>();

                    // For each control RTD ID, the sensor's type and mode come from the sorted
                    // sensor list. Its CAN address and sub-address come from the sensor mappings,
                    // indexed by that same ID.
                    foreach (int sensorID in controllerSettings.Circuits[col].ControlRTDs)
                    {
                        ControllerSettings.Sensor sensor = sensors.Where(s => s.ID == sensorID).FirstOrDefault();
                        SensorConnection connection = new SensorConnection(sensorID, sensor.Type, mappings.Sensors[sensorID].CANAddress, mappings.Sensors[sensorID].CANSubAddress, sensor.Mode);
                        connections.Add(connection);
                    }

                    this.controlRTDs.Add(circuitID.Value, connections);

                    // getKeyByValue turns each stored setting value into the display text kept as
                    // the key in the matching map.
                    this.circuitsWorksheet.Cells[controlTypeColumn, col].Data = this.getKeyByValue(this.controlTypeMap, controllerSettings.Circuits[col].ControlType);
                    string circuitEnabled = this.getKeyByValue(this.circuitEnabledMap, controllerSettings.Circuits[col].CircuitEnabled);
                    this.circuitsWorksheet.Cells[circuitEnabledColumn, col].Data = circuitEnabled;
                    this.circuitsWorksheet.Cells[highCurrentAlarmColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighCurrentAlarmInAmps);
                    this.circuitsWorksheet.Cells[highCurrentTripColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighCurrentTripInAmps);
                    this.circuitsWorksheet.Cells[highGroundCurrentAlarmColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighGroundCurrentAlarmInMilliamps);
                    this.circuitsWorksheet.Cells[highGroundCurrentTripColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighGroundCurrentTripInMilliamps);
                    this.circuitsWorksheet.Cells[highTemperatureAlarmColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighTemperatureAlarmInDegreesC);
                    this.circuitsWorksheet.Cells[highTemperatureTripColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].HighTemperatureTripInDegreesC);
                    this.circuitsWorksheet.Cells[lowCurrentAlarmColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].LowCurrentAlarmInAmps);
                    this.circuitsWorksheet.Cells[lowTemperatureAlarmColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].LowTemperatureAlarmInDegreesC);
                    this.circuitsWorksheet.Cells[maintainTemperatureColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].MaintainTemperatureInDegreesC);
                    this.circuitsWorksheet.Cells[circuitNameColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].Name, true);
                    this.circuitsWorksheet.Cells[nominalVoltageColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].NominalVoltage);
                    this.circuitsWorksheet.Cells[powerAtRTDFaultColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].PowerAtRTDFaultInPercent);
                    this.circuitsWorksheet.Cells[powerClampColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].PowerClampInPercent);
                    this.circuitsWorksheet.Cells[processTagColumn, col].Data = this.convertNoValueToNull(controllerSettings.Circuits[col].ProcessTag, true);
                    this.circuitsWorksheet.Cells[relayTypeColumn, col].Data = this.getKeyByValue(this.relayTypeMap, controllerSettings.Circuits[col].RelayType);
                    this.circuitsWorksheet.Cells[sensingTypeColumn, col].Data = this.getKeyByValue(this.sensingTypeMap, controllerSettings.Circuits[col].SensingType);
                    this.circuitsWorksheet.Cells[tripOnHighCurrentColumn, col].Data = this.getKeyByValue(this.tripOnHighCurrentMap, controllerSettings.Circuits[col].TripOnHighCurrent);
                    this.circuitsWorksheet.Cells[tripOnHighGroundCurrentColumn, col].Data = this.getKeyByValue(this.tripOnHighGroundCurrentMap, controllerSettings.Circuits[col].TripOnHighGroundCurrent);
                    this.circuitsWorksheet.Cells[tripOnHighTemperatureColumn, col].Data = this.getKeyByValue(this.tripOnHighTemperatureMap, controllerSettings.Circuits[col].TripOnHighTemperature);
                    this.circuitsWorksheet.Cells[IOMForceOnColumn, col].Data = this.getKeyByValue(this.IOMForceOnMap, controllerSettings.Circuits[col].IOMForceOn);
                    this.circuitsWorksheet.Cells[IOMLoadShedColumn, col].Data = this.getKeyByValue(this.IOMLoadShedMap, controllerSettings.Circuits[col].IOMLoadShed);

                    // CAN address columns are filled only when the circuit mappings hold any
                    // entries. They are looked up by circuit ID, not by position.
                    if (controllerSettings.Mappings.Circuits.Count > 0)
                    {
                      this.circuitsWorksheet.Cells[circuitCANAddressColumn, col].Data = this.convertNoValueToNull(controllerSettings.Mappings.Circuits[controllerSettings.Circuits[col].ID].CANAddress);
                      this.circuitsWorksheet.Cells[circuitCANSubAddressColumn, col].Data = this.convertNoValueToNull(controllerSettings.Mappings.Circuits[controllerSettings.Circuits[col].ID].CANSubAddress);
                    }

                    // The enabled text in this row decides whether setDisabledCircuitRowColor
                    // marks the row as disabled.
                    this.setDisabledCircuitRowColor(col, this.isTextDisabled(circuitEnabled));
                }

                // Sets the sheet's row count to the number of circuits loaded.
                this.setRowCount(this.circuitsWorksheet, controllerSettings.Circuits.Count);

                #endregion

                #region Update Device Worksheet

                for (int row = 0; row < devices.Count; row++)
                {
                    int deviceId = devices[row].ID;
                    string deviceType = this.getKeyByValue(this.deviceTypeMap, devices[row].Type);

                    this.devicesWorksheet.Cells[deviceIdColumn, row].Data = this.convertNoValueToNull(devices[row].ID);
                    this.devicesWorksheet.Cells[deviceTypeColumn, row].Data = deviceType;

                    // HMI devices get no CAN address cell; every other device type looks up its
                    // address in the device mappings by device ID.
                    if (deviceType != "HMI")
                    {
                        this.devicesWorksheet.Cells[deviceCANAddressColumn, row].Data = this.convertNoValueToNull(controllerSettings.Mappings.Devices[deviceId].CANAddress);
                    }
                }

                this.setRowCount(this.devicesWorksheet, devices.Count);

                #endregion

                #region Update Sensors Worksheet

                for (int row = 0; row < sensors.Count; row++)
                {
                    int sensorID = sensors[row].ID;

                    this.sensorsWorksheet.Cells[sensorIdColumn, row].Data = this.convertNoValueToNull(sensors[row].ID);
                    this.sensorsWorksheet.Cells[sensorTypeColumn, row].Data = this.getKeyByValue(this.sensorTypeMap, sensors[row].Type);
                    // Sensor address cells are what getControlRTDList later scans to match control
                    // RTD connections.
                    this.sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data = this.convertNoValueToNull(controllerSettings.Mappings.Sensors[sensorID].CANAddress);
                    this.sensorsWorksheet.Cells[sensorCANSubAddressColumn, row].Data = this.convertNoValueToNull(controllerSettings.Mappings.Sensors[sensorID].CANSubAddress);
                    this.sensorsWorksheet.Cells[sensorModeColumn, row].Data = this.getKeyByValue(this.sensorModeMap, sensors[row].Mode);
                }

                this.setRowCount(this.sensorsWorksheet, sensors.Count);

                #endregion

                this.setVisibleRows();
            }
            catch
            {
                // Rethrows the original exception unchanged; the finally block still restores the
                // form state before it propagates.
                throw;
            }
            finally
            {
                // Cleanup order: end initialization, resume handlers, then refresh the active row.
                // Errors are cleared and the validator is rebuilt before validateAll, so
                // validation checks the loaded data.
                this.endInit();
                this.suspendOnCellClearedEventHandler(false);
                this.suspendOnCellChangedEventHandler(false);
                this.suspendControlsOnChangedEventHandlers(false);
                this.updateActiveRow();
                this.ClearAllErrors();
                this.InitializeValidator();
                this.validateAll();
                this.ResizeColumnsWidthAllWorksheets();
                // Marks the form as unchanged so the load itself is not reported as an unsaved
                // edit.
                this.setFormChangeStatus(false);
                
                // Temperatures are loaded in degrees C; convert them when the configuration uses degrees F
                if (controllerSettings.DisplayTemperatureUnits == "degreesF")
                {
                    // The conversion runs after the change status is reset. It suspends the
                    // cell-changed handler itself, so converting does not mark the form as edited.
                    this.convertTemperatureColumnsUnitTo("°F");
                    this.currentUnit = "°F";
                }
                else
                {
                    this.currentUnit = "°C";
                }

                this.cursorDefault();
            }
        }

        /// <summary>
        /// Converts every non-empty numeric cell in the circuits sheet's temperature columns. With
        /// "°F" it converts from Celsius to Fahrenheit; with any other string, from Fahrenheit to
        /// Celsius. Every cell in those columns is revalidated, including empty and non-numeric
        /// ones. Column titles are then updated to the new unit.
        /// </summary>
        private void convertTemperatureColumnsUnitTo(string temperatureUnit)
        {
            this.suspendOnCellChangedEventHandler(true);
            this.beginInit();
            
            for (int col = 0; col < this.getColumnCount(this.circuitsWorksheet); col++)
            {
                if(this.isTemperatureColumn(col))
                {
                    for (int row = 0; row < this.getRowCount(this.circuitsWorksheet); row++)
                    {
                        // Here the first index is the column and the second the row, matching the
                        // loop variables.
                        Cell cell = this.circuitsWorksheet.Cells[col, row];

                        // Empty and whitespace cells are skipped, and text that IsNumber rejects
                        // is left as it is. Only numeric cells are converted, passing true as the
                        // second argument.
                        if (!string.IsNullOrWhiteSpace(cell.Data?.ToString()))
                        {
                            if (ValidationRules.IsNumber(cell.Data?.ToString()))
                            {
                                double value = Convert.ToDouble(cell.Data);
                                cell.Data =
                                    (temperatureUnit == "°F") ?
                                        Units.CelsiusToFahrenheit(value, true) :
                                        Units.FahrenheitToCelsius(value, true);
                            }
                        }

                        validateCell(null, cell);
                    }
                }
            }

            this.updateColumnTitleTemperatureUnits();
            
            this.endInit();
            this.suspendOnCellChangedEventHandler(false);
        }

        /// <summary>
        /// Returns the combo box text, which fillGenesisForm sets to "°C" or "°F". convertToCelsius
        /// relies on this.
        /// </summary>
        private string getTemperatureUnit()
        {
            return this.temperatureUnitsComboBox.Text;
        }

        private void setDropdownItems()
        {
            this.temperatureUnitsComboBox.Items.Add("°F");
            this.temperatureUnitsComboBox.Items.Add("°C");
            // The handler is detached while the initial "°C" is set, so setting up the combo box
            // does not run temperatureUnitsComboBox_SelectedIndexChanged. It is attached again
            // straight after.
            this.temperatureUnitsComboBox.SelectedIndexChanged -= temperatureUnitsComboBox_SelectedIndexChanged;
            this.temperatureUnitsComboBox.Text = "°C";
            this.temperatureUnitsComboBox.SelectedIndexChanged += temperatureUnitsComboBox_SelectedIndexChanged;

            foreach (string sensorType in this.sensorTypeItems)
            {
                this.sensorTypeComboBox.Items.Add(sensorType);
            }

            // Defaults to the first item; if sensorTypeItems is empty, FirstOrDefault gives null.
            this.sensorTypeComboBox.Text = this.sensorTypeItems.FirstOrDefault();

            foreach (string deviceType in this.deviceTypeItems)
            {
                this.deviceTypeComboBox.Items.Add(deviceType);
            }

            this.deviceTypeComboBox.Text = this.deviceTypeItems.FirstOrDefault();
        }

        /// <summary>
        /// Sets the unit label and numeric mode of each header text editor with change handlers
        /// suspended. The max-current editor passes 1 to SetAsNumericEditor, where every other
        /// editor passes 0. The ground fault editor gets a null unit.
        /// </summary>
        private void setTextEditors()
        {
            this.suspendControlsOnChangedEventHandlers(true);
            this.selfTestIntervalUnitTextEdit.SetUnit("h");
            this.selfTestIntervalUnitTextEdit.SetAsNumericEditor(0);

            this.maxCurrentWithHeaterOffUnitTextEdit.SetUnit("A");
            this.maxCurrentWithHeaterOffUnitTextEdit.SetAsNumericEditor(1);

            this.tempAlarmDelayUnitTextEdit.SetUnit("min");
            this.tempAlarmDelayUnitTextEdit.SetAsNumericEditor(0);
            
            this.groundFaultSamplesBeforeTripUnitTextEdit.SetUnit(null);
            this.groundFaultSamplesBeforeTripUnitTextEdit.SetAsNumericEditor(0);

            this.startupDelayUnitTextEdit.SetUnit("min");
            this.startupDelayUnitTextEdit.SetAsNumericEditor(0);

            this.wirelessRTDFaultTimeoutUnitTextEdit.SetUnit("s");
            this.wirelessRTDFaultTimeoutUnitTextEdit.SetAsNumericEditor(0);

            this.highCurrentAlarmDelayUnitTextEdit.SetUnit("min");
            this.highCurrentAlarmDelayUnitTextEdit.SetAsNumericEditor(0);
            this.suspendControlsOnChangedEventHandlers(false);
        }

        /// <summary>
        /// Refreshes the active row first, then shows the combo box that fits the newly active
        /// cell.
        /// </summary>
        private void workbookView1_ActiveCellChanged(object sender, EventArgs e)
        {
            this.updateActiveRow();

            Cell currentCell = workbookView1.ActiveCell;
            this.setCellComboBox(currentCell);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// When the display unit is °F and the value is not 1680000000, it converts Fahrenheit to
        /// Celsius with the given offset flag. Otherwise the value is only rounded to one decimal,
        /// for example 21.47 becomes 21.5, and 1680000000 passes through unchanged.
        /// </summary>
        private double convertToCelsius(double temperature, bool addOffset = true)
        {
            if (this.getTemperatureUnit() == "°F" && temperature != 1680000000d)
            {
                return Units.FahrenheitToCelsius(temperature, addOffset);
            }

            return Math.Round(temperature, 1);
        }

        private Metadata GetMetadata()
        {
            // Local time with minutes, used for updated on every call and for created only when no
            // creation time was loaded.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // The nested configMeta initializer sets properties on the object Metadata already
            // holds, rather than creating a new one. The version strings are fixed, while type
            // comes from the title label.
            return new Metadata
            {
              type = controllerTypeTitleLabel.Text,
              configMeta =
              {
                version = "1.4.0",
                thrcfg_version = "1.1",
                created = this.metadataCreated ?? now,
                updated = now,
              }
            };
        }

        /// <summary>
        /// Converts a cell value to a setting of type T. Null or empty input becomes 1680000000
        /// before conversion. Example: empty input with T as int gives 1680000000; "abc" with T as
        /// double makes ChangeType throw, so the catch returns 1680000000 as a double.
        /// </summary>
        private T convertDataToSettingValue<T>(object value)
        {
            if (value == null || value.ToString() == string.Empty)
            {
                value = 1680000000; // Object value will be converted to the target type below.
            }

            // Parse and convert to enumeration type.
            if (typeof(T).IsEnum)
            {
                // Enum.Parse accepts a member name or a numeric string, so empty input parses as
                // "1680000000". A name that matches no member throws ArgumentException, which is
                // outside the try block.
                return (T)System.Enum.Parse(typeof(T), value.ToString());
            }

            T data = default(T);
            try
            {
                data = (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                data = (T)Convert.ChangeType(1680000000, typeof(T));
            }

            return data;
        }

        /// <summary>
        /// Builds a display string for a circuit's control RTDs. For each connection it takes the
        /// first sensor row whose CAN address and sub-address both match, and formats it as
        /// type(address,sub-address). For example, a row of type X at 5 and 2 gives "X(5,2)".
        /// Entries are joined with ", ", and connections with no matching row add nothing.
        /// </summary>
        private string getControlRTDList(List<SensorConnection> connections)
        {
            int rowCount = this.getRowCount(this.sensorsWorksheet);

            List<string> RTDList = new List<string>();

            foreach (SensorConnection c in connections)
            {
                for (int row = 0; row < rowCount; row++)
                {
                    // Convert.ToInt32 turns an empty (null) cell into 0, so blank address cells
                    // match a connection at address 0. Non-numeric text throws.
                    int address = Convert.ToInt32(this.sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data);
                    int subAddress = Convert.ToInt32(this.sensorsWorksheet.Cells[sensorCANSubAddressColumn, row].Data);

                    // If both addresses match then a sensor has been found, add sensor index to the control RTD list.
                    if (c.CANAddress == address && c.CANSubAddress == subAddress)
                    {
                        string RTD = string.Format("{0}({1},{2})", this.sensorsWorksheet.Cells[sensorTypeColumn, row].Data?.ToString(), c.CANAddress, c.CANSubAddress);
                        RTDList.Add(RTD);
                        break;
                    }
                }
            }

            return string.Join(", ", RTDList);
        }
        
        #endregion
    }
}
