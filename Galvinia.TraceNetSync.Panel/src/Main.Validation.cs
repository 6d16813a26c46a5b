/*
 * Checks user input on the panel's main form, both in ordinary form controls and in spreadsheet
 * cells. InitializeValidator attaches handlers that test a control's text for length, numeric
 * range, list membership or IPv4 form. Errors are shown through the UnitTextEdit's own SetError or
 * through the shared errorProviderMainForm, and ClearAllErrors resets both. Each cell validator
 * reads cell.Data as a string, builds a message from resource formats and hands it to
 * setCellAnnotation, which annotates and colours the cell or restores it. Related columns in one
 * row (low/high current alarm and trip, ground alarm and trip, control type and relay type) re-run
 * each other, passing a CallerValidators tag so the call chain ends.
 */
using MindFusion.Drawing;
using MindFusion.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main
    {
        /// <summary>
        /// Call once, after the controls exist: += adds a further delegate each time, so a second
        /// call would run every handler twice. UnitTextEdits raise ValueValidating, while the combo
        /// box, label and IP editors use the standard Validating event.
        /// </summary>
        public void InitializeValidator()
        {
            panelNameUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.panelNameUnitTextBox_Validating);
            controllerTypeTitleLabel.Validating += new System.ComponentModel.CancelEventHandler(this.controllerTypeComboBox_Validating);
            temperatureUnitsComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.temperatureUnitsComboBox_Validating);
            selfTestIntervalUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.selfTestIntervalUnitTextBox_Validating);
            groundFaultSamplesBeforeTripUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.groundFaultSamplesBeforeTripUnitTextBox_Validating);
            tempAlarmDelayUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.tempAlarmDelayUnitTextBox_Validating);
            startupDelayUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.startupDelayUnitTextBox_Validating);
            wirelessRTDFaultTimeoutUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.wirelessRTDFaultTimeoutUnitTextBox_Validating);
            maxCurrentWithHeaterOffUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.maxCurrentWithHeaterOffUnitTextBox_Validating);
            highCurrentAlarmDelayUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.highCurrentAlarmDelayUnitTextBox_Validating);
            // These five editors share one handler, which finds the editor through sender, so the
            // subnet mask and gateway get the same IPv4 format check as the addresses.
            IPAddressEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressEdit_Validating);
            subnetMaskEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressEdit_Validating);
            gatewayIPEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressEdit_Validating);
            DH3IPAddress1Edit.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressEdit_Validating);
            DH3IPAddress2Edit.Validating += new System.ComponentModel.CancelEventHandler(this.ipAddressEdit_Validating);
        }

        /// <summary>
        /// errorProviderMainForm.Clear removes icons set on the combo box, label and IP editors.
        /// Each UnitTextEdit keeps its own error, so all eight wired in InitializeValidator are
        /// cleared one by one here; a new UnitTextEdit validator needs a line here as well.
        /// </summary>
        public void ClearAllErrors()
        {
            errorProviderMainForm.Clear();

            panelNameUnitTextEdit.ClearError();
            selfTestIntervalUnitTextEdit.ClearError();
            groundFaultSamplesBeforeTripUnitTextEdit.ClearError();
            tempAlarmDelayUnitTextEdit.ClearError();
            startupDelayUnitTextEdit.ClearError();
            wirelessRTDFaultTimeoutUnitTextEdit.ClearError();
            maxCurrentWithHeaterOffUnitTextEdit.ClearError();
            highCurrentAlarmDelayUnitTextEdit.ClearError();
        }

        #region Temperature Validation Min Max Properties
        /// <summary>
        /// Each limit property calls getTemperatureUnit on every read, so a bound follows the unit
        /// currently selected. Only the exact string "°C" picks the first branch; any other unit
        /// text, including an empty one, gets the second. This one returns 1 for either unit.
        /// </summary>
        private double MaxTemperatureMin
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return 1;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Returns 650 when the unit is "°C" and 1200 for any other unit text.
        /// </summary>
        private double MaxTemperatureMax
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return 650;
                else
                    return 1200;
            }
        }

        /// <summary>
        /// This and the following limit properties choose between the DegreesC and DegreesF
        /// constants of the same name, with the same exact "°C" test.
        /// </summary>
        private double HighTemperatureAlarmMin
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.HighTemperatureAlarmInDegreesCMin;
                else
                    return Constants.HighTemperatureAlarmInDegreesFMin;
            }
        }

        private double HighTemperatureAlarmMax
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.HighTemperatureAlarmInDegreesCMax;
                else
                    return Constants.HighTemperatureAlarmInDegreesFMax;
            }
        }

        private double HighTemperatureTripMin
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.HighTemperatureTripInDegreesCMin;
                else
                    return Constants.HighTemperatureTripInDegreesFMin;
            }
        }

        private double HighTemperatureTripMax
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.HighTemperatureTripInDegreesCMax;
                else
                    return Constants.HighTemperatureTripInDegreesFMax;
            }
        }

        private double LowTemperatureAlarmMin
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.LowTemperatureAlarmInDegreesCMin;
                else
                    return Constants.LowTemperatureAlarmInDegreesFMin;
            }
        }

        private double LowTemperatureAlarmMax
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.LowTemperatureAlarmInDegreesCMax;
                else
                    return Constants.LowTemperatureAlarmInDegreesFMax;
            }
        }

        private double MaintainTemperatureMin
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.MaintainTemperatureInDegreesCMin;
                else
                    return Constants.MaintainTemperatureInDegreesFMin;
            }
        }

        private double MaintainTemperatureMax
        {
            get
            {
                if (getTemperatureUnit() == "°C")
                    return Constants.MaintainTemperatureInDegreesCMax;
                else
                    return Constants.MaintainTemperatureInDegreesFMax;
            }
        }
        #endregion



        /// <summary>
        /// Joined with the plain comma separator. The result is both the list source passed to cell
        /// List validation and the item text shown in messages; the spreadsheet validators swap in
        /// the comma-with-space separator for display, but the form combo box message uses this
        /// plain join.
        /// </summary>
        private string convertListToString(List<string> list)
        {
            return string.Join(Constants.listJoinSeparatorComma, list);
        }

        /// <summary>
        /// The message is formatted before the test, from the title, minimum and maximum in that
        /// order. When the length is within bounds, SetError(string.Empty) clears any error left
        /// from an earlier check of the same control.
        /// </summary>
        private void textLengthBetweenControlValidation(UnitTextEdit control, int minLength, int maxLength, string title)
        {
            string errorMessage = string.Format(Properties.Resources.textLengthBetweenValidationErrorMessage, title, minLength, maxLength);

            if (!ValidationRules.TextLengthBetween(control.Text, minLength, maxLength))
                control.SetError(errorMessage);
            else
                control.SetError(string.Empty);
        }

        /// <summary>
        /// Takes a plain WinForms Control, so the error goes through errorProviderMainForm; an
        /// empty string passed to ErrorProvider.SetError removes the icon. The message lists the
        /// allowed items joined with the plain comma separator.
        /// </summary>
        private void comboBoxItemControlValidation(System.Windows.Forms.Control control, List<string> items, string title)
        {
            string errorMessage = string.Format(Properties.Resources.comboBoxValidationErrorMessage, title, convertListToString(items));

            if (!ValidationRules.isComboBoxItem(control.Text, items))
                errorProviderMainForm.SetError(control, errorMessage);
            else
                errorProviderMainForm.SetError(control, string.Empty);
        }

        /// <summary>
        /// null means valid. Any other string, even an empty one, is treated as an error: it
        /// becomes the annotation, the background is set to cellErrorBackground, and false is
        /// returned. circuitName and area return this value directly; the other validators ignore
        /// it and return a result they compute themselves.
        /// </summary>
        private bool setCellAnnotation(Cell cell, string validationResult)
        {
            if (validationResult != null)
            {
                cell.SetAnnotation(validationResult);
                cell.Style.Background = cellErrorBackground;
                return false;
            }
            else
            {
                // On success both the annotation and the style are reset, so an error shown by an
                // earlier edit of this cell disappears.
                cell.RemoveAnnotation();
                resetCellStyle(cell.Style);
                return true;
            }
        }

        /// <summary>
        /// Returns the message or null, matching setCellAnnotation's convention. The text goes
        /// through removeApostrophe before its length is measured, so the check runs on that
        /// processed form rather than on the raw cell data.
        /// </summary>
        private string textLengthBetweenSpreadsheetValidation(Cell cell, string text, int minLength, int maxLength, string title)
        {
            string errorMessage = string.Format(Properties.Resources.textLengthBetweenValidationErrorMessage, title, minLength, maxLength);
            if (!ValidationRules.TextLengthBetween(removeApostrophe(text), minLength, maxLength))
                return errorMessage;
            else
                return null;
        }



        /// <summary>
        /// The IP editors read text that is not an address (such as 192.168.1.300) as 0.0.0.0, so
        /// such text is refused here and stays for the user to correct. Empty text is 0.0.0.0.
        /// </summary>
        private void ipAddressEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast throws for any sender that is not an IPAddressEdit; this handler is
            // attached only to the five editors in InitializeValidator.
            var edit = (IPAddressEditor.IPAddressEdit)sender;
            bool isAddress = true;
            // The IPv4Addr is built only so that a FormatException can be caught, and the object
            // is discarded. Empty text skips the parse and counts as valid.
            try { if (edit.Text.Length > 0) new IPAddressEditor.IPv4Addr(edit.Text); }
            catch (FormatException) { isAddress = false; }

            errorProviderMainForm.SetError(edit, isAddress ? string.Empty : string.Format(Properties.Resources.ipAddressValidationErrorMessage, edit.Text));
            // Setting Cancel on a WinForms Validating event keeps focus in the editor until the
            // text parses or is cleared.
            e.Cancel = !isAddress;
        }

        /// <summary>
        /// Checks the label's Text against controllerTypeItems and reports through the error
        /// provider, as the temperature units combo box does.
        /// </summary>
        private void controllerTypeComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            comboBoxItemControlValidation(controllerTypeTitleLabel, controllerTypeItems, controllerTypeLabel.Text);
        }

        /// <summary>
        /// This handler and the other UnitTextEdit handlers take EventArgs, which C# allows for a
        /// CancelEventHandler. They never set Cancel, so focus can leave a field that is showing an
        /// error.
        /// </summary>
        private void panelNameUnitTextBox_Validating(object sender, EventArgs e)
        {
            textLengthBetweenControlValidation(panelNameUnitTextEdit, Constants.PanelNameMinLength, Constants.PanelNameMaxLength, panelNameLabel.Text);
        }

        /// <summary>
        /// The fourth format argument is the hours unit text. The range test is
        /// ValidationRules.Between on the raw text, with the interval constants as bounds.
        /// </summary>
        private void selfTestIntervalUnitTextBox_Validating(object sender, EventArgs e)
        {
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, selfTestIntervalLabel.Text, Constants.SelfTestIntervalMin, Constants.SelfTestIntervalMax, Properties.Resources.hoursValidationMessage);

            if (!ValidationRules.Between(selfTestIntervalUnitTextEdit.Text, Constants.SelfTestIntervalMin, Constants.SelfTestIntervalMax))
                selfTestIntervalUnitTextEdit.SetError(errorMessage);
            else
                selfTestIntervalUnitTextEdit.SetError(string.Empty);
        }

        private void maxCurrentWithHeaterOffUnitTextBox_Validating(object sender, EventArgs e)
        {
            string text = maxCurrentWithHeaterOffUnitTextEdit.Text;
            // Unlike the handlers around it, this one uses the number format rather than the
            // integer format, and passes the literal "A" as the unit.
            string errorMessage = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, maxCurrentWithHeaterOffLabel.Text, Constants.MaxCurrentWithHeaterOffMin, Constants.MaxCurrentWithHeaterOffMax, "A");

            if (!ValidationRules.Between(text, Constants.MaxCurrentWithHeaterOffMin, Constants.MaxCurrentWithHeaterOffMax))
                maxCurrentWithHeaterOffUnitTextEdit.SetError(errorMessage);
            else
                maxCurrentWithHeaterOffUnitTextEdit.SetError(string.Empty);
        }

        private void groundFaultSamplesBeforeTripUnitTextBox_Validating(object sender, EventArgs e)
        {
            // A null unit argument is formatted by string.Format as an empty string, so the
            // message carries no unit.
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, groundFaultSamplesBeforeTripLabel.Text, Constants.GroundFaultSamplesBeforeTripMin, Constants.GroundFaultSamplesBeforeTripMax, null);

            if (!ValidationRules.Between(groundFaultSamplesBeforeTripUnitTextEdit.Text, Constants.GroundFaultSamplesBeforeTripMin, Constants.GroundFaultSamplesBeforeTripMax))
                groundFaultSamplesBeforeTripUnitTextEdit.SetError(errorMessage);
            else
                groundFaultSamplesBeforeTripUnitTextEdit.SetError(string.Empty);
        }

        private void startupDelayUnitTextBox_Validating(object sender, EventArgs e)
        {
            // Delay in minutes; the unit text comes from the minutes resource.
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, startupDelayLabel.Text, Constants.StartupDelayMin, Constants.StartupDelayMax, Properties.Resources.minutesValidationMessage);

            if (!ValidationRules.Between(startupDelayUnitTextEdit.Text, Constants.StartupDelayMin, Constants.StartupDelayMax))
                startupDelayUnitTextEdit.SetError(errorMessage);
            else
                startupDelayUnitTextEdit.SetError(string.Empty);
        }

        private void wirelessRTDFaultTimeoutUnitTextBox_Validating(object sender, EventArgs e)
        {
            // Timeout in seconds; the unit text comes from the seconds resource.
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, wirelessRTDFaultTimeoutLabel.Text, Constants.WirelessRTDFaultTimeoutMin, Constants.WirelessRTDFaultTimeoutMax, Properties.Resources.secondsValidationMessage);

            if (!ValidationRules.Between(wirelessRTDFaultTimeoutUnitTextEdit.Text, Constants.WirelessRTDFaultTimeoutMin, Constants.WirelessRTDFaultTimeoutMax))
                wirelessRTDFaultTimeoutUnitTextEdit.SetError(errorMessage);
            else
                wirelessRTDFaultTimeoutUnitTextEdit.SetError(string.Empty);
        }

        private void highCurrentAlarmDelayUnitTextBox_Validating(object sender, EventArgs e)
        {
            // The same pattern as the other delay fields, bounded by the HighCurrentAlarmDelay
            // constants and shown in minutes.
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, highCurrentAlarmDelayLabel.Text, Constants.HighCurrentAlarmDelayMin, Constants.HighCurrentAlarmDelayMax, Properties.Resources.minutesValidationMessage);

            if (!ValidationRules.Between(highCurrentAlarmDelayUnitTextEdit.Text, Constants.HighCurrentAlarmDelayMin, Constants.HighCurrentAlarmDelayMax))
                highCurrentAlarmDelayUnitTextEdit.SetError(errorMessage);
            else
                highCurrentAlarmDelayUnitTextEdit.SetError(string.Empty);
        }

        private void tempAlarmDelayUnitTextBox_Validating(object sender, EventArgs e)
        {
            // Bounded by the TempAlarmDelay constants and shown in minutes.
            string errorMessage = string.Format(Properties.Resources.integerBetweenValidationErrorMessage, tempAlarmDelayLabel.Text, Constants.TempAlarmDelayMin, Constants.TempAlarmDelayMax, Properties.Resources.minutesValidationMessage);

            if (!ValidationRules.Between(tempAlarmDelayUnitTextEdit.Text, Constants.TempAlarmDelayMin, Constants.TempAlarmDelayMax))
                tempAlarmDelayUnitTextEdit.SetError(errorMessage);
            else
                tempAlarmDelayUnitTextEdit.SetError(string.Empty);
        }

        private void temperatureUnitsComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The allowed values come from the TemperatureUnitsItems property. The exact text
            // chosen here is what getTemperatureUnit is compared against in the limit properties
            // above.
            comboBoxItemControlValidation(temperatureUnitsComboBox, this.TemperatureUnitsItems, temperatureUnitsLabel.Text);
        }



        /// <summary>
        /// Copies the arguments into the cell's built-in validation, and always sorts list entries.
        /// The List setters below pass showError false with a dropdown, so the cell offers its
        /// items while invalid entries are reported by the annotation validators that follow.
        /// </summary>
        private void setCellValidation(Cell cell, string first, string second, string errorTitle, string validationResult, ValidationType validationType, bool showDropdownList = false, bool showError = true)
        {
            cell.Validation.First = first;
            cell.Validation.Second = second;
            cell.Validation.ErrorTitle = errorTitle;
            cell.Validation.ErrorMessage = validationResult;
            cell.Validation.Type = validationType;
            cell.Validation.ShowDropdownList = showDropdownList;
            cell.Validation.SortListEntries = true;
            cell.Validation.ShowError = showError;
        }

        /// <summary>
        /// When the value fails the range test, text that is not a number at all is removed from
        /// the cell, but an out-of-range number stays visible with the annotation. For example,
        /// "abc" empties the cell, while a number outside the CircuitID bounds stays and is marked;
        /// both return false.
        /// </summary>
        private bool circuitIDValidation(string oldData, Cell cell)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));


            // Header resources can contain line breaks for the column header, so they are
            // flattened to spaces for a one-line message; every cell validator does the same.
            string title = Properties.Resources.circuitIDSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            if (!ValidationRules.Between(newData, Constants.CircuitIDMin, Constants.CircuitIDMax))
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    // The local newData still holds the removed text; only the cell is cleared.
                    cell.Data = null;
                }

                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.CircuitIDMin, Constants.CircuitIDMax, null);
                result = false;
            }



            setCellAnnotation(cell, validationResult);

            return result;
        }

        private bool circuitNameValidation(string oldData, Cell cell)
        {
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));

            string title = Properties.Resources.circuitNameSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            // The empty string is never passed here: null cell data is sent as null, and how the
            // length test treats it is left to ValidationRules.TextLengthBetween.
            string validationResult = textLengthBetweenSpreadsheetValidation(cell, newData, Constants.CircuitNameMinLength, Constants.CircuitNameMaxLength, title);

            return setCellAnnotation(cell, validationResult);
        }

        private void setControlTypeValidation(Cell cell)
        {
            // The items are joined with the plain comma separator to form the List source; no
            // second value and no error title message text beyond the resource title.
            setCellValidation(cell, convertListToString(controlTypeItems), null, Properties.Resources.spreadsheetValidationErrorTitle, null, ValidationType.List, true, false);
        }

        /// <summary>
        /// Reads the relay type from relayTypeColumn in the same row. An entry that is not a listed
        /// control type gets the list message. The pairing rules run only when the relay type is
        /// also a listed item, and they compare case-insensitively.
        /// </summary>
        private bool controlTypeValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;

            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.controlTypeSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            Cell cellRelayType = worksheet.Cells[relayTypeColumn, cell.Row];
            var oldRelayType = ((cellRelayType.Data == null) ? (null) : (cellRelayType.Data.ToString()));
            string relayType = oldRelayType;
            string titleRelayType = Properties.Resources.relayTypeSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            // Computed from the relay cell as it stands. When it is false, the pairing checks are
            // skipped and the relay cell is not re-validated.
            bool relayTypeValid = ValidationRules.isComboBoxItem(oldRelayType, this.relayTypeItems);

            if (!ValidationRules.isComboBoxItem(newData, controlTypeItems))
            {
                validationResult = string.Format(Properties.Resources.comboBoxValidationErrorMessage, title, convertListToString(controlTypeItems).Replace(Constants.listJoinSeparatorComma, Constants.listJoinSeparatorCommaWithSpace));
                result = false;
            }
            else if (relayTypeValid)
            {
                // Two combinations are refused: the proportional control type with the mechanical
                // relay type, and the ambient proportional mechanical control type with the
                // solid-state relay type. Any other pair of listed items passes.
                if (newData.Equals(Properties.Resources.proportionalControlTypeItem, StringComparison.OrdinalIgnoreCase) && relayType.Equals(Properties.Resources.mechanicalRelayTypeItem, StringComparison.OrdinalIgnoreCase))
                {
                    validationResult = string.Format(Properties.Resources.controlTypeCannotBeSelectedWithRelayTypeErrorMessage, Properties.Resources.proportionalControlTypeItem, Properties.Resources.mechanicalRelayTypeItem);
                    result = false;
                }
                else if (newData.Equals(Properties.Resources.ambientProportionalMechanicalControlTypeItem, StringComparison.OrdinalIgnoreCase) && relayType.Equals(Properties.Resources.solidstateRelayTypeItem, StringComparison.OrdinalIgnoreCase))
                {
                    validationResult = string.Format(Properties.Resources.controlTypeCannotBeSelectedWithRelayTypeErrorMessage, Properties.Resources.ambientProportionalMechanicalControlTypeItem, Properties.Resources.solidstateRelayTypeItem);
                    result = false;
                }
            }

            // The relay cell is re-checked so its annotation reflects the new control type. The
            // controlType tag goes with it, and the same test skips this step when
            // relayTypeValidation is the caller.
            if(relayTypeValid && !(callerValidator == Constants.CallerValidators.relayType))
            {
                relayTypeValidation(null, cellRelayType, Constants.CallerValidators.controlType);
            }

            // The relay cell is refreshed before this cell's own annotation is written.
            setCellAnnotation(cell, validationResult);

            return result;
        }

        private void setCircuitEnabledValidation(Cell cell)
        {
            // Same setup as the control type list, using circuitEnabledItems.
            setCellValidation(cell, convertListToString(circuitEnabledItems), null, Properties.Resources.spreadsheetValidationErrorTitle, null, ValidationType.List, true, false);
        }

        private bool circuitEnabledValidation(string oldData, Cell cell)
        {
            bool result = true;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));

            if (!ValidationRules.isComboBoxItem(newData, circuitEnabledItems))
            {
                string title = Properties.Resources.circuitEnabledSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
                validationResult = string.Format(Properties.Resources.comboBoxValidationErrorMessage, title, convertListToString(circuitEnabledItems).Replace(Constants.listJoinSeparatorComma, Constants.listJoinSeparatorCommaWithSpace));
                result = false;
            }


            setCellAnnotation(cell, validationResult);

            // The comparison is exact and case-sensitive. It runs after setCellAnnotation, so for
            // a disabled entry the white background replaces whatever style the annotation step
            // left. The cell is addressed through circuitsWorksheet and circuitEnabledColumn
            // rather than through cell.Worksheet.
            if(newData == Properties.Resources.disabledCircuitEnabledItem)
                circuitsWorksheet.Cells[circuitEnabledColumn, cell.Row].Style.Background = new SolidBrush(System.Drawing.Color.White);

            return result;
        }

        private bool areaValidation(string oldData, Cell cell)
        {
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.areaSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            // The same length check as circuit name, bounded by the Area constants.
            string validationResult = textLengthBetweenSpreadsheetValidation(cell, newData, Constants.AreaMinLength, Constants.AreaMaxLength, title);

            return setCellAnnotation(cell, validationResult);
        }

        /// <summary>
        /// Ignores what was typed. The cell is overwritten with the count of the ISOs entry for the
        /// row's ID, so manual edits revert; a null entry leaves the cell null through the ?.
        /// operator. A failure in the ID lookup or in the indexing is shown in a message box. The
        /// method always returns true and never annotates.
        /// </summary>
        private bool ISOsCountValidation(string oldData, Cell cell)
        {
            try
            {
                int ID = getIDByRow(cell.Worksheet, cell.Row);
                cell.Data = ISOs[ID]?.Count.ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Properties.Resources.spreadsheetValidationErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return true;
        }

        /// <summary>
        /// Parses the text into SensorConnection entries and sorts them by CANAddress, then
        /// CANSubAddress. They are stored only if at least one was parsed, and the cell is then
        /// rewritten from the stored list. Text that yields nothing therefore brings back the
        /// previous list. It always clears the annotation and returns true.
        /// </summary>
        private bool controlRTDsValidation(string oldData, Cell cell)
        {
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));

            // The ID comes from circuitsWorksheet, whatever sheet the cell belongs to.
            int ID = getIDByRow(circuitsWorksheet, cell.Row);
            List<SensorConnection> connections = parseControllerRTDs(newData);
            connections = connections.OrderBy(x => x.CANAddress)
  .ThenBy(x => x.CANSubAddress).ToList();
            if (connections.Count > 0)
            {
                controlRTDs[ID] = connections;
            }
            cell.Data = getControlRTDList(controlRTDs[ID]);

            setCellAnnotation(cell, null);

            return true;
        }

        /// <summary>
        /// The order of checks is: own range, with non-numbers removed from the cell; then skip the
        /// comparison when the high alarm cell is outside its own range; then require low &lt;
        /// high. For example, low 5 and high 10, both in range, pass, while low 12 and high 10 get
        /// the less-than message.
        /// </summary>
        private bool lowCurrentAlarmValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.lowCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            bool lowCurrentAlarmValueOkToCheck = ValidationRules.Between(newData, Constants.LowCurrentAlarmMin, Constants.LowCurrentAlarmMax);

            Cell cellHighCurrentAlarm = worksheet.Cells[highCurrentAlarmColumn, cell.Row];
            string oldHCA = ((cellHighCurrentAlarm.Data == null) ? (null) : (cellHighCurrentAlarm.Data.ToString()));
            string highCurrentAlarmValue = oldHCA;
            string titleHCA = Properties.Resources.highCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            bool highCurrentAlarmValueOkToCompare = ValidationRules.Between(oldHCA, Constants.HighCurrentAlarmMin, Constants.HighCurrentAlarmMax);
            // This comparison is made up front even when either value is not a number. Its result
            // is used only after both range checks have passed.
            bool lowCurrentAlarmValueOk = ValidationRules.LessThan(newData, highCurrentAlarmValue);

            if (!lowCurrentAlarmValueOkToCheck)
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    cell.Data = null;
                }
                
                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.LowCurrentAlarmMin, Constants.LowCurrentAlarmMax, Constants.ampsUnit);
                result = false;
            }
            else if(!highCurrentAlarmValueOkToCompare)
            {
                validationResult = null;
                result = true;
            }
            else if (lowCurrentAlarmValueOk)
            {                
                   validationResult = null;
                result = true;
            }
            else
            {
                validationResult = string.Format(Properties.Resources.numberLessThanValidationErrorMessage, title, titleHCA);
                result = false;
            }
            
            // The high alarm cell is re-checked so that its own comparison against this low value
            // is refreshed. The lowCurrentAlarm tag stops it from calling back here, but it still
            // goes on to re-check the trip cell, so one edit refreshes all three cells in the row.
            if(highCurrentAlarmValueOkToCompare && !(callerValidator == Constants.CallerValidators.highCurrentAlarm))
            {
                highCurrentAlarmValidation(null, cellHighCurrentAlarm, Constants.CallerValidators.lowCurrentAlarm);
            }      

            setCellAnnotation(cell, validationResult);

            return result;
        }

        /// <summary>
        /// The alarm must be strictly greater than the low alarm and at most the high trip. Each
        /// neighbour is compared only when it lies within its own range. For example, with low 5
        /// and trip 20, an alarm of 10 passes, 3 gets the greater-than message and 25 gets the
        /// less-than-or-equal message.
        /// </summary>
        private bool highCurrentAlarmValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.highCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            bool highCurrentAlarmValueOkToCheck = ValidationRules.Between(newData, Constants.HighCurrentAlarmMin, Constants.HighCurrentAlarmMax);

            Cell cellLowCurrentAlarm = worksheet.Cells[lowCurrentAlarmColumn, cell.Row];
            string oldLCA = ((cellLowCurrentAlarm.Data == null) ? (null) : (cellLowCurrentAlarm.Data.ToString()));
            string lowCurrentAlarmValue = oldLCA;
            string titleLCA = Properties.Resources.lowCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " "); 
            bool lowCurrentAlarmValueOkToCompare = ValidationRules.Between(oldLCA, Constants.LowCurrentAlarmMin, Constants.LowCurrentAlarmMax);
            bool highCurrentAlarmValueOk = ValidationRules.GreaterThan(newData, lowCurrentAlarmValue);

            Cell cellHighCurrentTrip = worksheet.Cells[highCurrentTripColumn, cell.Row];
            string oldHCT = ((cellHighCurrentTrip.Data == null) ? (null) : (cellHighCurrentTrip.Data.ToString()));
            string highCurrentTripValue = oldHCT;
            string titleHCT = Properties.Resources.highCurrentTripSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            bool highCurrentTripValueOkToCompare = ValidationRules.Between(oldHCT, Constants.HighCurrentTripMin, Constants.HighCurrentTripMax);
            bool highCurrentTripValueOk = ValidationRules.LessThanEqual(newData, highCurrentTripValue);


            if (!highCurrentAlarmValueOkToCheck)
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    cell.Data = null;
                }

                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.HighCurrentAlarmMin, Constants.HighCurrentAlarmMax, Constants.ampsUnit);
                result = false;
            }
            else if(!lowCurrentAlarmValueOkToCompare && !highCurrentTripValueOkToCompare)
            {
                validationResult = null;
                result = true;
            }
            else if(!highCurrentTripValueOkToCompare)
            {
                if (!highCurrentAlarmValueOk)
                {
                    validationResult = string.Format(Properties.Resources.numberGreaterThanValidationErrorMessage, title, titleLCA);
                    result = false;
                }
            }
            else if(!lowCurrentAlarmValueOkToCompare)
            {
                if (!highCurrentTripValueOk)
                {
                    validationResult = string.Format(Properties.Resources.numberLessThanEqualValidationErrorMessage, title, titleHCT);
                    result = false;
                }
            }
            else if(highCurrentAlarmValueOk && !highCurrentTripValueOk)
            {
                validationResult = string.Format(Properties.Resources.numberLessThanEqualValidationErrorMessage, title, titleHCT);
                result = false;
            }
            else if(!highCurrentAlarmValueOk && highCurrentTripValueOk)
            {
                validationResult = string.Format(Properties.Resources.numberGreaterThanValidationErrorMessage, title, titleLCA);
                result = false;
            }
            else if(!highCurrentAlarmValueOk && !highCurrentTripValueOk)
            {
                // Both comparisons fail only when the alarm is at or below the low value and above
                // the trip. For example, low 30, trip 20 and alarm 25 reach this branch. The
                // number-between format then gets the two column titles in place of numeric
                // bounds.
                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, titleLCA, titleHCT, null);
                result = false;
            }

            // Here the cell is annotated before its neighbours are re-checked. Neither neighbour
            // calls back into this method with this tag, so its annotation is not overwritten.
            setCellAnnotation(cell, validationResult);

            // The low alarm cell gets the highCurrentAlarm tag, so it does not call back here.
            if (lowCurrentAlarmValueOkToCompare && !(callerValidator == Constants.CallerValidators.lowCurrentAlarm))
            {
                lowCurrentAlarmValidation(null, cellLowCurrentAlarm, Constants.CallerValidators.highCurrentAlarm);
            }

            // The trip cell gets the same tag and skips its own call back to the alarm.
            if (highCurrentTripValueOkToCompare && !(callerValidator == Constants.CallerValidators.highCurrentTrip))
            {
                highCurrentTripValidation(null, cellHighCurrentTrip, Constants.CallerValidators.highCurrentAlarm);
            }




            return result;
        }

        /// <summary>
        /// Mirrors the low alarm check from the other side: the trip must be at least the high
        /// alarm, and it is compared only when the alarm cell is in range.
        /// </summary>
        private bool highCurrentTripValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.highCurrentTripSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            bool highCurrentTripValueOkToCheck = ValidationRules.Between(newData, Constants.HighCurrentTripMin, Constants.HighCurrentTripMax);

            Cell cellHighCurrentAlarm = worksheet.Cells[highCurrentAlarmColumn, cell.Row];
            string oldHCA = ((cellHighCurrentAlarm.Data == null) ? (null) : (cellHighCurrentAlarm.Data.ToString()));
            string highCurrentAlarmValue = oldHCA;
            string titleHCA = Properties.Resources.highCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            bool highCurrentAlarmValueOkToCompare = ValidationRules.Between(oldHCA, Constants.HighCurrentAlarmMin, Constants.HighCurrentAlarmMax);
            bool highCurrentTripValueOk = ValidationRules.GreaterThanEqual(newData, highCurrentAlarmValue);

            if (!highCurrentTripValueOkToCheck)
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    cell.Data = null;
                }

                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.HighCurrentTripMin, Constants.HighCurrentTripMax, Constants.ampsUnit);
                result = false;
            }
            else if(!highCurrentAlarmValueOkToCompare)
            {
                validationResult = null;
                result = true;
            }
            else if (highCurrentTripValueOk)
            {
                validationResult = null;
                result = true;
            }
            else
            {
                validationResult = string.Format(Properties.Resources.numberGreaterThanEqualValidationErrorMessage, title, titleHCA);
                result = false;
            }

            // The alarm cell is re-checked with the highCurrentTrip tag. It skips the trip cell
            // but still re-checks the low alarm cell, so editing the trip refreshes all three
            // cells.
            if (highCurrentAlarmValueOkToCompare && !(callerValidator == Constants.CallerValidators.highCurrentAlarm))
            {
                highCurrentAlarmValidation(null, cellHighCurrentAlarm, Constants.CallerValidators.highCurrentTrip);
            }

            setCellAnnotation(cell, validationResult);

            return result;
        }

        /// <summary>
        /// The ground alarm must be at most the ground trip, compared only when the trip cell is
        /// within its range. Amounts are in the mA unit. The local names still read HCT, but they
        /// refer to highGroundCurrentTripColumn.
        /// </summary>
        private bool highGroundCurrentAlarmValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.highGroundCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            bool highGroundCurrentAlarmValueOkToCheck = ValidationRules.Between(newData, Constants.HighGroundCurrentAlarmMin, Constants.HighGroundCurrentAlarmMax);

            Cell cellHighCurrentTrip = worksheet.Cells[highGroundCurrentTripColumn, cell.Row];
            string oldHCT = ((cellHighCurrentTrip.Data == null) ? (null) : (cellHighCurrentTrip.Data.ToString()));
            string highCurrentTripValue = oldHCT;
            string titleHCT = Properties.Resources.highGroundCurrentTripSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            bool highGroundCurrentTripValueOkToCompare = ValidationRules.Between(oldHCT, Constants.HighGroundCurrentTripMin, Constants.HighGroundCurrentTripMax);
            bool highGroundCurrentAlarmValueOk = ValidationRules.LessThanEqual(newData, highCurrentTripValue);

            if (!highGroundCurrentAlarmValueOkToCheck)
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    cell.Data = null;
                }

                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.HighGroundCurrentAlarmMin, Constants.HighGroundCurrentAlarmMax, Constants.mAUnit);
                result = false;
            }
            else if(!highGroundCurrentTripValueOkToCompare)
            {
                validationResult = null;
                result = true;
            }
            else if (highGroundCurrentAlarmValueOk)
            {
                validationResult = null;
                result = true;
            }
            else
            {
                validationResult = string.Format(Properties.Resources.numberLessThanEqualValidationErrorMessage, title, titleHCT);
                result = false;
            }

            // The ground trip cell is re-checked with this method's tag, so it does not call back.
            if (highGroundCurrentTripValueOkToCompare && !(callerValidator == Constants.CallerValidators.highGroundCurrentTrip))
            {
                highGroundCurrentTripValidation(null, cellHighCurrentTrip, Constants.CallerValidators.highGroundCurrentAlarm);
            }

            setCellAnnotation(cell, validationResult);

            return result;
        }

        /// <summary>
        /// The ground trip must be at least the ground alarm, which is compared only when it is
        /// within its own range; out-of-range input is handled as in the other current validators.
        /// </summary>
        private bool highGroundCurrentTripValidation(string oldData, Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool result = true;
            Worksheet worksheet = cell.Worksheet;
            string validationResult = null;
            string newData = ((cell.Data == null) ? (null) : (cell.Data.ToString()));
            string title = Properties.Resources.highGroundCurrentTripSpreadsheetHeader.Replace(System.Environment.NewLine, " ");

            bool highGroundCurrentTripValueOkToCheck = ValidationRules.Between(newData, Constants.HighGroundCurrentTripMin, Constants.HighGroundCurrentTripMax);

            Cell cellHighCurrentAlarm = worksheet.Cells[highGroundCurrentAlarmColumn, cell.Row];
            string oldHCA = ((cellHighCurrentAlarm.Data == null) ? (null) : (cellHighCurrentAlarm.Data.ToString()));
            string highCurrentAlarmValue = oldHCA;
            string titleHCA = Properties.Resources.highGroundCurrentAlarmSpreadsheetHeader.Replace(System.Environment.NewLine, " ");
            bool highGroundCurrentAlarmValueOkToCompare = ValidationRules.Between(oldHCA, Constants.HighGroundCurrentAlarmMin, Constants.HighGroundCurrentAlarmMax);
            bool highGroundCurrentTripValueOk = ValidationRules.GreaterThanEqual(newData, highCurrentAlarmValue);

            if (!highGroundCurrentTripValueOkToCheck)
            {
                if (!ValidationRules.IsNumber(newData))
                {
                    cell.Data = null;
                }

                validationResult = string.Format(Properties.Resources.numberBetweenValidationErrorMessage, title, Constants.HighGroundCurrentTripMin, Constants.HighGroundCurrentTripMax, Constants.mAUnit);
                result = false;
            }
            else if (!highGroundCurrentAlarmValueOkToCompare)
            {
                validationResult = null;
                result = true;
            }
            else if (highGroundCurrentTripValueOk)
            {
                validationResult = null;
                result = true;
            }
            else
            {
                validationResult = string.Format(Properties.Resources.numberGreaterThanEqualValidationErrorMessage, title, titleHCA);
                result = false;
            }

            // The ground alarm cell gets the highGroundCurrentTrip tag, so this pair of validators
            // ends after one step in each direction.
            if (highGroundCurrentAlarmValueOkToCompare && !(callerValidator == Constants.CallerValidators.highGroundCurrentAlarm))
            {
                highGroundCurrentAlarmValidation(null, cellHighCurrentAlarm, Constants.CallerValidators.highGroundCurrentTrip);
            }

            setCellAnnotation(cell, validationResult);

            return result;
        }
    }
}
