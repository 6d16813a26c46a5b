/*
 * Checks the per-row settings cells of the spreadsheet and writes any error text as a cell
 * annotation, returning true when the cell passes. Each validator reads the cell's data as a
 * string and tests it against one of three things: a numeric range, a list of allowed items, or
 * the values of related cells in the same row. A failed value that is not even a number is cleared
 * from the cell. The temperature cells form an ordered chain from low alarm up to high trip, and
 * each link re-runs its in-range neighbours, passing its own identity as callerValidator so the
 * neighbour does not call straight back; a re-check therefore spreads outward along the chain and
 * stops at its ends. Relay type with control type, CAN address with sub-address, and device type
 * with device CAN address are paired the same way, and the set…Validation methods install dropdown
 * lists built from the item collections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MindFusion.Spreadsheet;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel
{
    /// <summary>
    /// The main UI to the TraceNET Sync Tool.
    /// </summary>
    public partial class Main : Form
    {
        #region Validation_Events

        /// <summary>
        /// Validates the Low Temperature Alarm cell
        /// </summary>
        private bool lowTemperatureAlarmValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            // Starts as passing; every branch below overwrites both success and annotation, so the
            // returned flag and the annotation always describe the same outcome.
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            // An empty cell gives a null string here rather than an exception, and that null is
            // what the range and comparison rules receive.
            String newValue = cell.Data?.ToString();
            // Header resources can contain line breaks; flattening them to spaces gives a one-line
            // title that reads cleanly inside the error message.
            String currentTitle = Resources.lowTemperatureAlarmSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // The cell's own range check is decided first, and the ordering check against maintain
            // temperature is only consulted once both values are in range.
            bool currentValidated = ValidationRules.Between(newValue, LowTemperatureAlarmMin, LowTemperatureAlarmMax);

            // Low alarm is tied to the maintain temperature of the same row, so the neighbour cell
            // is taken from the maintain column at this cell's row.
            Cell maintenanceTemperatureCell = worksheet.Cells[maintainTemperatureColumn, cell.Row];
            String maintenanceTemperatureValue = maintenanceTemperatureCell.Data?.ToString();
            String maintenanceTemperatureTitle = Resources.maintainTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool maintenanceTemperatureValidated = ValidationRules.Between(maintenanceTemperatureValue, MaintainTemperatureMin, MaintainTemperatureMax);

            // Computed up front but only used when this value and the maintain value are both in
            // range. Example: low alarm 5 with maintain 10 passes, while low alarm 10 with
            // maintain 10 fails because the comparison is strict.
            bool valueCheck = ValidationRules.LessThan(newValue, maintenanceTemperatureValue);

            if (!currentValidated)
            {
                // A non-numeric entry is erased, while a number that is merely out of range stays
                // visible so the user can see and correct it.
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                // The message arguments are title, minimum, maximum and the unit from
                // getTemperatureUnit, so the text states the allowed range in the unit currently
                // shown.
                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, LowTemperatureAlarmMin, LowTemperatureAlarmMax, getTemperatureUnit());
                success = false;
            }
            else if (!maintenanceTemperatureValidated)
            {
                // With maintain temperature missing or out of range there is nothing to compare
                // against, so an in-range value passes on its own.
                annotation = null;
                success = true;
            }
            else
            {
                if (valueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    // Both values are in range but out of order; the message names this column and
                    // the maintain column rather than numeric bounds.
                    annotation = String.Format(Resources.numberLessThanValidationErrorMessage, currentTitle, maintenanceTemperatureTitle);
                    success = false;
                }
            }

            // Maintain temperature's pass or fail may have changed with this value, so it is
            // re-checked. It is skipped when maintain itself called this method, which stops the
            // pair recursing, and when maintain is out of range, since its range error does not
            // depend on this cell. Passing lowTemperatureAlarm as caller keeps maintain from
            // calling back here while still letting it move on up to max temperature.
            if (maintenanceTemperatureValidated && callerValidator != Constants.CallerValidators.maintainTemperature)
                maintainTemperatureValidation(null, maintenanceTemperatureCell, Constants.CallerValidators.lowTemperatureAlarm);

            // setCellAnnotation is reached on every path, receiving null when the value is
            // accepted; here it runs after the neighbour re-check.
            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Maintain Temperature cell
        /// </summary>
        private bool maintainTemperatureValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.maintainTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Maintain temperature sits between two neighbours: strictly above the low alarm and
            // strictly below the max temperature, both read from this row.
            bool currentValidated = ValidationRules.Between(newValue, MaintainTemperatureMin, MaintainTemperatureMax);

            Cell lowTemperatureAlarmCell = worksheet.Cells[lowTemperatureAlarmColumn, cell.Row];
            String lowTemperatureAlarmValue = lowTemperatureAlarmCell.Data?.ToString();
            String lowTemperatureAlarmTitle = Resources.lowTemperatureAlarmSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool lowTemperatureAlarmValidated = ValidationRules.Between(lowTemperatureAlarmValue, LowTemperatureAlarmMin, LowTemperatureAlarmMax);

            // Each neighbour gets its own range flag; those two flags pick which of the four
            // branches below applies.
            Cell maxTemperatureCell = worksheet.Cells[maxTemperatureColumn, cell.Row];
            String maxTemperatureValue = maxTemperatureCell.Data?.ToString();
            String maxTemperatureTitle = Resources.maxTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool maxTemperatureValidated = ValidationRules.Between(maxTemperatureValue, MaxTemperatureMin, MaxTemperatureMax);

            // Both comparisons are computed eagerly, and which of them matters depends on which
            // neighbours are in range. Example: low alarm 5, maintain 10, max 20 gives true for
            // both and the cell passes.
            bool greaterThanValueCheck = ValidationRules.GreaterThan(newValue, lowTemperatureAlarmValue);
            bool lessThanValueCheck = ValidationRules.LessThan(newValue, maxTemperatureValue);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, MaintainTemperatureMin, MaintainTemperatureMax, getTemperatureUnit());
                success = false;
            }
            // Either it is not validated, or it is and we have set it
            else if (!lowTemperatureAlarmValidated && !maxTemperatureValidated)
            {
                // Neither neighbour is in range, so only the own-range check applies.
                annotation = null;
                success = true;
            }
            // Only Low Temperature Alarm is validated
            else if (!maxTemperatureValidated)
            {
                // Only the lower bound is enforced here; the max temperature value is ignored
                // while it is out of range.
                if (greaterThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, lowTemperatureAlarmTitle);
                    success = false;
                }
            }
            // Only Max Temperature is validated
            else if (!lowTemperatureAlarmValidated)
            {
                // Only the upper bound against max temperature is enforced; the low alarm value is
                // ignored while it is out of range.
                if (lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberLessThanValidationErrorMessage, currentTitle, maxTemperatureTitle);
                    success = false;
                }
            }
            // Both are validated
            else
            {
                // The four combinations of the two comparisons are each handled, so exactly one
                // outcome is chosen when both neighbours are in range.
                if (greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else if (greaterThanValueCheck && !lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberLessThanValidationErrorMessage, currentTitle, maxTemperatureTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, lowTemperatureAlarmTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && !lessThanValueCheck)
                {
                    // Both bounds fail, so the between-message template is reused with the two
                    // neighbour titles in the minimum and maximum slots and no unit. Example: low
                    // alarm 15, max 12, maintain 14 is not above 15 and not below 12.
                    annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, lowTemperatureAlarmTitle, maxTemperatureTitle, null);
                    success = false;
                }
            }

            // This validator annotates itself before re-checking its neighbours; the low alarm and
            // high trip validators do the reverse, and the returned flag is the same either way.
            setCellAnnotation(cell, annotation);

            // Re-checks each in-range neighbour except the caller. Trace for a direct edit with
            // caller none: low alarm is re-run with caller maintain and stops there; max
            // temperature is re-run with caller maintain, skips maintain, and moves on to high
            // alarm, which moves on to high trip.
            if (lowTemperatureAlarmValidated && callerValidator != Constants.CallerValidators.lowTemperatureAlarm)
                lowTemperatureAlarmValidation(null, lowTemperatureAlarmCell, Constants.CallerValidators.maintainTemperature);

            if (maxTemperatureValidated && callerValidator != Constants.CallerValidators.maxTemperature)
                maxTemperatureValidation(null, maxTemperatureCell, Constants.CallerValidators.maintainTemperature);

            return success;
        }

        /// <summary>
        /// Validates the Max Temperature cell
        /// </summary>
        private bool maxTemperatureValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.maxTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Max temperature must be strictly above the maintain temperature and strictly below
            // the high temperature alarm of the same row.
            bool currentValidated = ValidationRules.Between(newValue, MaxTemperatureMin, MaxTemperatureMax);

            Cell maintenanceTemperatureCell = worksheet.Cells[maintainTemperatureColumn, cell.Row];
            String maintenanceTemperatureValue = maintenanceTemperatureCell.Data?.ToString();
            String maintenanceTemperatureTitle = Resources.maintainTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool maintenanceTemperatureValidated = ValidationRules.Between(maintenanceTemperatureValue, MaintainTemperatureMin, MaintainTemperatureMax);

            Cell highTemperatureAlarmCell = worksheet.Cells[highTemperatureAlarmColumn, cell.Row];
            String highTemperatureAlarmValue = highTemperatureAlarmCell.Data?.ToString();
            String highTemperatureAlarmTitle = Resources.highTemperatureAlarmSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool highTemperatureAlarmValidated = ValidationRules.Between(highTemperatureAlarmValue, HighTemperatureAlarmMin, HighTemperatureAlarmMax);

            // Example: maintain 10, max 20, high alarm 30 passes both comparisons; max 30 with
            // high alarm 30 fails the strict less-than and gets the less-than message.
            bool greaterThanValueCheck = ValidationRules.GreaterThan(newValue, maintenanceTemperatureValue);
            bool lessThanValueCheck = ValidationRules.LessThan(newValue, highTemperatureAlarmValue);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, MaxTemperatureMin, MaxTemperatureMax, getTemperatureUnit());
                success = false;
            }
            // Either it is not validated, or it is and we have set it
            else if (!maintenanceTemperatureValidated && !highTemperatureAlarmValidated)
            {
                // No in-range neighbour to compare with, so the own range decides.
                annotation = null;
                success = true;
            }
            // Only Maintenance Temperature is validated
            else if (!highTemperatureAlarmValidated)
            {
                // Only maintain temperature is in range, so only the lower bound is enforced.
                if (greaterThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, maintenanceTemperatureTitle);
                    success = false;
                }
            }
            // Only High Temperature Alarm is validated
            else if (!maintenanceTemperatureValidated)
            {
                // Only the high alarm is in range, so only the upper bound is enforced.
                if (lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberLessThanValidationErrorMessage, currentTitle, highTemperatureAlarmTitle);
                    success = false;
                }
            }
            // Both are validated
            else
            {
                if (greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else if (greaterThanValueCheck && !lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberLessThanValidationErrorMessage, currentTitle, highTemperatureAlarmTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, maintenanceTemperatureTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && !lessThanValueCheck)
                {
                    // Neither bound holds; the neighbour titles fill the minimum and maximum slots
                    // of the between-message, with no unit.
                    annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, maintenanceTemperatureTitle, highTemperatureAlarmTitle, null);
                    success = false;
                }
            }

            setCellAnnotation(cell, annotation);

            // Maintain is re-run with caller maxTemperature, so it continues only down to the low
            // alarm. High alarm is re-run with the same caller, so it continues only up to the
            // high trip, and the chain ends there.
            if (maintenanceTemperatureValidated && callerValidator != Constants.CallerValidators.maintainTemperature)
                maintainTemperatureValidation(null, maintenanceTemperatureCell, Constants.CallerValidators.maxTemperature);

            if (highTemperatureAlarmValidated && callerValidator != Constants.CallerValidators.highTemperatureAlarm)
                highTemperatureAlarmValidation(null, highTemperatureAlarmCell, Constants.CallerValidators.maxTemperature);

            return success;
        }

        /// <summary>
        /// Validates the High Temperature Alarm cell
        /// </summary>
        private bool highTemperatureAlarmValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.highTemperatureAlarmSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // High alarm must be strictly above max temperature but may equal the high trip,
            // matching the LessThanEqual check below.
            bool currentValidated = ValidationRules.Between(newValue, HighTemperatureAlarmMin, HighTemperatureAlarmMax);

            Cell maxTemperatureCell = worksheet.Cells[maxTemperatureColumn, cell.Row];
            String maxTemperatureValue = maxTemperatureCell.Data?.ToString();
            String maxTemperatureTitle = Resources.maxTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool maxTemperatureValidated = ValidationRules.Between(maxTemperatureValue, MaxTemperatureMin, MaxTemperatureMax);

            Cell highTemperatureTripCell = worksheet.Cells[highTemperatureTripColumn, cell.Row];
            String highTemperatureTripValue = highTemperatureTripCell.Data?.ToString();
            String highTemperatureTripTitle = Resources.highTemperatureTripSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool highTemperatureTripValidated = ValidationRules.Between(highTemperatureTripValue, HighTemperatureTripMin, HighTemperatureTripMax);

            bool greaterThanValueCheck = ValidationRules.GreaterThan(newValue, maxTemperatureValue);
            // Non-strict upper bound: alarm 90 with trip 90 passes, while alarm 91 with trip 90
            // fails and gets the less-than-or-equal message.
            bool lessThanValueCheck = ValidationRules.LessThanEqual(newValue, highTemperatureTripValue);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, HighTemperatureAlarmMin, HighTemperatureAlarmMax, getTemperatureUnit());
                success = false;
            }
            // Either it is not validated, or it is and we have set it
            else if (!maxTemperatureValidated && !highTemperatureTripValidated)
            {
                // Neither max temperature nor high trip is in range, so the own range decides.
                annotation = null;
                success = true;
            }
            // Only Max Temperature is validated
            else if (!highTemperatureTripValidated)
            {
                if (greaterThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, maxTemperatureTitle);
                    success = false;
                }
            }
            // Only High Temperature Trip is validated
            else if (!maxTemperatureValidated)
            {
                if (lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    // This message template matches the non-strict comparison used against the
                    // trip.
                    annotation = String.Format(Resources.numberLessThanEqualValidationErrorMessage, currentTitle, highTemperatureTripTitle);
                    success = false;
                }
            }
            // Both are validated
            else
            {
                if (greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else if (greaterThanValueCheck && !lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberLessThanEqualValidationErrorMessage, currentTitle, highTemperatureTripTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && lessThanValueCheck)
                {
                    annotation = String.Format(Resources.numberGreaterThanValidationErrorMessage, currentTitle, maxTemperatureTitle);
                    success = false;
                }
                else if (!greaterThanValueCheck && !lessThanValueCheck)
                {
                    // Both bounds fail; the neighbour titles become the bounds in the
                    // between-message, with no unit.
                    annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, maxTemperatureTitle, highTemperatureTripTitle, null);
                    success = false;
                }
            }

            setCellAnnotation(cell, annotation);

            // Max temperature is re-run with caller highTemperatureAlarm, so it continues down to
            // maintain and low alarm. The trip is re-run with the same caller and, having no other
            // neighbour, does not call back.
            if (maxTemperatureValidated && callerValidator != Constants.CallerValidators.maxTemperature)
                maxTemperatureValidation(null, maxTemperatureCell, Constants.CallerValidators.highTemperatureAlarm);

            if (highTemperatureTripValidated && callerValidator != Constants.CallerValidators.highTemperatureTrip)
                highTemperatureTripValidation(null, highTemperatureTripCell, Constants.CallerValidators.highTemperatureAlarm);

            return success;
        }

        /// <summary>
        /// Validates the High Temperature Trip cell
        /// </summary>
        private bool highTemperatureTripValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.highTemperatureTripSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Trip is the top of the chain and has a single neighbour, the high alarm.
            bool currentValidated = ValidationRules.Between(newValue, HighTemperatureTripMin, HighTemperatureTripMax);

            Cell highTemperatureAlarmCell = worksheet.Cells[highTemperatureAlarmColumn, cell.Row];
            String highTemperatureAlarmValue = highTemperatureAlarmCell.Data?.ToString();
            String highTemperatureAlarmTitle = Resources.highTemperatureAlarmSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool highTemperatureAlarmValidated = ValidationRules.Between(highTemperatureAlarmValue, HighTemperatureAlarmMin, HighTemperatureAlarmMax);

            // Non-strict: alarm 90 with trip 90 passes; trip 85 with alarm 90 fails and gets the
            // greater-than-or-equal message.
            bool valueCheck = ValidationRules.GreaterThanEqual(newValue, highTemperatureAlarmValue);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, HighTemperatureTripMin, HighTemperatureTripMax, getTemperatureUnit());
                success = false;
            }
            else if (!highTemperatureAlarmValidated)
            {
                // High alarm missing or out of range, so an in-range trip passes on its own.
                annotation = null;
                success = true;
            }
            else
            {
                if (valueCheck)
                {
                    annotation = null;
                    success = true;
                }
                else
                {
                    annotation = String.Format(Resources.numberGreaterThanEqualValidationErrorMessage, currentTitle, highTemperatureAlarmTitle);
                    success = false;
                }
            }

            // Runs before this cell's own annotation is set; with caller highTemperatureTrip the
            // alarm skips the trip and continues only down to max temperature.
            if (highTemperatureAlarmValidated && callerValidator != Constants.CallerValidators.highTemperatureAlarm)
                highTemperatureAlarmValidation(null, highTemperatureAlarmCell, Constants.CallerValidators.highTemperatureTrip);

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Nominal Voltage cell
        /// </summary>
        private bool nominalVoltageValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.nominalVoltageSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // A standalone field: only the fixed bounds in Constants apply and no other cell in
            // the row is read.
            bool currentValidated = ValidationRules.Between(newValue, Constants.NominalVoltageMin, Constants.NominalVoltageMax);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                // The unit argument is a literal volt symbol instead of the temperature unit.
                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.NominalVoltageMin, Constants.NominalVoltageMax, "V");
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Power at RTD Fault cell
        /// </summary>
        private bool powerAtRTDFaultValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.powerAtRTDFaultSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Same shape as nominal voltage, with its own bounds from Constants.
            bool currentValidated = ValidationRules.Between(newValue, Constants.PowerAtRTDFaultMin, Constants.PowerAtRTDFaultMax);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                // The bounds are percentages, so a percent sign is passed as the unit.
                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.PowerAtRTDFaultMin, Constants.PowerAtRTDFaultMax, "%");
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Power Clamp cell
        /// </summary>
        private bool powerClampValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.powerClampSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Another standalone range check, with the percent sign used as the unit in its
            // message.
            bool currentValidated = ValidationRules.Between(newValue, Constants.PowerClampMin, Constants.PowerClampMax);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.PowerClampMin, Constants.PowerClampMax, "%");
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Process Tag cell
        /// </summary>
        private bool processTagValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            var newValue = cell.Data?.ToString();
            var currentTitle = Resources.processTagSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Text length, not a numeric value, is checked. The helper builds the annotation from
            // the length bounds, and the bool returned is whatever setCellAnnotation reports for
            // it, unlike the other validators, which track success themselves.
            string annotation = textLengthBetweenSpreadsheetValidation(cell, newValue, Constants.ProcessTagMinLength, Constants.ProcessTagMaxLength, currentTitle);
            return setCellAnnotation(cell, annotation);
        }





        /// <summary>
        /// Sets the Relay Type combo box dropdown
        /// </summary>
        private void setRelayTypeValidation(Cell cell)
        {
            // Installs a list-type validation whose source is the relay items joined into one
            // string; the remaining arguments are the same fixed values used by every dropdown
            // setter here.
            setCellValidation(
                cell,
                convertListToString(relayTypeItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Relay Type cell
        /// </summary>
        private bool relayTypeValidation(String oldData, MindFusion.Spreadsheet.Cell cell, Constants.CallerValidators callerValidator = Constants.CallerValidators.none)
        {
            bool success = true;

            Worksheet worksheet = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.relayTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // The control type in this row restricts which relay types are accepted.
            Cell controlTypeCell = worksheet.Cells[controlTypeColumn, cell.Row];
            String controlTypeValue = controlTypeCell.Data?.ToString();
            String controlTypeTitle = Resources.controlTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // True when the row's control type, not the relay type, is one of the control type
            // items; it gates both the pairing rules and the control type re-check.
            bool currentValidated = ValidationRules.isComboBoxItem(controlTypeValue, controlTypeItems);

            // An unknown relay type fails before any pairing rule is checked. The comma-joined
            // item list gets a space after each comma for display, so "A,B" becomes "A, B".
            if (!ValidationRules.isComboBoxItem(newValue, relayTypeItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(relayTypeItems).Replace(",", ", "));
                success = false;
            }
            else if (currentValidated)
            {
                // Two pairings are refused, compared without regard to case: a mechanical relay
                // with proportional control, and a solid-state relay with ambient proportional
                // mechanical control. Any other combination of known items passes.
                if (newValue.Equals(Resources.mechanicalRelayTypeItem, StringComparison.OrdinalIgnoreCase) && controlTypeValue.Equals(Resources.proportionalControlTypeItem, StringComparison.OrdinalIgnoreCase))
                {
                    annotation = String.Format(Resources.relayTypeCannotBeSelectedWithControlTypeErrorMessage, Resources.mechanicalRelayTypeItem, Resources.proportionalControlTypeItem);
                    success = false;
                }
                else if (newValue.Equals(Resources.solidstateRelayTypeItem, StringComparison.OrdinalIgnoreCase) && controlTypeValue.Equals(Resources.ambientProportionalMechanicalControlTypeItem, StringComparison.OrdinalIgnoreCase))
                {
                    annotation = String.Format(Resources.relayTypeCannotBeSelectedWithControlTypeErrorMessage, Resources.solidstateRelayTypeItem, Resources.ambientProportionalMechanicalControlTypeItem);
                    success = false;
                }
            }

            // Control type is re-checked whenever it is a known item, with relayType passed as
            // caller, the same guard the temperature validators use to avoid calling back into the
            // validator that started the check.
            if (currentValidated && callerValidator != Constants.CallerValidators.controlType)
                controlTypeValidation(null, controlTypeCell, Constants.CallerValidators.relayType);

            setCellAnnotation(cell, annotation);
            return success;
        }


        /// <summary>
        /// Sets the Sensing Type combo box dropdown
        /// </summary>
        private void setSensingTypeValidation(Cell cell)
        {
            // Same dropdown setup as relay type, sourced from sensingTypeItems.
            setCellValidation(
                cell,
                convertListToString(sensingTypeItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Sensing Type cell
        /// </summary>
        private bool sensingTypeValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            String annotation = null;
            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.sensingTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // Membership in sensingTypeItems is the only rule, and no other cell in the row is
            // consulted.
            if (!ValidationRules.isComboBoxItem(newValue, sensingTypeItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(sensingTypeItems).Replace(",", ", "));
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Sets the Trip on High Current combo box dropdown
        /// </summary>
        private void setTripOnHighCurrentValidation(Cell cell)
        {
            // Same dropdown setup, sourced from tripOnHighCurrentItems.
            setCellValidation(
                cell,
                convertListToString(tripOnHighCurrentItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Trip on High Current cell
        /// </summary>
        private bool tripOnHighCurrentValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            String annotation = null;
            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.tripOnHighCurrentSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // A plain membership check against tripOnHighCurrentItems; the list is shown
            // comma-spaced in the message.
            if (!ValidationRules.isComboBoxItem(newValue, tripOnHighCurrentItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(tripOnHighCurrentItems).Replace(",", ", "));
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Sets the Trip on High Ground Current combo box dropdown
        /// </summary>
        private void setTripOnHighGroundCurrentValidation(Cell cell)
        {
            // Same dropdown setup, sourced from tripOnHighGroundCurrentItems.
            setCellValidation(
                cell,
                convertListToString(tripOnHighGroundCurrentItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Trip on High Ground Current cell
        /// </summary>
        private bool tripOnHighGroundCurrentValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            String annotation = null;
            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.tripOnHighGroundCurrentSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // A plain membership check against tripOnHighGroundCurrentItems.
            if (!ValidationRules.isComboBoxItem(newValue, tripOnHighGroundCurrentItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(tripOnHighGroundCurrentItems).Replace(",", ", "));
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Sets the Trip High Temperature combo box dropdown
        /// </summary>
        private void setTripOnHighTemperatureValidation(Cell cell)
        {
            // Same dropdown setup, sourced from tripOnHighTemperatureItems.
            setCellValidation(
                cell,
                convertListToString(tripOnHighTemperatureItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Trip on High Temperature cell
        /// </summary>
        private bool tripOnHighTemperatureValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            String annotation = null;
            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.tripOnHighTemperatureSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // A plain membership check against tripOnHighTemperatureItems.
            if (!ValidationRules.isComboBoxItem(newValue, tripOnHighTemperatureItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(tripOnHighTemperatureItems).Replace(",", ", "));
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Circuit CAN Address cell
        /// </summary>
        private bool circuitCANAddressValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.circuitCANAddressSpreadsheetHeader.Replace(Environment.NewLine, " ");
            // Only the range is checked here; this method compares the address with no other row.
            bool currentValidated = ValidationRules.Between(newValue, Constants.CircuitCANAddressMin, Constants.CircuitCANAddressMax);

            // Get the circuit CAN sub address is set for this current cell's row
            int subAddressColumn = getCANSubAddressColumn(cell.Worksheet);
            var subAddressCell = cell.Worksheet.Cells[subAddressColumn, cell.Row];
            // The sub-address cell's range state decides below whether it needs a re-check.
            bool subAddressCellValidated = ValidationRules.Between(subAddressCell.Data?.ToString(), Constants.CircuitCANSubAddressMin, Constants.CircuitCANSubAddressMax);

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                // No unit is passed because an address is a plain number.
                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.CircuitCANAddressMin, Constants.CircuitCANAddressMax, null);
                success = false;
            }

            // A sub-address may have failed earlier only because the address was missing. Once the
            // address is in range, a sub-address that is still out of range is re-run with null
            // old data so its annotation is rebuilt against the new address.
            if (currentValidated && !subAddressCellValidated)
                circuitCANSubAddressValidation(null, subAddressCell);

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Circuit CAN Sub Address cell
        /// </summary>
        private bool circuitCANSubAddressValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            // The previous text of the cell, used to tell a move from one in-range sub-address to
            // another apart from a first entry.
            String oldValue = oldData;
            String currentTitle = Resources.circuitCANSubAddressSpreadsheetHeader.Replace(Environment.NewLine, " ");
            bool currentValidated = ValidationRules.Between(newValue, Constants.CircuitCANSubAddressMin, Constants.CircuitCANSubAddressMax);
            bool oldValueValidated = ValidationRules.Between(oldValue, Constants.CircuitCANSubAddressMin, Constants.CircuitCANSubAddressMax);

            // The address column is looked up for this worksheet and read at the same row.
            int circuitCANAddressColumn = getCANAddressColumn(cell.Worksheet);
            string circuitCANAddressValue = cell.Worksheet.Cells[circuitCANAddressColumn, cell.Row].Data?.ToString();

            // Address must be confirmed before sub address
            if (!ValidationRules.Between(circuitCANAddressValue, Constants.CircuitCANAddressMin, Constants.CircuitCANAddressMax))
            {
                // This check comes before any range check: without an address in range the
                // sub-address is rejected whatever it holds, and the cell is not cleared.
                annotation = Resources.setCircuitCANAddressErrorMessage;
                success = false;
            }
            else if (!currentValidated && !oldValueValidated)
            {
                // This branch and the next behave identically; whether the old value was in range
                // changes nothing when the new one is not.
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.CircuitCANSubAddressMin, Constants.CircuitCANSubAddressMax, null);
                success = false;
            }
            else if (!currentValidated && oldValueValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, Constants.CircuitCANSubAddressMin, Constants.CircuitCANSubAddressMax, null);
                success = false;
            }
            else if (currentValidated && oldValueValidated)
            {
                // Both values are in range, so the edit is handled as moving this circuit from the
                // old sub-address to the new one within its address. Example: address 3 with
                // sub-address changed from 2 to 5 calls switchCircuitsCANSubAddresses with 3, 2, 5
                // and the row.
                int cellRow = cell.Row;

                // These conversions run only after all three strings have passed their range
                // checks.
                int cellIndex = Convert.ToInt32(newValue);
                int overwrittenIndex = Convert.ToInt32(oldValue);
                int circuitCANAddress = Convert.ToInt32(circuitCANAddressValue);

                switchCircuitsCANSubAddresses(circuitCANAddress, overwrittenIndex, cellIndex, cellRow);

                annotation = null;
                success = true;
            }

            // When the new value is in range but the old one was not, such as a first entry or a
            // re-check passing null, no branch matches and the cell passes with no annotation and
            // no switch.
            setCellAnnotation(cell, annotation);
            return success;
        }





        /// <summary>
        /// Validates the Device ID cell
        /// </summary>
        private bool deviceIDValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            _ = cell.Worksheet;
            String annotation = null;

            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.deviceIDSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // The type is read from devicesWorksheet at this cell's row, not from cell.Worksheet,
            // and it selects the ID bounds through getDeviceIDMin and getDeviceIDMax.
            String deviceType = devicesWorksheet.Cells[deviceTypeColumn, cell.Row].Data?.ToString();
            bool currentValidated = ValidationRules.Between(newValue, getDeviceIDMin(deviceType), getDeviceIDMax(deviceType));

            if (!currentValidated)
            {
                if (!ValidationRules.IsNumber(newValue))
                    cell.Data = null;

                // The bounds are looked up again for the message so it names the range for this
                // device type.
                annotation = String.Format(Resources.numberBetweenValidationErrorMessage, currentTitle, getDeviceIDMin(deviceType), getDeviceIDMax(deviceType), null);
                success = false;
            }

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Sets the Device Type combo box dropdown
        /// </summary>
        private void setDeviceTypeValidation(Cell cell)
        {
            setCellValidation(
                cell,
                convertListToString(deviceTypeItems),
                null,
                Resources.spreadsheetValidationErrorTitle,
                null,
                ValidationType.List,
                true,
                false
            );
        }

        /// <summary>
        /// Validates the Device Type cell
        /// </summary>
        private bool deviceTypeValidation(String oldData, MindFusion.Spreadsheet.Cell cell)
        {
            bool success = true;

            String annotation = null;
            String newValue = cell.Data?.ToString();
            String currentTitle = Resources.deviceTypeSpreadsheetHeader.Replace(Environment.NewLine, " ");

            // An item outside deviceTypeItems fails and gets the comma-spaced list of allowed
            // types in its message.
            if (!ValidationRules.isComboBoxItem(newValue, deviceTypeItems))
            {
                // Validate with the correct title, and not having a line break
                annotation = String.Format(Resources.comboBoxValidationErrorMessage, currentTitle, convertListToString(deviceTypeItems).Replace(",", ", "));
                success = false;
                // On failure the dropdown list is reinstalled on the cell; on success the cell's
                // validation is reset instead.
                setDeviceTypeValidation(cell);
            }
            else
                cell.Validation.Reset();

            // Update Device CAN Address field
            int deviceCANAddressCol = getCANAddressColumn(cell.Worksheet);
            // The device CAN address in the same row is re-validated after every type change,
            // valid or not, with null old data.
            Cell deviceCANAddressCell = cell.Worksheet.Cells[deviceCANAddressCol, cell.Row];
            deviceCANAddressValidation(null, deviceCANAddressCell);

            setCellAnnotation(cell, annotation);
            return success;
        }

        /// <summary>
        /// Validates the Device CAN address
        /// </summary>
        /// <returns>true if the address is valid and available, false if it is reserved or below/above min/max values</returns>
        private bool isDeviceCANAddressAvailable(int address, int addressRow)
        {
            // The range is tested through the string form so the same Between rule used for cell
            // text applies; an out-of-range address is never available.
            if (!ValidationRules.Between(address.ToString(), Constants.DeviceCANAddressMin, Constants.DeviceCANAddressMax))
            {
                return false;
            }

            // A linear scan over every row of devicesWorksheet; addressRow is skipped so a device
            // does not clash with its own entry. Example: address 5 in row 2 is unavailable if any
            // other row holds 5.
            int devicesCount = getRowCount(devicesWorksheet);
            for (int row = 0; row < devicesCount; row++)
            {
                // Convert.ToInt32 turns a null cell into 0, so an empty row reads as address 0 in
                // this comparison.
                int currentAddress = Convert.ToInt32(devicesWorksheet.Cells[deviceCANAddressColumn, row].Data);
                if (row != addressRow && address == currentAddress)
                    return false;
            }

            // Reached only when no other row holds the same address.
            return true;
        }

        #endregion
    }
}
