/*
 * Checks and corrects cells on the Circuits, Devices and Sensors worksheets, writing each error
 * message into the cell's annotation and returning whether the value was accepted. Whole-sheet,
 * range, row and column entry points suspend the cell-changed handler and send each cell through a
 * per-worksheet dispatcher, which picks a validator by matching the cell's column against the
 * index fields below. Several validators read other cells of the same row, such as the type cell
 * or the partner address cell, so a type must be valid before its addresses can pass. Changing a
 * device's CAN address can rewrite matching addresses on the Circuits or Sensors sheet and in each
 * circuit's control RTD connections, then re-sort the affected sheets. Helpers also parse control
 * RTD text into sensor connections and swap temperature units inside annotation text.
 */
using MindFusion.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Galvinia.TraceNetSync.Panel.Constants;


namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main:Form
	{
		#region Private Attributes

		/// <summary>
		/// Column Indexes
		/// </summary>
		private static readonly int circuitIdColumn = 0; // Circuits
		/// <summary>
		/// Circuits indexes are not declared in column order. The dispatchers compare cell.Column
		/// against them in an if/else chain, so each value must match the sheet layout, and if two
		/// fields shared a value only the first branch tested would ever run.
		/// </summary>
		private static readonly int circuitNameColumn = 2; // Circuits
		private static readonly int processTagColumn = 3; // Circuits
		private static readonly int circuitEnabledColumn = 14; //Circuits
		private static readonly int ISOsColumn = 1; // Circuits
		private static readonly int tripOnHighTemperatureColumn = 4; // Circuits
		private static readonly int tripOnHighCurrentColumn = 5; // Circuits
		private static readonly int tripOnHighGroundCurrentColumn = 6; // Circuits
		private static readonly int IOMForceOnColumn = 25; // Circuits
		private static readonly int IOMLoadShedColumn = 26; // Circuits
		private static readonly int controlTypeColumn = 9; // Circuits
		private static readonly int powerAtRTDFaultColumn = 10; // Circuits
		private static readonly int powerClampColumn = 11; // Circuits
		private static readonly int nominalVoltageColumn = 12; // Circuits
		private static readonly int relayTypeColumn = 8; // Circuits
		private static readonly int sensingTypeColumn = 7; // Circuits
		private static readonly int controlRTDsColumn = 13; // Circuits
		private static readonly int highTemperatureTripColumn = 15; // Circuits
		private static readonly int highTemperatureAlarmColumn = 16; // Circuits
		private static readonly int maxTemperatureColumn = 17; // Circuits
		private static readonly int maintainTemperatureColumn = 18; // Circuits
		private static readonly int lowTemperatureAlarmColumn = 19; // Circuits
		private static readonly int highCurrentTripColumn = 20; // Circuits
		private static readonly int highCurrentAlarmColumn = 21; // Circuits
		private static readonly int lowCurrentAlarmColumn = 22; // Circuits
		private static readonly int highGroundCurrentTripColumn = 23; // Circuits
		private static readonly int highGroundCurrentAlarmColumn = 24; // Circuits
		private static readonly int areaColumn = 27; // Circuits
		private static readonly int circuitCANAddressColumn = 28; // Circuits
		private static readonly int circuitCANSubAddressColumn = 29; // Circuits
		/// <summary>
		/// Devices sheet indexes start again at 0, because each worksheet has its own columns.
		/// </summary>
		private static readonly int deviceIdColumn = 0; // Devices
		private static readonly int deviceTypeColumn = 1; // Devices
		private static readonly int deviceCANAddressColumn = 2; // Devices
		/// <summary>
		/// Sensors sheet indexes. The sensor address validators read the sibling CAN address and
		/// sub-address cells of the same row through these positions.
		/// </summary>
		private static readonly int sensorIdColumn = 0; // Sensors
		private static readonly int sensorTypeColumn = 1; // Sensors
		private static readonly int sensorCANAddressColumn = 2; // Sensors
		private static readonly int sensorCANSubAddressColumn = 3; // Sensors
		private static readonly int sensorModeColumn = 4; // Sensors

		#endregion // attributes

		#region Spreadsheet Validation Functions

		/// <summary>
		/// Device's CAN Address Spreadsheet Validation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		/// <returns>Validation Error Message</returns>
		private bool deviceCANAddressValidation(string oldData, Cell cell)
		{
			// Stays true unless a branch below rejects the value. HMI rows and restored old values
			// also count as valid.
			bool isValid = true;

			// Validate CAN Address
			Worksheet worksheet = cell.Worksheet;
			string error = null;

			// Device Type
			int firstAddress = 0;
			int lastAddress = 0;
			// The type column index comes from the edited cell's worksheet, but the type value is
			// read from the Devices worksheet on the same row.
			int addressColumn = getTypeColumn(cell.Worksheet);
			string deviceType = devicesWorksheet.Cells[addressColumn, cell.Row].Data?.ToString();
			switch (deviceType)
			{
				case "DCM":
					firstAddress = DCMCANAddressMin;
					lastAddress = DCMCANAddressMax;
					break;
				case "DH3":
					firstAddress = DH3CANAddressMin;
					lastAddress = DH3CANAddressMax;
					break;
				case "DTM":
					firstAddress = DTMCANAddressMin;
					lastAddress = DTMCANAddressMax;
					break;
				case "HMI":
					firstAddress = HMICANAddressMin;
					lastAddress = HMICANAddressMax;
					break;
				case "IOM":
					firstAddress = IOMCANAddressMin;
					lastAddress = IOMCANAddressMax;
					break;
				default:
					// Clearing the type marks it unrecognised, which sends the method into the
					// combo box error branch below.
					deviceType = null;
					break;
			}

			string newData = cell.Data?.ToString();
			string oldAnnotation = oldData;
			// Headers may span several lines. Replacing the line breaks with spaces keeps the name
			// on one line inside the message.
			string ID = Properties.Resources.deviceCANAddressSpreadsheetHeader.Replace(Environment.NewLine, " ");

			// Two ranges are checked: the narrow one for this device type and the general device
			// range. The old value is checked against the general range too, so it can be restored
			// or used as the source of a rename.
			bool isNewDataValid = ValidationRules.Between(newData, firstAddress, lastAddress, true, true);
			bool isNewDataInRange = ValidationRules.Between(newData, DeviceCANAddressMin, DeviceCANAddressMax, true, true);
			bool isOldDataValid = ValidationRules.Between(oldAnnotation, firstAddress, lastAddress, true, true);
			bool isOldDataInRange = ValidationRules.Between(oldAnnotation, DeviceCANAddressMin, DeviceCANAddressMax, true, true);

			// An invalid type is reported before the address is looked at, because the address
			// range depends on the type.
			if (deviceType == null)
			{
				string columnName = Properties.Resources.deviceTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(deviceTypeItems).Replace(",", ", "));
				isValid = false;
			}
			else if (deviceType == "HMI") // HMI does not have interal devices
			{
				// HMI rows never keep an address. Any entry is cleared and accepted without an
				// annotation.
				cell.Data = null;
				error = null;
				isValid = true;
			}
			else if (!isNewDataValid)
			{
				if (!isNewDataInRange)
				{
					// Example: the new value is outside both ranges, but the previous value was
					// inside the general range. The cell is quietly put back to the previous value
					// and no error is shown.
					if (isOldDataInRange)
					{
						cell.Data = oldAnnotation;
						error = null;
						isValid = true;
					}
					else
					{
						// A non-numeric entry is cleared. A numeric one stays in the cell so the
						// user can see what failed beside the message.
						if (!ValidationRules.IsNumber(newData))
						{ cell.Data = null; }
						error = string.Format(Properties.Resources.numberBetweenValidationErrorMessage,
							ID, firstAddress, lastAddress, /*no unit*/ null);
						isValid = false;
					}
				}
				else
				{
					// The value lies inside the general device range but outside this type's
					// range. The error annotation is kept either way.
					error = string.Format(Properties.Resources.numberBetweenValidationErrorMessage,
							ID, firstAddress, lastAddress, null);
					isValid = false;

					// update address to avoid data missmatch
					if (isOldDataInRange)
					{
						// If there was a usable old address, the out-of-type address is still
						// pushed to the dependent sheets and connections so they keep matching
						// this cell, and the annotation set just above stays.
						int newAddress = Convert.ToInt32(newData);
						int oldAddress = Convert.ToInt32(oldAnnotation);
						setCellAnnotation(cell, error);
						updateCANAddress(deviceType, oldAddress, newAddress);
						return isValid;
					}
				}
			}
			else
			{
				// Accepted address: the annotation is cleared (error is null) and every circuit,
				// sensor and control RTD entry holding the old address moves to the new one.
				// updateCANAddress does nothing when the two addresses are equal.
				int newAddress = Convert.ToInt32(newData);
				int oldAddress = Convert.ToInt32(oldAnnotation);
				setCellAnnotation(cell, error);
				updateCANAddress(deviceType, oldAddress, newAddress);
				return isValid;
			}

			// Shared exit for the branches that did not return early; a null error removes any
			// earlier annotation.
			setCellAnnotation(cell, error);
			return isValid;
		}

		/// <summary>
		/// Sensor CAN Address
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		/// <returns>Validation Error Message</returns>
		private bool sensorIDValidation(string oldData, Cell cell)
		{
			// The allowed ID range depends on the sensor type in the same row, so changing the
			// type can make an ID valid or invalid.
			bool isValid = true;
			Worksheet worksheet = cell.Worksheet;
			string error = null;

			string newData = cell.Data?.ToString();
			string ID = Properties.Resources.sensorIDSpreadsheetHeader.Replace(Environment.NewLine, " ");

			string type = sensorsWorksheet.Cells[sensorTypeColumn, cell.Row].Data?.ToString();
			// getSensorIDMin and getSensorIDMax receive the type text as read, which may be null
			// for an empty type cell.
			if (!ValidationRules.Between(newData, getSensorIDMin(type), getSensorIDMax(type), true, true))
			{
				if (!ValidationRules.IsNumber(newData))
				{ cell.Data = null; }
				error = string.Format(Properties.Resources.numberBetweenValidationErrorMessage,
					ID, getSensorIDMin(type), getSensorIDMax(type), /*no unit*/ null);
				isValid = false;
			}

			setCellAnnotation(cell, error);
			return isValid;

		}

		/// <summary>
		/// Set Sensor Type Validation
		/// </summary>
		/// <param name="cell">Cell to be validated</param>
		private void setSensorTypeValidation(Cell cell)
		{
			// Turns the cell into a list picker of the sensor type items, applied only after an
			// invalid entry.
			setCellValidation(cell, convertListToString(sensorTypeItems), null, Properties.Resources.spreadsheetValidationErrorTitle,
				null, ValidationType.List, true, false);
		}

		/// <summary>
		/// Sensor's Type Spreadsheet Validation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		/// <returns>Validation Error Message</returns>
		private bool sensorTypeValidation(string oldData, Cell cell)
		{
			bool isValid = true;
			string error = null;

			// validate combobox item
			if (!ValidationRules.isComboBoxItem(cell.Data?.ToString(), sensorTypeItems))
			{
				string columnName = Properties.Resources.sensorTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(sensorTypeItems).Replace(",", ", "));
				isValid = false;
				setSensorTypeValidation(cell);
			}
			else
			{ cell.Validation.Reset(); }

			// update CAN Address and CAN SubAddress validation dependencies
			int CANAddressColumn = getCANAddressColumn(cell.Worksheet);
			Cell CANAddress = cell.Worksheet.Cells[CANAddressColumn, cell.Row];

			int CANSubAddressColumn = getCANSubAddressColumn(cell.Worksheet);
			Cell CANSubAddress = cell.Worksheet.Cells[CANSubAddressColumn, cell.Row];

			// The address goes first, because the sub-address check fails whenever the address in
			// its row is not valid.
			sensorCANAddressValidation(null, CANAddress);
			sensorCANSubAddressValidation(null, CANSubAddress);

			setCellAnnotation(cell, error);
			return isValid;

		}

		/// <summary>
		/// Sensor CAN Address Spreadsheet Validation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		/// <returns>Validation Error Message</returns>
		private bool sensorCANAddressValidation(string oldData, Cell cell)
		{
			// Ranges are fixed by sensor type: RTD addresses 21–80 and OWRTD addresses 101–105,
			// each with its own sub-address bounds from Constants.
			bool isValid = true;

			// Validate CAN Address
			Worksheet worksheet = cell.Worksheet;
			string error = null;

			int firstAddress = 0;
			int lastAddress = 0;
			int firstSubAddress = 0;
			int lastSubAddress = 0;
			int typeColumn = getTypeColumn(cell.Worksheet);
			// The type is always read from the Sensors worksheet, in the type column of the edited
			// cell's row.
			string sensorType = sensorsWorksheet.Cells[typeColumn, cell.Row].Data?.ToString();
			switch (sensorType)
			{
				case "RTD":
					firstAddress = 21;
					lastAddress = 80;
					firstSubAddress = RTDCANSubAddressMin;
					lastSubAddress = RTDCANSubAddressMax;
					break;
				case "OWRTD":
					firstAddress = 101;
					lastAddress = 105;
					firstSubAddress = OWRTDCANSubAddressMin;
					lastSubAddress = OWRTDCANSubAddressMax;
					break;
				default:
					sensorType = null;
					break;
			}

			string newData = cell.Data?.ToString();
			string ID = Properties.Resources.sensorCANAddressSpreadsheetHeader.Replace(Environment.NewLine, " ");

			bool isNewDataValid = ValidationRules.Between(newData, firstAddress, lastAddress, true, true);

			// Sub-address cell of the same row
			int CANSubAddressColumn = getCANSubAddressColumn(cell.Worksheet);
			Cell cellSubAddress = cell.Worksheet.Cells[CANSubAddressColumn, cell.Row];
			string oldAnnotation = cellSubAddress.Data?.ToString();

			bool isOldDataValid = ValidationRules.Between(oldAnnotation, firstSubAddress, lastSubAddress, true, true);

			// An unknown type is reported on the address cell itself, because no range can be
			// chosen without it.
			if (sensorType == null)
			{
				string columnName = Properties.Resources.sensorTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(sensorTypeItems).Replace(",", ", "));
				isValid = false;
			}
			else if (!isNewDataValid)
			{
				// Non-numeric input is cleared; a numeric value outside the range stays in the
				// cell next to the error.
				if (!ValidationRules.IsNumber(newData))
				{ cell.Data = null; }
				error = string.Format(Properties.Resources.numberBetweenValidationErrorMessage,
					ID, firstAddress, lastAddress, /*no unit*/ null);
				isValid = false;
			}
			else if (isNewDataValid && !isOldDataValid)
			{
				sensorCANSubAddressValidation(null, cellSubAddress);
			}

			setCellAnnotation(cell, error);
			return isValid;

		}

		/// <summary>
		/// Sensor CAN SubAddress
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		/// <returns>Validation Error Message</returns>
		private bool sensorCANSubAddressValidation(string oldData, Cell cell)
		{
			bool isValid = true;
			Worksheet worksheet = cell.Worksheet;
			string error = null;

			// Sensor Type
			int typeColumn = getTypeColumn(cell.Worksheet);
			// This uses the same per-type table as sensorCANAddressValidation. Both switches must
			// change together or the two cells will disagree.
			string sensorType = sensorsWorksheet.Cells[typeColumn, cell.Row].Data?.ToString();

			int firstAddress = 0;
			int lastAddress = 0;
			int firstSubAddress = 0;
			int lastSubAddress = 0;
			switch (sensorType)
			{
				case "RTD":
					firstAddress = 21;
					lastAddress = 80;
					firstSubAddress = RTDCANSubAddressMin;
					lastSubAddress = RTDCANSubAddressMax;
					break;
				case "OWRTD":
					firstAddress = 101;
					lastAddress = 105;
					firstSubAddress = OWRTDCANSubAddressMin;
					lastSubAddress = OWRTDCANSubAddressMax;
					break;
				default:
					sensorType = null;
					break;
			}

			string newData = cell.Data?.ToString();
			string ID = Properties.Resources.sensorCANSubAddressSpreadsheetHeader.Replace(Environment.NewLine, " ");

			bool isNewDataValid = ValidationRules.Between(newData, firstSubAddress, lastSubAddress, true, true);

			int CANAddressColumn = getCANAddressColumn(cell.Worksheet);
			Cell cellAddress = cell.Worksheet.Cells[CANAddressColumn, cell.Row];
			// The address cell of the same row is checked against the address range, not the
			// sub-address range.
			bool isOldDataValid = ValidationRules.Between(cellAddress.Data?.ToString(), firstAddress, lastAddress, true, true);

			if (sensorType == null)
			{
				string columnName = Properties.Resources.sensorTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(sensorTypeItems).Replace(",", ", "));
				isValid = false;
			}
			else if (!isOldDataValid) // Address must be valid before the sub-address is validated
			{
				error = Properties.Resources.setSensorCANAddressErrorMessage;
				isValid = false;
			}
			else if (!isNewDataValid)
			{
				// Reached only when both the type and the address are valid, so the range in the
				// message is the sub-address range for that type.
				if (!ValidationRules.IsNumber(newData))
				{ cell.Data = null; }
				error = string.Format(Properties.Resources.numberBetweenValidationErrorMessage,
					ID, firstSubAddress, lastSubAddress, /*no unit*/ null);
				isValid = false;
			}

			setCellAnnotation(cell, error);
			return isValid;
		}

		/// <summary>
		/// Set Sensor Mode Validation
		/// </summary>
		/// <param name="cell">Cell to be validated</param>
		private void setSensorModeValidation(Cell cell)
		{
			// Turns the cell into a list picker of the sensor mode items.
			setCellValidation(cell, convertListToString(sensorModeItems), null, Properties.Resources.spreadsheetValidationErrorTitle,
				null, ValidationType.List, true, false);
		}

		/// <summary>
		/// Sensor Mode
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		/// <returns>Validation Error Message</returns>
		private bool sensorModeValidation(string oldData, Cell cell)
		{
			// Validity is membership in sensorModeItems. The message names the column by its
			// ambient header resource.
			bool isValid = ValidationRules.isComboBoxItem(cell.Data?.ToString(), sensorModeItems);
			string error = null;

			if (!isValid)
			{
				// A null error on success clears any earlier annotation on this cell.
				string columnName = Properties.Resources.sensorAmbientSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(sensorModeItems).Replace(",", ", "));
			}

			setCellAnnotation(cell, error);
			return isValid;
		}

		/// <summary>
		/// Set IOM Force-on Validation
		/// </summary>
		/// <param name="cell">Cell to be validated</param>
		private void setIOMForceOnValidation(Cell cell)
		{
			// Turns the cell into a list picker of the IOM force-on items.
			setCellValidation(cell, convertListToString(IOMForceOnItems), null, Properties.Resources.spreadsheetValidationErrorTitle,
				null, ValidationType.List, true, false);
		}

		/// <summary>
		/// IOM Force-on Spreadsheet Validation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		/// <returns>Validation Error Message</returns>
		private bool IOMForceOnValidation(string oldData, Cell cell)
		{
			bool isValid = true;
			string error = null;

			// Cells whose text is not one of IOMForceOnItems are rejected. The cell value is left
			// in place.
			if (!ValidationRules.isComboBoxItem(cell.Data?.ToString(), IOMForceOnItems))
			{
				string columnName = Properties.Resources.IOMForceOnSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(IOMForceOnItems).Replace(",", ", "));
				isValid = false;
			}

			setCellAnnotation(cell, error);
			return isValid;
		}

		/// <summary>
		/// Set IOM Load Shed Validation
		/// </summary>
		/// <param name="cell">Cell to be validated</param>
		private void setIOMLoadShedValidation(Cell cell)
		{
			// Turns the cell into a list picker of the IOM load shed items.
			setCellValidation(cell, convertListToString(IOMLoadShedItems), null, Properties.Resources.spreadsheetValidationErrorTitle,
				null, ValidationType.List, true, false);
		}

		/// <summary>
		/// IOM Load Shed Spreadsheet Validation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		/// <returns>Validation Error Message</returns>
		private bool IOMLoadShedValidation(string oldData, Cell cell)
		{
			bool isValid = true;
			string error = null;

			// Cells whose text is not one of IOMLoadShedItems are rejected. The cell value is left
			// in place.
			if (!ValidationRules.isComboBoxItem(cell.Data?.ToString(), IOMLoadShedItems))
			{
				string columnName = Properties.Resources.IOMLoadShedSpreadsheetHeader.Replace(Environment.NewLine, " ");
				error = string.Format(Properties.Resources.comboBoxValidationErrorMessage,
					columnName, convertListToString(IOMLoadShedItems).Replace(",", ", "));
				isValid = false;
			}

			setCellAnnotation(cell, error);
			return isValid;
		}
		#endregion // Spreadsheet Validation Functions

		#region Validation Helpers

		/// <summary>
		/// Update cell annotation to new temperature unit
		/// </summary>
		/// <param name="cell">cell to be updated</param>
		private void convertCellAnnotaionTemperatureUnit(Cell cell)
		{
			// Only the unit symbol in the text is swapped and the numbers stay as written. For
			// example, "between 10 and 50 °F" becomes "between 10 and 50 °C" when the unit is
			// Celsius. Cells without an annotation are skipped.
			string newUnit = getTemperatureUnit();
			if (cell.Annotation != null)
			{
				if (newUnit == "°C")
				{
					cell.Annotation.Text = cell.Annotation.Text.Replace("°F", "°C");
				}
				else
				{
					cell.Annotation.Text = cell.Annotation.Text.Replace("°C", "°F");
				}
			}
		}

		/// <summary>
		/// Remove Cell Annotaions in the worksheet
		/// </summary>
		/// <param name="cells">Worksheet Cells</param>
		private void removeCellAnnotaions(CellRange cells)
		{
			// The bounds come from the range, but the cells are always taken from the Circuits
			// worksheet, and both bounds are inclusive.
			for (int row = cells.Top; row <= cells.Bottom; ++row)
			{
				for (int column = cells.Left; column <= cells.Right; ++column)
				{
					Cell cell = circuitsWorksheet.Cells[column, row];
					cell.RemoveAnnotation();
				}
			}
		}

		/// <summary>
		/// Parse RTD Control Sensors from input data
		/// </summary>
		/// <param name="data">Data</param>
		private List<SensorConnection> parseControllerRTDs(string data)
		{
			// Returns an empty list for null, empty or whitespace input. Otherwise the list keeps
			// the order of the matches in the text.
			List<SensorConnection> parsedRTDs = new List<SensorConnection>();

			if (string.IsNullOrWhiteSpace(data))
			{ return parsedRTDs; }
			else
			{
				Dictionary<int, SensorConnection> sensorConnections = getSensorConnections();

				// find all RTD() in string
				MatchCollection matches = Regex.Matches(data, @"(OWRTD|RTD)\s*\(\s*\d+\s*,\s*\d+\s*\)", RegexOptions.IgnoreCase);
				foreach (Match match in matches)
				{
					string matchString = match.ToString();

					// type match
					string type = Regex.Match(matchString, @"(OWRTD|RTD)", RegexOptions.IgnoreCase).Value;

					// find all numbers (there are only two)
					MatchCollection nums = Regex.Matches(matchString, @"\d+");
					// The entry pattern allows exactly two numbers: the first is the CAN address
					// and the second the sub-address. "RTD(25, 3)" gives address 25 and
					// sub-address 3.
					int address = Convert.ToInt32(nums[0].Value);
					int subAddress = Convert.ToInt32(nums[1].Value);

					// match sensor
					IEnumerable<SensorConnection> sensorConnectionsSearch = sensorConnections.Values.Where(c =>
						string.Equals(c.Type, type, StringComparison.OrdinalIgnoreCase) && c.CANAddress == address && c.CANSubAddress == subAddress);
					SensorConnection foundSensor = sensorConnectionsSearch.FirstOrDefault();

					if (foundSensor != null)
					{
						parsedRTDs.Add(foundSensor);
					}
				}

				return parsedRTDs;
			}
		}
		
		/// <summary>
		/// Validate Sensor Connection
		/// </summary>
		/// <param name="sensorType">sensorType</param>
		/// <param name="address">CAN Address</param>
		/// <param name="subAddress">CAN Sub-Address</param>
		/// <returns>Wether connection </returns>
		private bool isConnectionValid(string sensorType, int address, int subAddress)
			{
			// Each connection's type is looked up in the sensors dictionary by the connection's
			// sensor ID key.
			Dictionary<int, string> sensors = getSensors();
			Dictionary<int, SensorConnection> sensorConnection = getSensorConnections();

			foreach (KeyValuePair<int, SensorConnection> connection in sensorConnection)
			{
				int sensorID = connection.Key;
				int connectionAddress = connection.Value.CANAddress;
				int connectionSubAddress = connection.Value.CANSubAddress;

				// A null sensorType never matches, so the method returns false for it. The first
				// connection matching type, address and sub-address returns true.
				if ((sensorType?.Equals(sensors[sensorID], StringComparison.OrdinalIgnoreCase) ?? false) &&
					connectionAddress == address &&
					connectionSubAddress == subAddress)
				{ return true; }
			}
			return false;
		}

		/// <summary>
		/// Update CAN Address in Control RTDs Connection Variable
		/// <param name="oldAddress">Old CAN Address</param>
		/// <param name="newAddress">New CAN Address</param>
		/// <param name="subAddress">CAN SubAddress</param>
		/// <returns>Wether something updated or no</returns>
		/// </summary>
		private bool updateControlRTDsConnection(int oldAddress, int newAddress, int subAddress)
		{
			// Walks every circuit's control RTD list, so a shared address and sub-address pair is
			// rewritten in every circuit that references it.
			bool updated = false;
			List<int> circuitIDs = getCircuitIDs();

			foreach (int id in circuitIDs)
			{
				foreach (var sensorConnection in controlRTDs[id])
				{

					// Only the address changes and the sub-address is kept. The connection object
					// is updated in place inside controlRTDs.
					if (sensorConnection.CANAddress == oldAddress &&
						sensorConnection.CANSubAddress == subAddress)
					{
						sensorConnection.CANAddress = newAddress;
						updated = true;
					}
				}
			}

			return updated;
		}

		/// <summary>
		/// Update CAN Address to new value
		/// </summary>
		/// <param name="deviceType">Device Type</param>
		/// <param name="oldAddress">Old CAN Address</param>
		/// <param name="newAddress">New CAN Address</param>
		/// <returns>Wether new CAN Address was found and updated or not</returns>
		private bool updateCANAddress(string deviceType, int oldAddress, int newAddress)
		{
			// Returns true when nothing needs changing: equal addresses, or a device type with no
			// dependent sheet. Otherwise it returns whether any row held the old address.
			bool found = false;
			Worksheet worksheet = null;

			if (oldAddress == newAddress)
			{ return true; }

			switch (deviceType)
			{
				// DCM addresses live on the Circuits sheet; DTM and DH3 addresses live on the
				// Sensors sheet.
				case "DCM": // Circuits
					worksheet = circuitsWorksheet;
					break;
				case "DTM": // Sensors
					worksheet = sensorsWorksheet;
					break;
				case "DH3": // Sensors
					worksheet = sensorsWorksheet;
					break;
				default:
					// HMI, IOM and any other type have no dependent rows, so the method stops
					// before any sorting.
					return true;
			}

			int rowCount = getRowCount(worksheet);
			int addressColumn = getCANAddressColumn(worksheet);
			int subAddressColumn = getCANSubAddressColumn(worksheet);
			for (int row = 0; row < rowCount; ++row)
			{
				// Get Worksheet Cell
				Cell cell = worksheet.Cells[addressColumn, row];
				object value = cell.Data;
				// Empty address cells are skipped. Every row holding the old address is updated,
				// not just the first.
				if (value != null && Convert.ToInt32(value) == oldAddress)
				{
					// Update (circuit or sensor) CAN Address 
					cell.Data = newAddress;

					// Update CAN Address in Circuits List Of Connected Sensors
					if (deviceType == "DTM" || deviceType == "DH3")
					{
						// On the Sensors sheet each row's sub-address picks which control RTD
						// connections to move. Example: old 25, new 30, sub-address 2 turns every
						// (25,2) connection into (30,2).
						int subAddress = Convert.ToInt32(worksheet.Cells[subAddressColumn, row].Data);
						updateControlRTDsConnection(oldAddress, newAddress, subAddress);
					}

					found = true;
				}
			}

			// The new addresses can change the row order, so sensors are re-sorted by address then
			// sub-address.
			if (worksheet == sensorsWorksheet)
			{
				sortWorksheet(sensorsWorksheet, sensorCANAddressColumn, true, sensorCANSubAddressColumn, true, -1, false);
			}

			// The Devices sheet is re-sorted by type and then CAN address on every path that
			// reaches this point.
			sortWorksheet(devicesWorksheet, deviceTypeColumn, false, deviceCANAddressColumn, true, -1, false);
			
			return found;
		}

		/// <summary>
		/// Validate all cells in the spreadsheet
		/// </summary>
		private void validateAll()
		{
			// Validate Worksheet Cells
			ValidateChildren();

			// Circuits
			if (rowCountCircuitsWorksheet > 0)
			{
				// Each non-empty sheet is validated from row 0 to its last row, across columns 0
				// to getColumnCount. Empty sheets are skipped.
				validateCellRange(circuitsWorksheet.CellRanges[0, 0,
				getColumnCount(circuitsWorksheet), rowCountCircuitsWorksheet - 1]);
			}

			// Devices
			if (rowCountDevicesWorksheet > 0)
			{
				validateCellRange(devicesWorksheet.CellRanges[0, 0,
				getColumnCount(devicesWorksheet), rowCountDevicesWorksheet - 1]);
			}

			// Sensors
			if (rowCountSensorsWorksheet > 0)
			{
				validateCellRange(sensorsWorksheet.CellRanges[0, 0,
				getColumnCount(sensorsWorksheet), rowCountSensorsWorksheet - 1]);
			}
		}

		/// <summary>
		/// Validate cell data and annotation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		private bool validateData(string oldData, Cell cell)
		{
			// Stays false when the worksheet name is none of the three known sheets.
			bool result = false;

			// Init mode and the suspended cell-changed handler stop writes made by validators,
			// such as restoring or clearing cell.Data, from firing the edit handler again. The
			// finally block ensures both are undone even if a validator throws.
			beginInit();
			suspendOnCellChangedEventHandler(true);
			try
			{
				switch (cell.Validation.Worksheet.Name)
				{
					case "Circuits":
						result = validateCellCircuitsWorksheet(oldData, cell);
						break;
					case "Devices":
						result = validateCellDevicesWorksheet(oldData, cell);
						break;
					case "Sensors":
						result = validateCellSensorsWorksheet(oldData, cell);
						break;
				}
			}
			finally
			{
				endInit();
				suspendOnCellChangedEventHandler(false);
			}
			return result;
		}

		/// <summary>
		/// Validate cell data and annotation
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">Cell to be validated</param>
		private bool validateCell(string oldData, Cell cell)
		{
			// Same dispatch as validateData, but without init mode or suspending the handler. The
			// caller must do that itself, as validateCellRange does.
			bool result = false;
			switch (cell.Validation.Worksheet.Name)
			{
				case "Circuits":
					result = validateCellCircuitsWorksheet(oldData, cell);
					break;
				case "Devices":
					result = validateCellDevicesWorksheet(oldData, cell);
					break;
				case "Sensors":
					result = validateCellSensorsWorksheet(oldData, cell);
					break;
			}
			return result;
		}

		/// <summary>
		/// Validate Selection Cells
		/// </summary>
		/// <param name="cells">Selected Cells</param>
		private void validateCellRange(CellRange cells)
		{
			// Validate Selection Cells
			beginInit();
			// The handler stays suspended for the whole loop rather than per cell.
			suspendOnCellChangedEventHandler(true);

			Worksheet worksheet = cells.Validation.Worksheet;

			for (int row = cells.Top; row <= cells.Bottom; ++row)
			{
				for (int column = cells.Left; column <= cells.Right; ++column)
				{
					// run cell validation using old data
					Cell cell = worksheet.Cells[column, row];
					// Current data is passed as the old value. A validator that restores the old
					// value therefore only puts back what is already there.
					string value = cell.Data?.ToString();
					validateCell(value, cell);
				}
			}

			endInit();
			suspendOnCellChangedEventHandler(false);
		}

		/// <summary>
		/// Validate Circuits Worksheet Cells
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		private bool validateCellCircuitsWorksheet(string oldData, Cell cell)
		{
			bool result = false;

			// if circuit is disabled, enable circuit again or delete circuit
			if (isCircuitDisabled(cell) && !isCircuitEnabledColumn(cell))
			{ return true; }

			if (cell.Column == circuitIdColumn) { result = circuitIDValidation(oldData, cell); }

			else if (cell.Column == circuitNameColumn) { result = circuitNameValidation(oldData, cell); }

			else if (cell.Column == areaColumn) { result = areaValidation(oldData, cell); }

			else if (cell.Column == maxTemperatureColumn) { result = maxTemperatureValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == ISOsColumn) { result = ISOsCountValidation(null, cell); }

			else if (cell.Column == controlRTDsColumn) { result = controlRTDsValidation(null, cell); }

			else if (cell.Column == controlTypeColumn) { result = controlTypeValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == circuitEnabledColumn) { result = circuitEnabledValidation(oldData, cell); }

			else if (cell.Column == highCurrentAlarmColumn) { result = highCurrentAlarmValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == highCurrentTripColumn) { result = highCurrentTripValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == highGroundCurrentAlarmColumn) { result = highGroundCurrentAlarmValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == highGroundCurrentTripColumn) { result = highGroundCurrentTripValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == highTemperatureAlarmColumn) { result = highTemperatureAlarmValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == highTemperatureTripColumn) { result = highTemperatureTripValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == lowCurrentAlarmColumn) { result = lowCurrentAlarmValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == lowTemperatureAlarmColumn) { result = lowTemperatureAlarmValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == maintainTemperatureColumn) { result = maintainTemperatureValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == nominalVoltageColumn) { result = nominalVoltageValidation(oldData, cell); }

			else if (cell.Column == powerAtRTDFaultColumn) { result = powerAtRTDFaultValidation(oldData, cell); }

			else if (cell.Column == powerClampColumn) { result = powerClampValidation(oldData, cell); }

			else if (cell.Column == processTagColumn) { result = processTagValidation(oldData, cell); }

			else if (cell.Column == relayTypeColumn) { result = relayTypeValidation(oldData, cell, CallerValidators.none); }

			else if (cell.Column == sensingTypeColumn) { result = sensingTypeValidation(oldData, cell); }

			else if (cell.Column == tripOnHighCurrentColumn) { result = tripOnHighCurrentValidation(oldData, cell); }

			else if (cell.Column == tripOnHighGroundCurrentColumn) { result = tripOnHighGroundCurrentValidation(oldData, cell); }

			else if (cell.Column == tripOnHighTemperatureColumn) { result = tripOnHighTemperatureValidation(oldData, cell); }

			else if (cell.Column == IOMForceOnColumn) { result = IOMForceOnValidation(oldData, cell); }

			else if (cell.Column == IOMLoadShedColumn) { result = IOMLoadShedValidation(oldData, cell); }

			else if (cell.Column == circuitCANAddressColumn) { result = circuitCANAddressValidation(oldData, cell); }

			else if (cell.Column == circuitCANSubAddressColumn) { result = circuitCANSubAddressValidation(oldData, cell); }

			// False for a column with no validator, so callers cannot tell an unchecked column
			// from a rejected value.
			return result;
		}

		/// <summary>
		/// Validate Devices Worksheet Cells
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		private bool validateCellDevicesWorksheet(string oldData, Cell cell)
		{
			bool result = false;

			 // Only ID, type and CAN address columns are checked here; any other Devices column
			 // returns false.
			 if (cell.Column == deviceIdColumn) { result = deviceIDValidation(oldData, cell); }

			else if (cell.Column == deviceTypeColumn) { result = deviceTypeValidation(oldData, cell); }

			else if (cell.Column == deviceCANAddressColumn) { result = deviceCANAddressValidation(oldData, cell); }

			return result;
		}

		/// <summary>
		/// Validate Sensors Worksheet Cells
		/// </summary>
		/// <param name="oldData">Old Cell Data</param>
		/// <param name="cell">New Cell Data</param>
		private bool validateCellSensorsWorksheet(string oldData, Cell cell)
		{
			bool result = false;

			// The sensors dispatcher also tests the IOM force-on and load shed indexes, which are
			// defined for the Circuits sheet.
			if (cell.Column == sensorIdColumn) { result = sensorIDValidation(oldData, cell); }

			else if (cell.Column == sensorTypeColumn) { result = sensorTypeValidation(oldData, cell); }

			else if (cell.Column == sensorCANAddressColumn) { result = sensorCANAddressValidation(oldData, cell); }

			else if (cell.Column == sensorCANSubAddressColumn) { result = sensorCANSubAddressValidation(oldData, cell); }

			else if (cell.Column == sensorModeColumn) { result = sensorModeValidation(oldData, cell); }

			else if (cell.Column == IOMForceOnColumn) { result = IOMForceOnValidation(oldData, cell); }

			else if (cell.Column == IOMLoadShedColumn) { result = IOMLoadShedValidation(oldData, cell); }

			// False when the column has no matching validator.
			return result;
		}

		/// <summary>
		/// Set Cell Combo Box
		/// </summary>
		/// <param name="cell">Cell</param>
		private void setCellComboBox(Cell cell)
		{
			// Decides which list picker, if any, the cell shows. Columns without a picker are left
			// untouched.
			Worksheet worksheet = cell.Worksheet;
			int column = cell.Column;

			// Sensor Mode
			if (worksheet == sensorsWorksheet && column == sensorModeColumn)
			{
				setSensorModeValidation(cell);
				return;
			}

			// if circuit is disabled, enable circuit again or delete circuit
			if (isCircuitDisabled(cell) && !isCircuitEnabledColumn(cell))
			{
				cell.Validation.Reset();
				return;
			}

			// Circuits
			if (worksheet == circuitsWorksheet)
			{
				// Each matched column applies its own picker and returns, so at most one picker is
				// set per call.
				if (column == controlTypeColumn) { setControlTypeValidation(cell); return; }
				if (column == circuitEnabledColumn) { setCircuitEnabledValidation(cell); return; }
				if (column == relayTypeColumn) { setRelayTypeValidation(cell); return; }
				if (column == sensingTypeColumn) { setSensingTypeValidation(cell); return; }
				if (column == tripOnHighCurrentColumn) { setTripOnHighCurrentValidation(cell); return; }
				if (column == tripOnHighGroundCurrentColumn) { setTripOnHighGroundCurrentValidation(cell); return; }
				if (column == tripOnHighTemperatureColumn) { setTripOnHighTemperatureValidation(cell); return; }
				if (column == IOMForceOnColumn) { setIOMForceOnValidation(cell); return; }
				if (column == IOMLoadShedColumn) { setIOMLoadShedValidation(cell); return; }
			}
		}

		/// <summary>
		/// Validate Column Cells
		/// </summary>
		/// <param name="worksheet">Worksheet to validate</param>
		/// <param name="column">Column index to be validated</param>
		private void validateColumn(Worksheet worksheet, int column)
		{
			// Covers rows 0 to rowCount − 1 of a single column.
			int rowCount = getRowCount(worksheet);

			validateCellRange(worksheet.CellRanges[column, 0, column, rowCount - 1]);
		}

		/// <summary>
		/// Validate Row Cell(s)
		/// </summary>
		/// <param name="index">Row index</param>
		/// <param name="count">Row cell(s)</param>
		private void validateRow(Worksheet worksheet, int index, int count = 1)
		{
			int columnCount = getColumnCount(worksheet);

			// Covers rows index to index + count − 1. For example, index 5 and count 3 validate
			// rows 5, 6 and 7, across columns 0 to getColumnCount.
			validateCellRange(worksheet.CellRanges[0, index, columnCount, index + (count - 1)]);
		}
		
		/// <summary>
		/// Validation Internal Cells
		/// </summary>
		/// <param name="worksheet">The Worksheet to Validation</param>
		private void validateWorksheet(Worksheet worksheet)
		{
			// The range covers columns 0 to columnCount − 1 and rows 0 to rowCount − 1.
			int columnCount = getColumnCount(worksheet);
			int rowCount = getRowCount(worksheet);

			// validate all
			CellRange worksheetCells = worksheet.CellRanges[0, 0, columnCount - 1, rowCount - 1];
			// remove annotations
			removeWorksheetAnnotations(worksheetCells);

			// validate
			validateCellRange(worksheetCells);
		}

		/// <summary>
		/// Remove all Cell Annotations in the worksheet
		/// </summary>
		/// <param name="cells">Worksheet Cells</param>
		private  void removeWorksheetAnnotations(CellRange worksheetCells)
		{			
			// Unlike removeCellAnnotaions, this removes annotations from the range's own cells,
			// whatever worksheet they belong to.
			foreach (Cell cell in worksheetCells)
			{
				cell.RemoveAnnotation();
			}
		}
		#endregion // Validation Helpers
	}
}
