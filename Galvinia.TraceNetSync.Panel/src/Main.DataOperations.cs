/*
 * Adds, removes and looks up rows on the circuits, devices and sensors worksheets, keeping a
 * separate per-sheet row counter in step with each sheet. Adding sensors first gets a CAN address,
 * either a free sub-address on an existing DH3 or a new device from addDevice, then appends rows
 * below the data, fills them with cell-change handling suspended, validates them and re-sorts by
 * address. Removing a selection treats addressed rows as whole devices, dropping every circuit,
 * sensor and device row at that address, and unaddressed rows one at a time by ID. Each removal
 * also clears the circuit's images and its ISOs and controlRTDs entries. Sheets are told apart by
 * Name, which helpers map to column indexes and counters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MindFusion.Spreadsheet;
using Galvinia.TraceNetSync.Panel;

namespace Galvinia.TraceNetSync.Panel {
	partial class Main {
		
		/// <summary>
		/// Adds one OWRTD sensor row. It reuses the first DH3 that still has a free sub-address and
		/// asks addDevice for a new DH3 only when none has room, returning false if that is
		/// cancelled.
		/// </summary>
		private bool addOWRTD() {
			cursorWait();
			int index = -1;
			int rowCount = 1;
			int row = getRowCount(sensorsWorksheet);
			int dcmRowCount = getRowCount(devicesWorksheet);
			int? CANAddress = null;
			int? CANSubAddress = null;
			(CANAddress, CANSubAddress) = getNextSubAddressInExistingDH3s();
			if (!CANAddress.HasValue) {
				//we can add a new DH3
				CANAddress = addDevice("DH3");
				if (!CANAddress.HasValue) {
					//adding DH3 was cancelled
					return false;
				}
				// A newly created DH3 has no sensors on it yet, so its first OWRTD takes
				// sub-address 1.
				CANSubAddress = 1;
			}
			// getRowCount is the tracked number of used rows, so this index is the first empty row
			// directly below the data.
			index = row;
			sensorsWorksheet.Rows.Insert(index);
			setRowCellStyles(sensorsWorksheet, index, rowCount);
			//add 1 row to all sensors rows
			incrementRowCount(sensorsWorksheet, rowCount);
			beginInit();
			// Handlers stay off while the cells are filled one by one, so a half-filled row is not
			// processed. They come back on before validateRow checks the finished row.
			suspendOnCellChangedEventHandler(true);
			sensorsWorksheet.Cells[sensorIdColumn, index].Data = getFirstAvailableSensorID();
			sensorsWorksheet.Cells[sensorTypeColumn, index].Data = "OWRTD";
			sensorsWorksheet.Cells[sensorCANAddressColumn, index].Data = CANAddress;
			sensorsWorksheet.Cells[sensorCANSubAddressColumn, index].Data = CANSubAddress;
			sensorsWorksheet.Cells[sensorModeColumn, index].Data = Properties.Resources.standardModeItem;
			endInit();
			suspendOnCellChangedEventHandler(false);
			validateRow(sensorsWorksheet, index, rowCount);
			// Sorting by CAN address and then sub-address moves the new row next to the other
			// sensors on the same device instead of leaving it at the end.
			sortWorksheet(sensorsWorksheet, sensorCANAddressColumn, true, sensorCANSubAddressColumn, true, -1, false);
			setFormChangeStatus(true);
			cursorDefault();
			return true;
		}
		
		/// <summary>
		/// Adds one new DTM device together with its full block of RTD rows. The capacity check
		/// runs before addDevice, so no device is created when its rows would not fit.
		/// </summary>
		private bool addRTDs() {
			cursorWait();
			int index = -1;
			int rowCount = Constants.NumberOfSensorsPerDTM;
			int row = getRowCount(sensorsWorksheet);
			int dcmRowCount = getRowCount(devicesWorksheet);
			
			// For example, with 250 rows used, a block of 6 and a limit of 255, 256 is over the
			// limit, so the warning is shown and nothing is added.
			if ((row + rowCount) > getMaxRows(sensorsWorksheet)) {
				MessageBox.Show(Properties.Resources.cannotAddMoreSensorsWarningMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			int? CANAddress = addDevice("DTM");
			// Sub-addresses on the new DTM run from 1 up to the block size.
			int? CANSubAddress = 1; //start at 1
			
			if (!CANAddress.HasValue) {
				//adding DTM was cancelled
				return false;
			}
			index = row;
			// The whole block is inserted at once below the existing data.
			sensorsWorksheet.Rows.Insert(index, rowCount);
			setRowCellStyles(sensorsWorksheet, index, rowCount);
			//add 6 rows to all sensors rows
			incrementRowCount(sensorsWorksheet, rowCount);
			beginInit();
			suspendOnCellChangedEventHandler(true);
			for (int i = index; i < index+rowCount; i++) {
				sensorsWorksheet.Cells[sensorIdColumn, i].Data = getFirstAvailableSensorID();
				sensorsWorksheet.Cells[sensorTypeColumn, i].Data = "RTD";
				sensorsWorksheet.Cells[sensorCANAddressColumn, i].Data = CANAddress;
				// The post-increment gives the first row sub-address 1, the next 2 and so on. With
				// 10 used rows and a block of 6, rows 10 to 15 get sub-addresses 1 to 6.
				sensorsWorksheet.Cells[sensorCANSubAddressColumn, i].Data = CANSubAddress++;
				sensorsWorksheet.Cells[sensorModeColumn, i].Data = Properties.Resources.standardModeItem;
			}
			endInit();
			suspendOnCellChangedEventHandler(false);
			// The whole block is validated in one call by passing rowCount.
			validateRow(sensorsWorksheet, index, rowCount);
			sortWorksheet(sensorsWorksheet, sensorCANAddressColumn, true, sensorCANSubAddressColumn, true, -1, false);
			setFormChangeStatus(true);
			cursorDefault();
			return true;
		}

		/// <summary>
		/// The text "OWRTD" adds a single sensor to a DH3. Any other selection adds a complete DTM
		/// block of RTDs.
		/// </summary>
		private bool addSensor() {
			if (sensorTypeComboBox.Text == "OWRTD") {
				return addOWRTD();
			}
			return addRTDs();
		}
		
		/// <summary>
		/// Counts cells anywhere on the devices sheet whose value matches deviceType. The search
		/// covers the whole sheet, not only the type column.
		/// </summary>
		private int getDeviceCount(string deviceType) {
			return workbook1.FindAll(deviceType, devicesWorksheet, FindWithin.Sheet, LookIn.Values, SearchOrder.ByRows, SearchDirection.Next, false, false).ToList().Count;
		}

		private List<int> getDeviceIDs(string deviceType) {
			// For each matching cell, reads the device ID from the same row. An empty ID cell
			// converts to 0.
			return workbook1.FindAll(deviceType, devicesWorksheet, FindWithin.Sheet, LookIn.Values, SearchOrder.ByRows, SearchDirection.Next, false, false).ToList().Select(cell => Convert.ToInt32(devicesWorksheet.Cells[deviceIdColumn, cell.Row].Data)).ToList();
		}
		
		private List<int> getCircuitIDs() {
			int rowCount = getRowCount(circuitsWorksheet);
			List<int> circuitIDs = new List<int>();
			for (int i = 0; i < rowCount; i++) {
				// Convert.ToInt32 of a null string returns 0, so an empty ID cell adds 0 to the
				// list instead of throwing. Non-numeric text throws.
				circuitIDs.Add(Convert.ToInt32(circuitsWorksheet.Cells[circuitIdColumn, i].Data?.ToString()));
			}
			return circuitIDs;
		}

		private List<int> getSensorIDs() {
			int rowCount = getRowCount(sensorsWorksheet);
			List<int> sensorIDs = new List<int>();
			for (int i = 0; i < rowCount; i++) {
				sensorIDs.Add(Convert.ToInt32(sensorsWorksheet.Cells[sensorIdColumn, i].Data?.ToString()));
			}
			return sensorIDs;
		}

		private List<int> getDeviceAddresses(string deviceType) {
			// Same search as getDeviceIDs, but reads each matching row's CAN address instead of
			// its ID.
			return workbook1.FindAll(deviceType, devicesWorksheet, FindWithin.Sheet, LookIn.Values, SearchOrder.ByRows, SearchDirection.Next, false, false).ToList().Select(cell => Convert.ToInt32(devicesWorksheet.Cells[deviceCANAddressColumn, cell.Row].Data)).ToList();
		}
		
		/// <summary>
		/// Walks DH3 devices in the order the row search finds them and returns the first one whose
		/// free OWRTD sub-address is positive. A result of 0 or less means that DH3 is treated as
		/// full.
		/// </summary>
		private Tuple<int?, int?> getNextSubAddressInExistingDH3s() {
			List<int> DH3CANAddresses = new List<int>();
			int rowCount = getRowCount(sensorsWorksheet);
			//start by getting all dh3 addresses
			foreach (int dh3CANAddress in getDeviceAddresses("DH3")) {
				int availableSubAddress = getFirstAvailableOWRTDCANSubAddress(dh3CANAddress);
				if (availableSubAddress > 0) {
					//we found there is an available CANSubAddress within this DH3
					return new Tuple<int?, int?>(dh3CANAddress, availableSubAddress);
				}
			}
			return new Tuple<int?, int?>(null, null);
		}

		/// <summary>
		/// Reads the sensor IDs of count consecutive rows starting at index. Empty ID cells give 0.
		/// </summary>
		private List<int> getSelectedRTDs(int index, int count) {
			List<int> selectedRTDs = new List<int>();
			for (int i = index; i < index + count; i++) {
				int sensorID = Convert.ToInt32(sensorsWorksheet.Cells[sensorIdColumn, i].Data);
				selectedRTDs.Add(sensorID);
			}
			return selectedRTDs;
		}
		
		/// <summary>
		/// Every circuit's controlRTDs list drops its links to this address and sub-address. The
		/// column is then revalidated so the circuits sheet shows the changed lists.
		/// </summary>
		private void removeSensorsFromControlRTDs(int address, int subAddress) {
			foreach (KeyValuePair<int, List<SensorConnection>> kvp in controlRTDs) {
				//remove all
				kvp.Value.RemoveAll(c => c.CANAddress == address && c.CANSubAddress == subAddress);
			}
			validateColumn(circuitsWorksheet, controlRTDsColumn);
		}

		/// <summary>
		/// Swaps sub-addresses on the circuits sheet. For example, if the row at subAddressRow on
		/// address 10 changes from 2 to 5, any other row at 10/5 is set to 2. Rows that were unique
		/// stay unique. The edited row is skipped so it keeps its new value. Returns true when any
		/// row was changed.
		/// </summary>
		private bool switchCircuitsCANSubAddresses(int CANAddress, int oldSubAddress, int newSubAddress, int subAddressRow) {
			//go through all circuits and check if there is already something at that CANAddress - CANSubAddress.
			//If so, then switch (data at rows) to oldSubAddress
			//this might look confusing, but it will switch any changed subaddress to be unique, using easy method of finding valid subaddress, and then just switch another sensor that had that number to the previous number (which was also previously valid).
			bool switched = false;
			int rowCount = getRowCount(circuitsWorksheet);
			for (int i = 0; i < rowCount; i++) {
				object oldCANAddress = circuitsWorksheet.Cells[circuitCANAddressColumn, i].Data;
				// Rows without a CAN address are skipped. An empty sub-address cell reads as 0.
				if (oldCANAddress != null) {
					int circuitCANAddress = Convert.ToInt32(oldCANAddress);
					int circuitCANSubAddress = Convert.ToInt32(circuitsWorksheet.Cells[circuitCANSubAddressColumn, i].Data);
					if (circuitCANAddress == CANAddress && circuitCANSubAddress == newSubAddress && i != subAddressRow) {
						circuitsWorksheet.Cells[circuitCANSubAddressColumn, i].Data = oldSubAddress;
						switched = true;
					}
				}
			}
			return switched;
		}
		
		/// <summary>
		/// Does the same swap on the sensors sheet. The edited row is excluded, and the result is
		/// true only if another sensor was given oldSubAddress.
		/// </summary>
		private bool switchSensorsCANSubAddresses(int CANAddress, int oldSubAddress, int newSubAddress, int subAddressRow) {
			//see description of switchCircuitsCANSubAddresses method
			bool switched = false;
			int rowCount = getRowCount(sensorsWorksheet);
			for (int i = 0; i < rowCount; i++) {
				object oldCANAddress = sensorsWorksheet.Cells[sensorCANAddressColumn, i].Data;
				if (oldCANAddress != null) {
					int sensorCANAddress = Convert.ToInt32(oldCANAddress);
					int sensorCANSubAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, i].Data);
					if (sensorCANAddress == CANAddress && sensorCANSubAddress == newSubAddress && i != subAddressRow) {
						sensorsWorksheet.Cells[sensorCANSubAddressColumn, i].Data = oldSubAddress;
						switched = true;
					}
				}
			}
			return switched;
		}

		/// <summary>
		/// Returns true when any row other than index has the same address and sub-address. Rows
		/// with either cell empty are ignored. Every row is scanned, even after a match.
		/// </summary>
		private bool CANSubAddressExists(Worksheet worksheet, int address, int subAddress, int index) {
			bool found = false;
			int rowCount = getRowCount(worksheet);
			int CANAddressColumn = getCANAddressColumn(worksheet);
			int CANSubAddressColumn = getCANSubAddressColumn(worksheet);
			//if devicesWorksheet return false
			if (worksheet == devicesWorksheet) {
				return false;
			}
			for (int i = 0; i < rowCount; i++) {
				object oldCANAddress = worksheet.Cells[CANAddressColumn, i].Data;
				object oldCANSubAddress = worksheet.Cells[CANSubAddressColumn, i].Data;
				if (oldCANAddress != null && oldCANSubAddress != null && Convert.ToInt32(oldCANAddress) == address && Convert.ToInt32(oldCANSubAddress) == subAddress && i != index) {
					found = true;
				}
			}
			return found;
		}

		/// <summary>
		/// Removes every circuit row on the given address, walking bottom-up so each removal only
		/// shifts rows that have already been visited.
		/// </summary>
		private void removeCircuitsByCANAddress(int address) {
			int rowCount = getRowCount(circuitsWorksheet);
			bool anyRemoved = false;

			for (int row = (rowCount-1); row >= 0; row--) {
				object cellValue = circuitsWorksheet.Cells[circuitCANAddressColumn, row].Data;
				if (cellValue != null && Convert.ToInt32(cellValue) == address) {
					// The ID is read before the row is removed, because the images, ISOs and
					// controlRTDs entries below are keyed by circuit ID.
					int circuitID = getIDByRow(circuitsWorksheet, row);
					circuitsWorksheet.Rows.Remove(row);
					decrementRowCount(circuitsWorksheet, 1);
					removeImages(circuitID, false);
					ISOs.Remove(circuitID);
					controlRTDs.Remove(circuitID);
					anyRemoved = true;
				} 
			}
			if (anyRemoved) {
				setFormChangeStatus(true);
			}
		}
		
		/// <summary>
		/// Removes every sensor row on the given address, bottom-up for the same reason as the
		/// circuits version.
		/// </summary>
		private void removeSensorsByCANAddress(int address) {
			int rowCount = getRowCount(sensorsWorksheet);
			int subAddress = -1;
			bool anyRemoved = false;

			for (int row = (rowCount-1); row >= 0; row--) {
				object cellValue = sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data;
				if (cellValue != null && Convert.ToInt32(cellValue) == address) {
					// The sub-address is taken before the row goes, so links to this exact sensor
					// can be cleared from controlRTDs.
					subAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, row].Data);
					sensorsWorksheet.Rows.Remove(row);
					decrementRowCount(sensorsWorksheet, 1);
					removeSensorsFromControlRTDs(address, subAddress);
					anyRemoved = true;
				} 
			}
			if (anyRemoved) {
				setFormChangeStatus(true);
			}
		}

		/// <summary>
		/// Removes device rows on the address. It walks bottom-up, so more than one matching row
		/// can be removed safely.
		/// </summary>
		private void removeDeviceByCANAddress(int address) {
			int rowCount = getRowCount(devicesWorksheet);
			bool anyRemoved = false;

			for (int row = (rowCount-1); row >= 0; row--) {
				object cellValue = devicesWorksheet.Cells[deviceCANAddressColumn, row].Data;
				if (cellValue != null && Convert.ToInt32(cellValue) == address) {
					devicesWorksheet.Rows.Remove(row);
					decrementRowCount(devicesWorksheet, 1);
					anyRemoved = true;
				} 
			}
			if (anyRemoved) {
				setFormChangeStatus(true);
			}
		}
		
		private void removeCircuitByID(int circuitID) {
			// getRowByID returns a negative value when no row has this ID. In that case nothing
			// changes and the form is not marked as changed.
			int rowToRemove = getRowByID(circuitsWorksheet, circuitID);
			
			if (rowToRemove < 0) {
				//row was not found
				return;
			}
			circuitsWorksheet.Rows.Remove(rowToRemove);
			decrementRowCount(circuitsWorksheet, 1);
			removeImages(circuitID, false);
			ISOs.Remove(circuitID);
			controlRTDs.Remove(circuitID);
			setFormChangeStatus(true);
		}

		private void removeSensorByID(int id) {
			int rowToRemove = getRowByID(sensorsWorksheet, id);
			if (rowToRemove < 0) {
				//row was not found
				return;
			}
			//get info from sensorsWorksheet.Cells[sensorColumnCANAddress, rowToRemove]
			int address = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANAddressColumn, rowToRemove].Data);
			int subAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, rowToRemove].Data);
			sensorsWorksheet.Rows.Remove(rowToRemove);
			decrementRowCount(sensorsWorksheet, 1);
			removeSensorsFromControlRTDs(address, subAddress);
			setFormChangeStatus(true);
		}

		private void removeDeviceByID(int id) {
			int rowToRemove = getRowByID(devicesWorksheet, id);
			
			if (rowToRemove < 0) {
				//row was not found
				return;
			}
			devicesWorksheet.Rows.Remove(rowToRemove);
			decrementRowCount(devicesWorksheet, 1);
			setFormChangeStatus(true);
		}
		
		/// <summary>
		/// Rows without a CAN address are removed by ID. Addressed rows add their address to a set,
		/// so several selected rows on one device produce one address. Confirming removes every
		/// circuit and device row at that address, including rows outside the selection. For
		/// example, two rows on address 3 and an unaddressed row with ID 7 give the set {3} and the
		/// IDs [7].
		/// </summary>
		private void removeCircuits(int index, int count) {
			HashSet<int> selectedCircuitsCANAddresses = new HashSet<int>();
			List<int> selectedCircuitsIDs = new List<int>();

			//go through selected rows and get CANAddresses
			for (int row = index; row < (index + count); row++) {				
				if (circuitsWorksheet.Cells[circuitCANAddressColumn, row].Data == null) {
					//add circut id to be removed if the row does not have circuit CAN address
					selectedCircuitsIDs.Add(Convert.ToInt32(circuitsWorksheet.Cells[circuitIdColumn, row].Data));
				} else {
					selectedCircuitsCANAddresses.Add(Convert.ToInt32(circuitsWorksheet.Cells[circuitCANAddressColumn, row].Data));
				}
			}
			
			// An empty selection makes no change and shows no prompt.
			if (selectedCircuitsCANAddresses.Count == 0 && selectedCircuitsIDs.Count == 0) {
				//none of the rows has a CANAddress and CircuitID specified, no need to remove anything
				return;
			} else {
				//at least 1 CAN address is specified, or CircuitID
				if (selectedCircuitsCANAddresses.Count == 0) {
					//only circuit id removal
					if (MessageBox.Show(Properties.Resources.removeCircuitsWithoutCANAddressesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
				} else {
					//if we are here, it means that at least 1 circuit CAN address was selected for removal
					int addressCount = selectedCircuitsCANAddresses.Count;
					// The prompt lists each distinct address once, for example "3, 8".
					string addressList = string.Join(", ", selectedCircuitsCANAddresses);
					if (MessageBox.Show(string.Format(Properties.Resources.removeCircuitsWithCANAddressesQuestionMessage, addressList), Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
				}
				//remove circuits by ids
				foreach (int circuitID in selectedCircuitsIDs) {
					removeCircuitByID(circuitID);
				}
				//remove circuits by CAN address
				foreach (int address in selectedCircuitsCANAddresses) {
					removeCircuitsByCANAddress(address);
					removeDeviceByCANAddress(address);
				}
				// The remembered active row is reset, since the rows it pointed at may now be
				// gone.
				setLastActiveRow(circuitsWorksheet, -1);
				updateActiveRow();
				setFormChangeStatus(true);
			}
		}
		
		private void removeSensors(int index, int count) {
			HashSet<int> selectedSensorsCANAddresses = new HashSet<int>();
			List<int> selectedSensorsIDs = new List<int>();

			//go through selected rows and get CANAddresses
			for (int row = index; row < (index + count); row++) {
				// An OWRTD row, even with an address, is removed alone by ID. Removing by address
				// would also delete its DH3 device and every other OWRTD sharing that address.
				if (sensorsWorksheet.Cells[sensorTypeColumn, row].Data?.ToString() == "OWRTD" || sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data == null) {
					//sensor type = OWRTD. Do not need to remove this one because it is included in DH3 devices and will be removed
					//add sensor id to be removed
					selectedSensorsIDs.Add(Convert.ToInt32(sensorsWorksheet.Cells[sensorIdColumn, row].Data));
				} else {
					selectedSensorsCANAddresses.Add(Convert.ToInt32(sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data));
				}
			}
			
			if (selectedSensorsCANAddresses.Count == 0 && selectedSensorsIDs.Count == 0) {
				//none of the rows has a CANAddress and SensorID specified, no need to remove anything
				return;
			} else {
				//at least 1 CAN address is specified, or SensorID
				if (selectedSensorsCANAddresses.Count == 0) {
					//only sensor id removal
					if (MessageBox.Show(Properties.Resources.removeSensorsWithoutCANAddressesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
				} else {
					//if we are here, it means that at least 1 sensor CAN address was selected for removal
					int addressCount = selectedSensorsCANAddresses.Count;
					string addressList = string.Join(", ", selectedSensorsCANAddresses);
					if (MessageBox.Show(string.Format(Properties.Resources.removeSensorsWithCANAddressesQuestionMessage, addressList), Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
				}
				//remove sensors by ids
				foreach (int sensorID in selectedSensorsIDs) {
					removeSensorByID(sensorID);
				}
				// Any other addressed sensor, for example an RTD on a DTM, takes its whole address
				// with it: every sensor on it and the device row.
				foreach (int address in selectedSensorsCANAddresses) {
					removeSensorsByCANAddress(address);
					removeDeviceByCANAddress(address);
				}
				setLastActiveRow(sensorsWorksheet, -1);
				updateActiveRow();
				setFormChangeStatus(true);
			}
		}

		/// <summary>
		/// Works like removeCircuits for the devices sheet. DCM, DH3 and DTM addresses also carry
		/// circuit or sensor rows, so selecting any of them switches to the coupled-devices
		/// warning.
		/// </summary>
		private void removeDevices(int index, int count) {
			HashSet<int> selectedDevicesCANAddresses = new HashSet<int>();
			List<int> selectedDevicesIDs = new List<int>();
			bool DCMDH3DTMSelected = false;
			
			for (int row = index; row < (index + count); row++) {
				if (devicesWorksheet.Cells[deviceCANAddressColumn, row].Data == null) {
					//add device id to be removed if the row does not have device CAN address
					selectedDevicesIDs.Add(Convert.ToInt32(devicesWorksheet.Cells[deviceIdColumn, row].Data));
				} else {
					selectedDevicesCANAddresses.Add(Convert.ToInt32(devicesWorksheet.Cells[deviceCANAddressColumn, row].Data));
					//check if these are DH, DCM or DTM, and throw a warning for deletion of at least 1 circuit
					string deviceTypeValue = devicesWorksheet.Cells[deviceTypeColumn, row].Data?.ToString();
					if (deviceTypeValue == "DCM" || deviceTypeValue == "DH3" || deviceTypeValue == "DTM") {
						DCMDH3DTMSelected = true;
					}
				}
			}
			
			if (selectedDevicesCANAddresses.Count == 0 && selectedDevicesIDs.Count == 0) {
				//none of the rows has a CANAddress and DeviceID specified, no need to remove anything
				return;
			} else {
				//at least 1 CAN address or device ID is specified
				if (selectedDevicesCANAddresses.Count == 0) {
					//only device id removal
					if (MessageBox.Show(Properties.Resources.removeDevicesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						return;
					}
				} else {
					//if we are here, it means that at least 1 device CAN address was selected for removal
					if (DCMDH3DTMSelected) {
						if (MessageBox.Show(Properties.Resources.removeCoupledDevicesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
							return;
						}
					} else {
						if (MessageBox.Show(Properties.Resources.removeDevicesQuestionMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
							return;
						}
					}

				}
				//remove devices by ids
				foreach (int deviceID in selectedDevicesIDs) {
					removeDeviceByID(deviceID);
				}
				//remove devices and all its connections
				foreach (int address in selectedDevicesCANAddresses) {
					removeCircuitsByCANAddress(address);
					removeSensorsByCANAddress(address);
					removeDeviceByCANAddress(address);
				}
				setLastActiveRow(devicesWorksheet, -1);
				updateActiveRow();
				setFormChangeStatus(true);
			}
		}
		
		/// <summary>
		/// Changes the counter that matches the sheet name and ignores other names. The count is
		/// added only while the counter is still below getMaxRows for that sheet.
		/// </summary>
		private void incrementRowCount(Worksheet worksheet, int count = 1) {
			switch (worksheet.Name) {
				case "Circuits":
					if (rowCountCircuitsWorksheet < getMaxRows(circuitsWorksheet)) {
						rowCountCircuitsWorksheet += count;
					}
					break;
				case "Devices":
					if (rowCountDevicesWorksheet < getMaxRows(devicesWorksheet)) {
						rowCountDevicesWorksheet += count;
					}
					break;
				case "Sensors":
					if (rowCountSensorsWorksheet < getMaxRows(sensorsWorksheet)) {
						rowCountSensorsWorksheet += count;
					}
					break;
			}
		}

		/// <summary>
		/// Subtracts only while the counter is positive, so a counter already at 0 stays at 0.
		/// </summary>
		private void decrementRowCount(Worksheet worksheet, int count = 1) {
			switch (worksheet.Name) {
				case "Circuits":
					if (rowCountCircuitsWorksheet > 0) {
						rowCountCircuitsWorksheet -= count;
					}
					break;
				case "Devices":
					if (rowCountDevicesWorksheet > 0) {
						rowCountDevicesWorksheet -= count;
					}
					break;
				case "Sensors":
					if (rowCountSensorsWorksheet > 0) {
						rowCountSensorsWorksheet -= count;
					}
					break;
			}
		}

		/// <summary>
		/// Returns -1 for a sheet with an unknown name, and callers must not use that as a column
		/// index.
		/// </summary>
		private int getIdColumn(Worksheet worksheet) {
			int columnIndex = -1;
			switch (worksheet.Name) {
				case "Circuits":
					columnIndex = circuitIdColumn;
					break;
				case "Devices":
					columnIndex = deviceIdColumn;
					break;
				case "Sensors":
					columnIndex = sensorIdColumn;
					break;
			}
			return columnIndex;
		}

		private int getCANAddressColumn(Worksheet worksheet) {
			int columnIndex = -1;
			switch (worksheet.Name) {
				case "Circuits":
					columnIndex = circuitCANAddressColumn;
					break;
				case "Devices":
					columnIndex = deviceCANAddressColumn;
					break;
				case "Sensors":
					columnIndex = sensorCANAddressColumn;
					break;
			}
			return columnIndex;
		}

		/// <summary>
		/// The devices sheet has no sub-address column, so it gets -1 like an unknown sheet.
		/// </summary>
		private int getCANSubAddressColumn(Worksheet worksheet) {
			int columnIndex = -1;
			switch (worksheet.Name) {
				case "Circuits":
					columnIndex = circuitCANSubAddressColumn;
					break;
				case "Sensors":
					columnIndex = sensorCANSubAddressColumn;
					break;
			}
			return columnIndex;
		}

		/// <summary>
		/// Only the devices and sensors sheets have a type column. The circuits sheet gets -1.
		/// </summary>
		private int getTypeColumn(Worksheet worksheet) {
			int columnIndex = -1;
			switch (worksheet.Name) {
				case "Devices":
					columnIndex = deviceTypeColumn;
					break;
				case "Sensors":
					columnIndex = sensorTypeColumn;
					break;
			}
			return columnIndex;
		}
		
		/// <summary>
		/// Returns -1 for a null sheet or an unknown name, which keeps them apart from an empty
		/// sheet's 0. Loops bounded by -1 do not run.
		/// </summary>
		private int getRowCount(Worksheet worksheet) {
			int count = -1;
			if (worksheet != null) {
				switch (worksheet.Name) {
					case "Circuits":
						count = rowCountCircuitsWorksheet;
						break;
					case "Devices":
						count = rowCountDevicesWorksheet;
						break;
					case "Sensors":
						count = rowCountSensorsWorksheet;
						break;
				}
			}
			return count;
		}
		/// <summary>
		/// Overwrites the tracked counter directly and does nothing for a null sheet or an unknown
		/// name.
		/// </summary>
		private void setRowCount(Worksheet worksheet, int count) {
			if (worksheet != null) {
				switch (worksheet.Name) {
					case "Circuits":
						rowCountCircuitsWorksheet = count;
						break;
					case "Devices":
						rowCountDevicesWorksheet = count;
						break;
					case "Sensors":
						rowCountSensorsWorksheet = count;
						break;
				}
			}
		}

		private void addCircuitButton_Click(object sender, EventArgs e) {
			addCircuits();
		}
		
		private void addDeviceButton_Click(object sender, EventArgs e) {
			// DCM and DTM go through addCircuits and addRTDs because those devices come with rows
			// on another sheet. DH3, HMI and IOM add only a device row. Other text does nothing.
			switch (deviceTypeComboBox.Text) {
				case "DCM": {
					addCircuits();
					break;
				}
				case "DH3": {
					addDevice("DH3");
					break;
				}
				case "DTM": {
					addRTDs();
					break;
				}
				case "HMI": {
					addDevice("HMI");
					break;
				}
				case "IOM": {
					addDevice("IOM");
					break;
				}				
			}
		}
		
		private void addSensorButton_Click(object sender, EventArgs e) {
			addSensor();
		}

		private void removeCircuitButton_Click(object sender, EventArgs e) {
			if (getRowCount(circuitsWorksheet) == 0) {
				MessageBox.Show(Galvinia.TraceNetSync.Panel.Properties.Resources.noMoreRowsToRemoveWarningMessage, Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			CellRange selectedRange =  workbookView1.Selection.Range;
			if (selectedRange == null) {
				//no rows are selected
				MessageBox.Show(Properties.Resources.selectRowsToRemoveWarningMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			int index = selectedRange.Top;
			// The range is inclusive. For example, Top 4 and Bottom 6 give 3 rows starting at row
			// 4.
			int count = (selectedRange.Bottom-selectedRange.Top)+1;
			removeCircuits(index, count);
		}
		
		private void removeDeviceButton_Click(object sender, EventArgs e) {
			if (getRowCount(devicesWorksheet) == 0) {
				MessageBox.Show(Galvinia.TraceNetSync.Panel.Properties.Resources.noMoreRowsToRemoveWarningMessage, Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			CellRange selectedRange =  workbookView1.Selection.Range;
			if (selectedRange == null) {
				MessageBox.Show(Properties.Resources.selectRowsToRemoveWarningMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			int index = selectedRange.Top;
			int count = (selectedRange.Bottom-selectedRange.Top)+1;
			removeDevices(index, count);
		}
		
		private void removeSensorButton_Click(object sender, EventArgs e) {
			if (getRowCount(sensorsWorksheet) == 0) {
				MessageBox.Show(Galvinia.TraceNetSync.Panel.Properties.Resources.noMoreRowsToRemoveWarningMessage, Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			CellRange selectedRange =  workbookView1.Selection.Range;
			if (selectedRange == null) {
				MessageBox.Show(Properties.Resources.selectRowsToRemoveWarningMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			int index = selectedRange.Top;
			int count = (selectedRange.Bottom-selectedRange.Top)+1;
			removeSensors(index, count);
		}
		
		/// <summary>
		/// Row dragging is allowed only on the circuits sheet in the hardware view and is aborted
		/// everywhere else. On the first event the source row is saved in draggedFromIndex and the
		/// selection is cut to its top row across the same columns. Later events refuse drops at or
		/// below the last used row, so rows cannot be moved into the empty area.
		/// </summary>
		private void workbookView1_RowsMoving(object sender, RowRangeMovingEventArgs e) {
			if (this.currentViewMode == "hardwareViewToolStripButton" && workbookView1.ActiveWorksheet == circuitsWorksheet) {
				if (e.Initial) {
					//set selection to single cell (column) from row, to enable moving entire row
					draggedFromIndex = e.RowRange.Top;
					int selLeft = workbookView1.Selection.Left;
					int selTop = workbookView1.Selection.Top;
					int selRight = workbookView1.Selection.Right;
					workbookView1.Selection.Set(selLeft, selTop, selRight, selTop);
				} else {
					//disable moving if the index of the row index to drop to == getRowCount()
					if (e.RowRange.Top >= getRowCount(circuitsWorksheet)) {
						e.Allow = false;
					}
				}
			} else {
				e.Abort = true;
			}
		}
	}
	
}
