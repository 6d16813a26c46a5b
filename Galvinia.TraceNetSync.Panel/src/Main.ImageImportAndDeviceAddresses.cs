/*
 * Handles three jobs for the main form: importing drawing images per circuit, marking the panel
 * settings as changed, and choosing free IDs and CAN addresses for new devices, circuits and
 * sensors. Image import gathers enabled, named circuits from the circuits worksheet and lets the
 * user assign images in AssignISOsForm. It then clears the package folder and the ISOs lists and
 * re-imports on a worker thread while a modal ProgressModal blocks the UI thread. The
 * isProcessRunning flag and the ISOs field are written from that worker thread. Allocation helpers
 * map a type string to min/max bounds and take the lowest unused value, and addCircuits first adds
 * a DCM device whose CAN address its new circuit rows share.
 */
using Galvinia.TraceNetSync.Panel.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using MindFusion.Spreadsheet;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel
{
    using Panel = Galvinia.TraceNetSync.Panel;

    public partial class Main : Form
    {
        /// <summary>
        /// Collects the circuits to offer, shows the assignment dialog, and on OK re-imports every
        /// kept image on a background thread. Afterwards it revalidates the ISOs column and marks
        /// the form changed, on both the success and the failure path.
        /// </summary>
        private void importImagesToolStripItem_Click(object sender, EventArgs e)
        {
            string applicationPackagePath = Path.Combine(applicationDataPath, "Package");
            List<CircuitISO> circuitsISO = new List<CircuitISO>();
            // Scratch folder under the user's temp path. The failure path restores drawings from
            // here.
            string tempDirectory = Path.Combine(Path.GetTempPath(), "TraceNet Sync", "ISOs");

            // The folder is created if missing, otherwise emptied of its files. Subfolders are
            // left alone. This way a later restore only finds copies from this run.
            if (!Directory.Exists(tempDirectory))
            {
                Directory.CreateDirectory(tempDirectory);
            }
            else
            {
                DirectoryInfo directory = new DirectoryInfo(tempDirectory);

                foreach (FileInfo file in directory.GetFiles())
                {
                    file.Delete();
                }
            }

            // Disabled circuits and rows whose name is blank or whitespace are not offered in the
            // dialog.
            for (int row = 0; row < getRowCount(circuitsWorksheet); row++)
            {
                bool isDisabled = isCircuitDisabled(circuitsWorksheet.Cells[circuitIdColumn, row]);
                string circuitName = removeApostrophe(circuitsWorksheet.Cells[circuitNameColumn, row].Data?.ToString());
                string processTag = removeApostrophe(circuitsWorksheet.Cells[processTagColumn, row].Data?.ToString());

                if (!isDisabled && !String.IsNullOrWhiteSpace(circuitName))
                {
                    int circuitId = Convert.ToInt32(circuitsWorksheet.Cells[circuitIdColumn, row].Data);
                    // Each stored image name for the circuit becomes an ISOImage built from the
                    // package folder and the circuit name.
                    List<ISOImage> ISOs = this.ISOs[circuitId]
                                          .Select((string iso) => new ISOImage(iso, applicationPackagePath, circuitName))
                                          .ToList();

                    circuitsISO.Add(new CircuitISO(circuitId, circuitName, processTag, ISOs));
                }
            }

            AssignISOsForm form = new AssignISOsForm(circuitsISO);
            DialogResult dialogResult = form.ShowDialog();
            // The dialog's circuit list is copied into a new list before the form is disposed.
            List<CircuitISO> circuits = new List<CircuitISO>(form.circuits);

            form.Dispose();

            // Any result other than OK leaves the package folder and the ISOs lists unchanged.
            if (dialogResult == DialogResult.OK)
            {
                // This check runs before the directory and lists are cleared.
                if (isProcessRunning)
                {
                    MessageBox.Show("A process is already running.");
                    return;
                }

                // Existing package images and every circuit's list are cleared before the import.
                // Everything the user kept in the dialog is imported again from its path. The lists
                // as they were are kept for a canceled import.
                Dictionary<int, List<string>> previousISOs = ISOs.ToDictionary(circuit => circuit.Key, circuit => new List<string>(circuit.Value));
                CleanISOsDirectory();

                foreach (int circuitId in ISOs.Keys)
                {
                    ISOs[circuitId].Clear();
                }

                // This query is lazy and is enumerated twice, once by Count and once by the loop.
                // Its count is the denominator of the progress percentage.
                var images = circuits.SelectMany((CircuitISO circuit) => circuit.GetISOs())
                                     .Select((ISOImage i) => i.GetPath());
                var imageCount = images.Count();

                foreach (string image in images)
                {
                    Console.WriteLine(image);
                }

                ProgressModal progressDialog = new ProgressModal(false);
                // Runs the import off the UI thread. The UI thread waits in
                // progressDialog.ShowDialog until this thread closes the dialog.
                Thread processRunner = new Thread(() =>
                {
                    // The flag is set inside the thread, so it only becomes true once the thread
                    // starts running.
                    isProcessRunning = true;

                    int importFileCounter = 0;
                    // This local dictionary shadows the ISOs field. The field is only written back
                    // through this.ISOs once every file has been processed; a cancelled import puts
                    // back the lists it had.
                    Dictionary<int, List<string>> ISOs = new Dictionary<int, List<string>>();

                    foreach (CircuitISO circuit in circuits)
                    {
                        int circuitId = circuit.GetCircuitID();
                        string circuitName = circuit.CircuitName;
                        IEnumerable<string> files = circuit.GetISOPaths();

                        // Dictionary.Add throws if two circuits in the dialog list share an ID.
                        ISOs.Add(circuitId, new List<string>());

                        foreach (string file in files)
                        {
                            // The percentage uses integer division. For example, with 3 files
                            // imported out of 8 the value is 3*100/8 = 37. Results that are
                            // skipped do not advance the counter.
                            int progressSetValue = importFileCounter * 100 / imageCount;
                            string progressMessage = String.Format(Galvinia.TraceNetSync.Panel.Properties.Resources.importProgressMessageProgressModal,
                                                                   importFileCounter,
                                                                   imageCount,
                                                                   Path.GetFileName(file));
                            string importISOResult = String.Empty;

                            progressDialog.UpdateProgress(progressSetValue, progressMessage);

                            try
                            {
                                // importImage receives the list being built for this circuit. It
                                // returns the stored name, or an empty or whitespace string when
                                // nothing is added.
                                importISOResult = importImage(file, circuitId, circuitName, ISOs[circuitId]);
                            }
                            catch (Exception exception)
                            {
                                // The error box is shown from the worker thread. Any exception
                                // stops the whole import, not just this file.
                                MessageBox.Show(String.Format(Galvinia.TraceNetSync.Panel.Properties.Resources.importCanceled, exception.Message),
                                                Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);

                                // Worker-thread failure path. The circuits of the dialog get back
                                // their lists and drawings (copied to the temporary folder when the
                                // dialog was filled), the dialog is closed and disposed through
                                // BeginInvoke on its own thread, and the method returns.
                                CleanISOsDirectory();

                                foreach (CircuitISO canceledCircuit in circuits)
                                {
                                    List<string> previous = previousISOs[canceledCircuit.GetCircuitID()];
                                    // The saved list goes back into the field, not into the local
                                    // dictionary that shadows it.
                                    this.ISOs[canceledCircuit.GetCircuitID()] = previous;

                                    // Only copies that still exist in the temp folder are restored
                                    // into ISOsPath, and they overwrite files of the same name.
                                    foreach (string copy in previous.Select(iso => Path.Combine(tempDirectory, Path.GetFileName(iso))).Where(File.Exists))
                                    {
                                        File.Copy(copy, Path.Combine(ISOsPath, Path.GetFileName(copy)), true);
                                    }
                                }

                                // The dialog is closed and disposed on its own thread. The UI
                                // thread then returns from ShowDialog and calls Dispose too.
                                if (progressDialog.InvokeRequired)
                                {
                                    progressDialog.BeginInvoke(new Action(() =>
                                    {
                                        progressDialog.Close();
                                        progressDialog.Dispose();
                                    }));
                                }

                                // The flag is cleared before returning, so a later import is not
                                // refused.
                                isProcessRunning = false;

                                return;
                            }

                            // A blank result means the file was not imported. It is neither
                            // counted nor listed.
                            if (!String.IsNullOrWhiteSpace(importISOResult))
                            {
                                importFileCounter++;
                                ISOs[circuitId].Add(importISOResult);
                            }
                        }
                    }

                    // Each status message is followed by a 100 ms pause before the next step.
                    progressDialog.UpdateProgress(100, Galvinia.TraceNetSync.Panel.Properties.Resources.updatingISOList);
                    Thread.Sleep(100);

                    // Only circuits that were in the dialog get their field entry replaced.
                    // Circuits left out of the dialog keep the empty list they got when all lists
                    // were cleared.
                    foreach (int circuitId in ISOs.Keys)
                    {
                        this.ISOs[circuitId] = new List<string>(ISOs[circuitId]);
                        // Names are sorted with the default string comparer.
                        this.ISOs[circuitId] = this.ISOs[circuitId].OrderBy((string q) => q).ToList();
                    }

                    progressDialog.UpdateProgress(100, Galvinia.TraceNetSync.Panel.Properties.Resources.importCompletedSuccessfully);
                    Thread.Sleep(100);

                    // Closing through BeginInvoke runs on the dialog's thread and ends the UI
                    // thread's ShowDialog call.
                    if (progressDialog.InvokeRequired)
                    {
                        progressDialog.BeginInvoke(new Action(() =>
                        {
                            progressDialog.Close();
                        }));
                    }

                    isProcessRunning = false;
                });

                processRunner.Start();

                progressDialog.ShowDialog();
                progressDialog.Dispose();

                validateColumn(circuitsWorksheet, ISOsColumn);
                setFormChangeStatus(true);
            }
        }

        /// <summary>
        /// Passing true detaches the change handlers and false attaches them again. The += calls
        /// add a second subscription each time, so calls must alternate true and false, or each
        /// change event fires its handler more than once.
        /// </summary>
        private void suspendControlsOnChangedEventHandlers(bool suspend)
        {
            panelNameUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            selfTestIntervalUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            groundFaultSamplesBeforeTripUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            tempAlarmDelayUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            startupDelayUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            wirelessRTDFaultTimeoutUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            maxCurrentWithHeaterOffUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);
            highCurrentAlarmDelayUnitTextEdit.SuspendTextEditEditValueChangedEventHandlers(suspend);

            if (suspend)
            {
                IPAddressEdit.TextChanged -= new EventHandler(IPAddressEdit_TextChanged);
                DH3IPAddress1Edit.TextChanged -= new EventHandler(DH3IPAddress1Edit_TextChanged);
                DH3IPAddress2Edit.TextChanged -= new EventHandler(DH3IPAddress2Edit_TextChanged);
                subnetMaskEdit.TextChanged -= new EventHandler(subnetMaskEdit_TextChanged);
                gatewayIPEdit.TextChanged -= new EventHandler(gatewayIPEdit_TextChanged);
                temperatureUnitsComboBox.SelectedIndexChanged -= new EventHandler(temperatureUnitsComboBox_SelectedIndexChanged);
            }
            else
            {
                IPAddressEdit.TextChanged += new EventHandler(IPAddressEdit_TextChanged);
                DH3IPAddress1Edit.TextChanged += new EventHandler(DH3IPAddress1Edit_TextChanged);
                DH3IPAddress2Edit.TextChanged += new EventHandler(DH3IPAddress2Edit_TextChanged);
                subnetMaskEdit.TextChanged += new EventHandler(subnetMaskEdit_TextChanged);
                gatewayIPEdit.TextChanged += new EventHandler(gatewayIPEdit_TextChanged);
                temperatureUnitsComboBox.SelectedIndexChanged += new EventHandler(temperatureUnitsComboBox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// This handler and the ones below it only mark the form as changed.
        /// </summary>
        private void panelNameTextBox_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void selfTestIntervalUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void maxCurrentWithHeaterOffTextBox_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void groundFaultSamplesBeforeTripUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void startupDelayUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void wirelessRTDFaultTimeoutUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void highCurrentAlarmDelayUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void tempAlarmDelayUnitTextEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void IPAddressEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void DH3IPAddress1Edit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void DH3IPAddress2Edit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void subnetMaskEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        private void gatewayIPEdit_TextChanged(object sender, EventArgs e)
        {
            setFormChangeStatus(true);
        }

        /// <summary>
        /// Columns are converted only when the chosen unit differs from currentUnit. currentUnit is
        /// updated after the conversion, so the next event compares against the new unit. The form
        /// is marked changed either way.
        /// </summary>
        private void temperatureUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (getTemperatureUnit() != currentUnit)
            {
                convertTemperatureColumnsUnitTo(getTemperatureUnit());
                currentUnit = getTemperatureUnit();
            }

            setFormChangeStatus(true);
        }

        /// <summary>
        /// In networking view all three button panels are hidden. Otherwise the panel matching the
        /// sheet name is shown. An unknown sheet name leaves the panels as they were.
        /// </summary>
        private void updateAddRemoveButtons(Worksheet worksheet)
        {
            if (currentViewMode == "networkingViewToolStripButton")
            {
                circuitButtonsPanel.Hide();
                deviceButtonsPanel.Hide();
                sensorButtonsPanel.Hide();

                return;
            }

            switch (worksheet.Name)
            {
                case "Circuits":
                    circuitButtonsPanel.Show();
                    deviceButtonsPanel.Hide();
                    sensorButtonsPanel.Hide();
                    break;
                case "Devices":
                    circuitButtonsPanel.Hide();
                    deviceButtonsPanel.Show();
                    sensorButtonsPanel.Hide();
                    break;
                case "Sensors":
                    circuitButtonsPanel.Hide();
                    deviceButtonsPanel.Hide();
                    sensorButtonsPanel.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The last active cell is refocused before the button panels and the active row are
        /// updated.
        /// </summary>
        private void workbookView1_ActiveWorksheetChanged(object sender, EventArgs e)
        {
            Worksheet worksheet = workbookView1.ActiveWorksheet;

            focusLastActiveCell();
            updateAddRemoveButtons(worksheet);
            updateActiveRow();

            ResizeColumnsWidth(workbookView1.ActiveWorksheet);
        }

        private void focusLastActiveCell()
        {
            Worksheet worksheet = workbookView1.ActiveWorksheet;

            // Constants.InactiveRow means no cell is remembered for this sheet, and then the
            // active cell is left unchanged.
            if (getLastActiveRow(worksheet) != Constants.InactiveRow)
            {
                Cell cell = worksheet.Cells[getLastActiveColumn(worksheet), getLastActiveRow(worksheet)];
                workbookView1.ActiveCell = cell;
            }
        }

        /// <summary>
        /// Keeps the selection inside the used rows and columns. For example, with 10 rows a
        /// selection ending at row 15 ends at row 9. On the circuits sheet in hardware view the
        /// column bound is not applied.
        /// </summary>
        private void workbookView1_SelectionChanged(object sender, EventArgs e)
        {
            Worksheet worksheet = workbookView1.ActiveWorksheet;
            int left = workbookView1.Selection.Left;
            int top = workbookView1.Selection.Top;
            int right = workbookView1.Selection.Right;
            int bottom = workbookView1.Selection.Bottom;

            int columns = getColumnCount(workbookView1.ActiveWorksheet);
            int rows = getRowCount(workbookView1.ActiveWorksheet);
            bool isCircuitWorksheetSelected = currentViewMode == "hardwareViewToolStripButton" &&
                                              worksheet == circuitsWorksheet;

            if (bottom >= rows)
            {
                bottom = rows - 1;
            }

            if (right >= columns && !isCircuitWorksheetSelected)
            {
                right = columns - 1;
            }

            workbookView1.Selection.Set(left, top, right, bottom);
        }

        /// <summary>
        /// Returns the key of the first matching entry in enumeration order, or default(T1) when no
        /// value matches. Stored values must be non-null, because Equals is called on each of them.
        /// </summary>
        private T1 getKeyByValue<T1, T2>(Dictionary<T1, T2> keyValues, T2 value)
        {
            return keyValues.FirstOrDefault((KeyValuePair<T1, T2> x) => x.Value.Equals(value)).Key;
        }

        /// <summary>
        /// A missing key yields a value converted by convertDataToSettingValue from a fixed number
        /// rather than an exception.
        /// </summary>
        private T2 getValueByKey<T1, T2>(Dictionary<T1, T2> keyValues, T1 key)
        {
            if (!keyValues.TryGetValue(key, out T2 value))
            {
                value = convertDataToSettingValue<T2>(1680000000);
            }

            return value;
        }

        /// <summary>
        /// Reads the enabled column of the circuits sheet at the cell's row. It returns true only
        /// when the cell belongs to the circuits sheet and that text is the disabled item.
        /// </summary>
        private bool isCircuitDisabled(Cell cell)
        {
            string selectedCircuitEnabled = circuitsWorksheet.Cells[circuitEnabledColumn, cell.Row].Data?.ToString() ?? String.Empty;

            if (cell.Worksheet == circuitsWorksheet && isTextDisabled(selectedCircuitEnabled))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Editing in place is blocked only for the listed columns of the circuits sheet. Cells on
        /// every other sheet are editable.
        /// </summary>
        private bool isInPlaceEditEnabled(Cell cell)
        {
            if (cell.Worksheet == circuitsWorksheet && circuitsInPlaceEditDisabledColumns.Contains(cell.Column))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only the column index, not which worksheet the cell is on.
        /// </summary>
        private bool isCircuitEnabledColumn(Cell cell)
        {
            if (cell.Column == circuitEnabledColumn)
            {
                return true;
            }

            return false;
        }

        private bool isTextDisabled(string selectedCircuitStatus)
        {
            // The comparison is ordinal and ignores case. A null status counts as not disabled.
            return selectedCircuitStatus?.Equals(Galvinia.TraceNetSync.Panel.Properties.Resources.disabledCircuitEnabledItem, StringComparison.OrdinalIgnoreCase) ?? false;
        }

        /// <summary>
        /// Disabled rows get a WhiteSmoke background and enabled rows get White.
        /// </summary>
        private void setDisabledCircuitRowColor(int row, bool isDisabled)
        {
            if (isDisabled)
            {
                circuitsWorksheet.Rows[row].Style.Background = new MindFusion.Drawing.SolidBrush(Color.WhiteSmoke);
            }
            else
            {
                circuitsWorksheet.Rows[row].Style.Background = new MindFusion.Drawing.SolidBrush(Color.White);
            }
        }

        /// <summary>
        /// Resets the style and removes annotations while the cell-changed handler is suspended, so
        /// the cleanup does not trigger validation.
        /// </summary>
        private void clearRowValidationErrors(CellRange cells)
        {
            beginInit();
            suspendOnCellChangedEventHandler(true);
            resetCellStyle(cells.Style);
            removeCellAnnotaions(cells);
            endInit();
            suspendOnCellChangedEventHandler(false);
        }

        /// <summary>
        /// Acts only on ranges of the circuits sheet. With newCircuits set, each row is filled with
        /// default values: disabled, on/off control, solid-state relay, line sensing, trip flags
        /// and zero ISOs. Otherwise, each row is greyed out with its range's errors cleared, or
        /// whitened and revalidated.
        /// </summary>
        private void setDisabledCircuits(CellRange cells, bool newCircuits = false)
        {
            if (cells.Validation.Worksheet != circuitsWorksheet)
            {
                return;
            }

            for (int row = cells.Top; row <= cells.Bottom; row++)
            {
                string selectedCircuitStatus = circuitsWorksheet.Cells[circuitEnabledColumn, row].Data?.ToString() ?? String.Empty;

                if (newCircuits)
                {
                    beginInit();
                    suspendOnCellChangedEventHandler(true);

                    circuitsWorksheet.Cells[circuitEnabledColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.disabledCircuitEnabledItem;
                    circuitsWorksheet.Cells[controlTypeColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.onOffControlTypeItem;
                    circuitsWorksheet.Cells[relayTypeColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.solidstateRelayTypeItem;
                    circuitsWorksheet.Cells[sensingTypeColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.lineSensingSensingTypeItem;
                    circuitsWorksheet.Cells[tripOnHighTemperatureColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.falseTripOnHighTemperatureItem;
                    circuitsWorksheet.Cells[tripOnHighCurrentColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.trueTripOnHighCurrentItem;
                    circuitsWorksheet.Cells[tripOnHighGroundCurrentColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.trueTripOnHighGroundCurrentItem;
                    circuitsWorksheet.Cells[IOMForceOnColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.falseIOMForceOnItem;
                    circuitsWorksheet.Cells[IOMLoadShedColumn, row].Data = Galvinia.TraceNetSync.Panel.Properties.Resources.falseIOMLoadShedItem;
                    circuitsWorksheet.Cells[ISOsColumn, row].Data = 0;

                    endInit();
                    suspendOnCellChangedEventHandler(true);
                    setDisabledCircuitRowColor(row, true);
                }
                else
                {
                    ValidationRules.isComboBoxItem(selectedCircuitStatus, circuitEnabledItems);

                    if (isTextDisabled(selectedCircuitStatus))
                    {
                        setDisabledCircuitRowColor(row, true);
                        // The errors are cleared for the whole range passed in, not only for this
                        // row.
                        clearRowValidationErrors(cells);
                    }
                    else
                    {
                        setDisabledCircuitRowColor(row, false);
                        validateRow(circuitsWorksheet, row, 1);
                    }
                }
            }
        }

        /// <summary>
        /// An unknown type returns -1. Because addDevice refuses when the count is at or above the
        /// maximum, any count of zero or more blocks an unknown type.
        /// </summary>
        private int getMaxDeviceCount(string deviceType)
        {
            int maxDeviceCount = -1;

            switch (deviceType)
            {
                case "DH3":
                    maxDeviceCount = 5;
                    break;
                case "DCM":
                    maxDeviceCount = DCMMaxCount;
                    break;
                case "IOM":
                    maxDeviceCount = IOMMaxCount;
                    break;
                case "DTM":
                    maxDeviceCount = DTMMaxCount;
                    break;
                case "HMI":
                    maxDeviceCount = 1;
                    break;
                default:
                    break;
            }

            return maxDeviceCount;
        }

        /// <summary>
        /// Gives the lowest CAN address in the type's range that no existing device of that type
        /// uses.
        /// </summary>
        private int? getFirstAvailableCANAddress(string deviceType)
        {
            int canAddressMin = getDeviceCANAddressMin(deviceType);
            int canAddressMax = getDeviceCANAddressMax(deviceType);
            List<int> canAddresses = getDeviceAddresses(deviceType);

            return getFirstAvailableValue(canAddresses, canAddressMin, canAddressMax);
        }

        /// <summary>
        /// An unknown type gives 0 here and 0 as the maximum. The search range is then the single
        /// value 0.
        /// </summary>
        private int getDeviceCANAddressMin(string deviceType)
        {
            int deviceMinAddress = 0;

            switch (deviceType)
            {
                case "DH3":
                    deviceMinAddress = Constants.DH3CANAddressMin;
                    break;
                case "DCM":
                    deviceMinAddress = Constants.DCMCANAddressMin;
                    break;
                case "IOM":
                    deviceMinAddress = Constants.IOMCANAddressMin;
                    break;
                case "DTM":
                    deviceMinAddress = Constants.DTMCANAddressMin;
                    break;
                case "HMI":
                    deviceMinAddress = Constants.HMICANAddressMin;
                    break;
                default:
                    break;
            }

            return deviceMinAddress;
        }

        private int getDeviceCANAddressMax(string deviceType)
        {
            int deviceMaxAddress = 0;

            switch (deviceType)
            {
                case "DH3":
                    deviceMaxAddress = Constants.DH3CANAddressMax;
                    break;
                case "DCM":
                    deviceMaxAddress = Constants.DCMCANAddressMax;
                    break;
                case "IOM":
                    deviceMaxAddress = Constants.IOMCANAddressMax;
                    break;
                case "DTM":
                    deviceMaxAddress = Constants.DTMCANAddressMax;
                    break;
                case "HMI":
                    deviceMaxAddress = Constants.HMICANAddressMax;
                    break;
                default:
                    break;
            }

            return deviceMaxAddress;
        }

        private int getSensorIDMin(string sensorType)
        {
            int sensorMinID = 0;

            switch (sensorType)
            {
                case "RTD":
                    sensorMinID = Constants.RTDIDMin;
                    break;
                case "OWRTD":
                    sensorMinID = Constants.OWRTDIDMin;
                    break;
                default:
                    break;
            }

            return sensorMinID;
        }

        private int getSensorIDMax(string sensorType)
        {
            int sensorMaxID = 0;

            switch (sensorType)
            {
                case "RTD":
                    sensorMaxID = Constants.RTDIDMax;
                    break;
                case "OWRTD":
                    sensorMaxID = Constants.OWRTDIDMax;
                    break;
                default:
                    break;
            }

            return sensorMaxID;
        }

        private int getDeviceIDMin(string deviceType)
        {
            int deviceMinID = 0;

            switch (deviceType)
            {
                case "DCM":
                    deviceMinID = Constants.DCMIDMin;
                    break;
                case "DH3":
                    deviceMinID = Constants.DH3IDMin;
                    break;
                case "DTM":
                    deviceMinID = Constants.DTMIDMin;
                    break;
                case "IOM":
                    deviceMinID = Constants.IOMIDMin;
                    break;
                case "HMI":
                    deviceMinID = Constants.HMIIDMin;
                    break;
                default:
                    break;
            }

            return deviceMinID;
        }

        private int getDeviceIDMax(string deviceType)
        {
            int deviceMaxID = 0;

            switch (deviceType)
            {
                case "DCM":
                    deviceMaxID = Constants.DCMIDMax;
                    break;
                case "DH3":
                    deviceMaxID = Constants.DH3IDMax;
                    break;
                case "DTM":
                    deviceMaxID = Constants.DTMIDMax;
                    break;
                case "IOM":
                    deviceMaxID = Constants.IOMIDMax;
                    break;
                case "HMI":
                    deviceMaxID = Constants.HMIIDMax;
                    break;
                default:
                    break;
            }

            return deviceMaxID;
        }

        private int? getFirstAvailableDeviceID(string deviceType)
        {
            int deviceMinID = getDeviceIDMin(deviceType);
            int deviceMaxID = getDeviceIDMax(deviceType);
            List<int> deviceIDs = getDeviceIDs(deviceType);

            return getFirstAvailableValue(deviceIDs, deviceMinID, deviceMaxID);
        }

        /// <summary>
        /// At 120 or more circuit rows it returns null. Otherwise it returns the lowest free ID
        /// within the circuit bounds.
        /// </summary>
        private int? getFirstAvailableCircuitID()
        {
            int maxValCircuits = 120;

            if (getRowCount(circuitsWorksheet) >= maxValCircuits)
            {
                return null;
            }

            List<int> circuitIDs = getCircuitIDs();

            return getFirstAvailableValue(circuitIDs, Constants.CircuitIDMin, Constants.CircuitIDMax);
        }

        /// <summary>
        /// At 615 or more sensor rows it returns null. Otherwise it returns the lowest free sensor
        /// ID.
        /// </summary>
        private int? getFirstAvailableSensorID()
        {
            int maxSensors = 615;

            if (getRowCount(sensorsWorksheet) >= maxSensors)
            {
                return null;
            }

            List<int> sensorIDs = getSensorIDs();

            return getFirstAvailableValue(sensorIDs, Constants.SensorIDMin, Constants.SensorIDMax);
        }

        /// <summary>
        /// Returns the lowest value from minValue to maxValue that is not in usedValues. For
        /// example, with used {1,2,4} and range 1 to 5 the result is 3. If all values are used, or
        /// max is below min, FirstOrDefault returns 0, so the int? callers get 0 rather than null.
        /// </summary>
        private int getFirstAvailableValue(List<int> usedValues, int minValue, int maxValue)
        {
            return Enumerable.Range(minValue, Math.Max(0, maxValue - minValue + 1)).ToList().Except(usedValues).FirstOrDefault();
        }

        /// <summary>
        /// Searches sub-addresses 1 to 63 for the given CAN address. Rows with a sub-address of 0
        /// or less are ignored, and Convert.ToInt32 turns an empty cell into 0. It returns 0 when
        /// all 63 sub-addresses are taken.
        /// </summary>
        private int getFirstAvailableOWRTDCANSubAddress(int CANAddress)
        {
            int rowCount = getRowCount(sensorsWorksheet);
            List<int> owrtdCANSubAddresses = new List<int>();
            List<int> availableAddresses = Enumerable.Range(1, 63).ToList();

            for (int row = 0; row < rowCount; row++)
            {
                int sensorAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANAddressColumn, row].Data);
                int sensorSubAddress = Convert.ToInt32(sensorsWorksheet.Cells[sensorCANSubAddressColumn, row].Data);

                if (sensorAddress == CANAddress && sensorSubAddress > 0)
                {
                    owrtdCANSubAddresses.Add(Convert.ToInt32(sensorSubAddress));
                }
            }

            return availableAddresses.Except(owrtdCANSubAddresses).FirstOrDefault();
        }

        /// <summary>
        /// Sort keys are applied in order. The third column is only used when a second column is
        /// also given. The sort covers every used row and column.
        /// </summary>
        private void sortWorksheet(Worksheet worksheet, int column1, bool treatAsNumberColumn1, int column2 = -1, bool treatAsNumberColumn2 = false, int column3 = -1, bool treatAsNumberColumn3 = false)
        {
            int columns = getColumnCount(worksheet);
            int rows = getRowCount(worksheet);
            SortOptions sortInfo = new SortOptions();

            sortInfo.Keys.Add(new SortKey(column1) { TreatTextAsNumber = treatAsNumberColumn1 });

            if (column2 > -1)
            {
                sortInfo.Keys.Add(new SortKey(column2) { TreatTextAsNumber = treatAsNumberColumn2 });

                if (column3 > -1)
                {
                    sortInfo.Keys.Add(new SortKey(column3) { TreatTextAsNumber = treatAsNumberColumn3 });
                }
            }

            worksheet.CellRanges[0, 0, columns - 1, rows - 1].Sort(sortInfo);
        }

        /// <summary>
        /// The ID and the CAN address are picked before the count check. On success the new row is
        /// appended and the sheet is re-sorted by type and then numerically by CAN address, so the
        /// row can move. It returns the CAN address, or null when the type's limit is reached.
        /// </summary>
        private int? addDevice(string deviceType)
        {
            int newRow = -1;
            int deviceRows = getRowCount(devicesWorksheet);
            int? deviceID = getFirstAvailableDeviceID(deviceType);
            int? canAddress = getFirstAvailableCANAddress(deviceType);
            int maxDeviceCount = getMaxDeviceCount(deviceType);

            if (getDeviceCount(deviceType) >= maxDeviceCount)
            {
                MessageBox.Show(String.Format(Galvinia.TraceNetSync.Panel.Properties.Resources.cannotAddMoreOfSpecificDeviceWarningMessage, deviceType),
                                Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                return null;
            }

            newRow = deviceRows;

            devicesWorksheet.Rows.Insert(newRow);
            setRowCellStyles(devicesWorksheet, newRow, 1);
            incrementRowCount(devicesWorksheet, 1);

            // Cell writes happen with the change handler suspended. Validation then runs once over
            // the whole sheet after sorting.
            beginInit();
            suspendOnCellChangedEventHandler(true);
            devicesWorksheet.Cells[deviceIdColumn, newRow].Data = deviceID;
            devicesWorksheet.Cells[deviceTypeColumn, newRow].Data = deviceType;
            devicesWorksheet.Cells[deviceCANAddressColumn, newRow].Data = canAddress;
            endInit();
            suspendOnCellChangedEventHandler(false);

            sortWorksheet(devicesWorksheet, deviceTypeColumn, false, deviceCANAddressColumn, true);
            validateWorksheet(devicesWorksheet);
            setFormChangeStatus(true);

            return canAddress;
        }

        /// <summary>
        /// Adds one DCM device plus its block of circuit rows. It returns false if the circuits
        /// sheet is full or no DCM can be added, restoring the cursor in both cases.
        /// </summary>
        private bool addCircuits()
        {
            cursorWait();

            int newRow = -1;
            int circuitRows = getRowCount(circuitsWorksheet);
            int maximumNumberOfRows = getMaxRows(circuitsWorksheet);
            int numberOfRowsToAdd = Constants.NumberOfCircuitsPerDCM;

            if (circuitRows >= maximumNumberOfRows)
            {
                cursorDefault();
                MessageBox.Show(Galvinia.TraceNetSync.Panel.Properties.Resources.cannotAddMoreCircuitsWarningMessage,
                                Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                return false;
            }

            int? canAddress = addDevice("DCM");
            int subAddress = 1;

            if (!canAddress.HasValue)
            {
                // Cannot add more DCMs
                cursorDefault();
                return false;
            }

            newRow = circuitRows;

            // The new rows are inserted and filled with the disabled defaults before IDs and
            // addresses are written.
            circuitsWorksheet.Rows.Insert(newRow, numberOfRowsToAdd);
            CellRange newCircuits = circuitsWorksheet.CellRanges[0, newRow, getColumnCount(circuitsWorksheet), newRow + numberOfRowsToAdd];
            setDisabledCircuits(newCircuits, true);
            incrementRowCount(circuitsWorksheet, numberOfRowsToAdd);

            beginInit();
            suspendOnCellChangedEventHandler(true);

            for (int row = newRow; row < newRow + numberOfRowsToAdd; row++)
            {
                // Each row asks for a free ID after the previous row's ID has been written.
                // id.Value throws if the circuit limit makes the lookup return null.
                int? id = getFirstAvailableCircuitID();

                // Every new circuit ID gets an empty image list and an empty RTD list. Add throws
                // if an ID is already present.
                ISOs.Add(id.Value, new List<string>());
                controlRTDs.Add(id.Value, new List<SensorConnection>());

                circuitsWorksheet.Cells[circuitIdColumn, row].Data = id;
                circuitsWorksheet.Cells[circuitCANAddressColumn, row].Data = canAddress;
                // Rows share the DCM's CAN address and get consecutive sub-addresses starting at
                // 1.
                circuitsWorksheet.Cells[circuitCANSubAddressColumn, row].Data = subAddress++;
            }

            endInit();
            suspendOnCellChangedEventHandler(false);

            validateRow(circuitsWorksheet, newRow, numberOfRowsToAdd);
            ResizeColumnsWidth(circuitsWorksheet);
            setFormChangeStatus(true);

            // The enabled cell is given a white background, while the rest of each disabled row
            // stays WhiteSmoke.
            for (int row = newRow; row < newRow + numberOfRowsToAdd; row++)
            {
                circuitsWorksheet.Cells[circuitEnabledColumn, row].Style.Background = new MindFusion.Drawing.SolidBrush(Color.White);
            }

            cursorDefault();

            return true;
        }
    }
}
