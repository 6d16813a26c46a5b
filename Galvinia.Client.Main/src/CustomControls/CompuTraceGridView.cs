/*
 * A GridView with a fixed look and restricted customization: even rows are coloured, group rows
 * are bold on dark grey, and column moving, filtering, grouping and column menus are off. ReadOnly
 * switches editing together with cell-versus-row focus drawing, and is what
 * CompuTraceGridControl.UpdateEnabled sets. The validation helpers read a cell by row handle and
 * column; on failure they set a column error with SetColumnError and return false.
 * ValidateEditableEntityRowValues clears errors, then checks each visible column against the
 * entity's validatable property. Invalid-row errors default to no action, and invalid-value
 * messages are replaced by one localized text.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;


using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Provides the <see cref="DevExpress.XtraGrid.Controls">GridControl</see> a
    /// <see cref="DevExpress.XtraGrid.Controls">GridView</see> instance having custom properties.
    /// </summary>
    public class CompuTraceGridView : GridView
    {
        /// <summary>
        /// Gets or sets a value indicating whether the record is read-only.
        /// </summary>
        [Category("Custom Properties")]
        public bool ReadOnly
        {
            // Read-only is just the inverse of OptionsBehavior.Editable, so setting Editable
            // elsewhere also changes this value.
            get { return !OptionsBehavior.Editable; }

            set
            {
                // When read-only, focused-cell appearance is turned off and the focus rectangle
                // covers the whole row, since no single cell can be edited. The other branch
                // restores per-cell focus.
                if (value)
                {
                    OptionsBehavior.Editable = false;
                    OptionsSelection.EnableAppearanceFocusedCell = false;
                    FocusRectStyle = DrawFocusRectStyle.RowFocus;
                }
                else
                {
                    OptionsBehavior.Editable = true;
                    OptionsSelection.EnableAppearanceFocusedCell = true;
                    FocusRectStyle = DrawFocusRectStyle.CellFocus;
                }
            }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get
            {
                object selectedItem = null;
                var selectedRows = GetSelectedRows();

                // Returns an item only when exactly one row is selected; no selected rows or
                // several give null.
                if (selectedRows != null && selectedRows.Length == 1)
                {
                    selectedItem = GetRow(selectedRows[0]);
                }

                return selectedItem;
            }
        }

        [Category("Custom Properties")]
        public CompuTraceTableTypes CompuTraceEntityType { get; set; }

        [Browsable(false)]
        public Type CompuTraceEntityPropertyMembersType
        {
            get
            {
                // The type is looked up from CompuTraceEntityType on every read, so it follows any
                // change to that property.
                return CompuTraceExtensions.GetPropertyMembersType(CompuTraceEntityType, false);
            }
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="CompuTraceGridView">CompuTraceGridView</see> class.
        /// </summary>
        public CompuTraceGridView() 
            : this(null)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="CompuTraceGridView">CompuTraceGridView</see> class.
        /// </summary>
        /// <param name="grid"><see cref="DevExpress.XtraGrid.Controls">GridControl</see> the view is associated with.</param>
        public CompuTraceGridView(GridControl grid)
            :base(grid)
        {
            // Even-row colouring only shows because CreateOptionsView turns on
            // EnableAppearanceEvenRow.
            Appearance.EvenRow.BackColor = Color.FromArgb(220, 235, 245);
            Appearance.EvenRow.Options.UseBackColor = true;

            // A new Font is built from the current group-row font with bold style.
            Appearance.GroupRow.Font = new Font(Appearance.GroupRow.Font, FontStyle.Bold);
            Appearance.GroupRow.BackColor = Color.DarkGray;
            Appearance.GroupRow.ForeColor = Color.White;
            // Each Use flag makes the matching appearance value take effect over the default look.
            Appearance.GroupRow.Options.UseFont = true;
            Appearance.GroupRow.Options.UseBackColor = true;
            Appearance.GroupRow.Options.UseForeColor = true;
        }

        #region 'Configuration' overrides

        /// <summary>
        /// Gets the name of this view as it will appear in the Registration collection.
        /// </summary>
        /// <value>CompuTraceGridView</value>
        protected override string ViewName
        {
            get { return "CompuTraceGridView"; }
        }

        /// <summary>
        /// Configures a <see cref="GridOptionsView">GridOptionsView</see> instance.
        /// </summary>
        /// <returns>The configured <see cref="GridOptionsView">GridOptionsView</see> instance.</returns>
        protected override ColumnViewOptionsView CreateOptionsView()
        {
            // The as-cast relies on the base returning a GridOptionsView. Any other type would
            // give null, and the next line would throw.
            GridOptionsView optionsView = base.CreateOptionsView() as GridOptionsView;
            optionsView.EnableAppearanceEvenRow = true;
            optionsView.ShowGroupPanel = false;
            return optionsView;
        }

        /// <summary>
        /// Configures a <see cref="GridOptionsCustomization">GridOptionsCustomization</see> instance.
        /// </summary>
        /// <returns>The configured <see cref="GridOptionsCustomization">GridOptionsCustomization</see> instance.</returns>
        protected override GridOptionsCustomization CreateOptionsCustomization()
        {
            GridOptionsCustomization optionsCustomization = base.CreateOptionsCustomization();
            optionsCustomization.AllowColumnMoving = false;
            optionsCustomization.AllowFilter = false;
            optionsCustomization.AllowGroup = false;
            optionsCustomization.AllowQuickHideColumns = false;
            return optionsCustomization;
        }

        /// <summary>
        /// Configures a <see cref="GridOptionsBehavior">GridOptionsBehavior</see> instance.
        /// </summary>
        /// <returns>The configured <see cref="GridOptionsBehavior">GridOptionsBehavior</see> instance.</returns>
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior()
        {
            // Returns the base options unchanged; the as-cast only restates the type.
            return base.CreateOptionsBehavior() as GridOptionsBehavior;
        }

        /// <summary>
        /// Configures a <see cref="GridOptionsMenu">GridMenuOption</see> instance.
        /// </summary>
        /// <returns>The configured <see cref="GridOptionsMenu">GridMenuOption</see> instance.</returns>
        protected override GridOptionsMenu CreateOptionsMenu()
        {
            GridOptionsMenu optionsMenu = base.CreateOptionsMenu();
            optionsMenu.EnableColumnMenu = false;
            optionsMenu.EnableFooterMenu = false;
            optionsMenu.EnableGroupPanelMenu = false;
            // This option is a DefaultBoolean, so False is given explicitly rather than left at
            // Default.
            optionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
            optionsMenu.ShowAutoFilterRowItem = false;
            optionsMenu.ShowDateTimeGroupIntervalItems = false;
            return optionsMenu;
        }
        #endregion 'Configuration' overrides

        #region Error Handling

        protected override void RaiseInvalidRowException(InvalidRowExceptionEventArgs e)
        {
            // NoAction is set before the base raises the event, so subscribers see it as the
            // default. No error dialog is shown for an invalid row unless a handler changes the
            // mode.
            e.ExceptionMode = ExceptionMode.NoAction;
            base.RaiseInvalidRowException(e);
        }

        protected override void RaiseInvalidValueException(InvalidValueExceptionEventArgs e)
        {
            // Any text the editor produced is replaced by one localized message before subscribers
            // see it.
            e.ErrorText = ExternalMessages.UI_ValueIsNotValid;
            base.RaiseInvalidValueException(e);
        }
        #endregion Error Handling


        #region Validation
        public bool ValidateRequiredCellValue(int rowHandle, GridColumn column)
        {
            // Blank means null, Guid.Empty or a whitespace-only string. A blank cell gets the
            // cannot-be-blank column error.
            var cellValue = GetRowCellValue(rowHandle, column);
            return ValidateRequiredValue(cellValue, column);
        }

        public bool ValidateRequiredPositiveNumericCellValue(int rowHandle, GridColumn column)
        {
            var cellValue = GetRowCellValue(rowHandle, column);
            
            // The required check runs first, so a blank cell reports only the blank error and
            // never reaches the numeric conversion.
            if (!ValidateRequiredValue(cellValue, column))
                return false;

            // For example, 3 passes, while 0 or -1 fails with the greater-than-zero error.
            return ValidatePositiveNumericValue(cellValue, column);
        }

        public bool ValidateRequiredDecimalCellValue(int rowHandle, GridColumn column)
        {
            var cellValue = GetRowCellValue(rowHandle, column);

            if (!ValidateRequiredValue(cellValue, column))
                return false;

            // Accepts 0.5 to 2.0 inclusive: 2.0 passes, while 2.01 and 0.49 fail.
            return ValidateRangeDecimalValue(cellValue, column);
        }
        
        public bool ValidateUniqueColumnValue<T>(int rowHandle, GridColumn column) where T : IEquatable<T>
        {
            // Compares this row's value with row handles 0 to RowCount-1, skipping rowHandle
            // itself, and stops at the first equal value. For example, values A, B, A with
            // rowHandle 0 fail at i = 2. Both values are cast to T, so the column must hold T
            // values.
            var cellValue = GetRowCellValue(rowHandle, column);

            for (var i = 0; i < RowCount; i++)
            {
                if (i != rowHandle)
                {
                    var value = (T)GetRowCellValue(i, column);
                    if (((T)cellValue).Equals(value))
                    {
                        SetColumnError(column, ExternalMessages.UI_ValueMustBeUnique);
                        return false;
                    }
                }
            }

            return true;
        }

        public bool ValidateEditableEntityRowValues(int rowHandle, IProjectDataStore context)
        {
            //clear any previous errors
            this.ClearColumnErrors();
            var bIsValid = true;

            // The entity comes from the row at rowHandle; a row without an editable entity
            // counts as valid.
            var selectedRow = this.GetRow(rowHandle) as IEditableDetailEntity;
            if (selectedRow == null)
                return bIsValid;

            var entity = selectedRow.Entity;
            foreach (GridColumn column in this.VisibleColumns)
            {
                var cellValue = this.GetRowCellValue(rowHandle, column);

                var bIsColumnValid = ValidateEntityPropertyCellValue(cellValue, (ICompuTraceEntity)entity, column, context);
                // &= does not short-circuit, so every visible column is validated and marked even
                // after one fails. For example, column results false, true, true give false with
                // one column error.
                bIsValid &= bIsColumnValid;
            }

            return bIsValid;
        }

        #region Non-Interactive Validation

        protected virtual bool ValidateEntityPropertyCellValue(object cellValue, ICompuTraceEntity entity, GridColumn column, IProjectDataStore dataStore)
        {
            // The property is found by the entity's runtime type and the column's FieldName. A
            // column with no validatable property counts as valid.
            var entityProp = ValidatableProperties.GetProperty(entity.GetType(), column.FieldName);
            var validationResult = ValidationResult.Success;

            if (entityProp != null)
            {
                // The data store is cast to CompuTraceDataStore, so any other IProjectDataStore
                // implementation makes the cast throw.
                validationResult = entityProp.Validate(entity, cellValue, (CompuTraceDataStore)dataStore);

                if (!validationResult.IsValid)
                {
                    this.SetColumnError(column, validationResult.ErrorMessage);
                }
            }

            return validationResult.IsValid;
        }

        private bool ValidateRequiredValue(object cellValue, GridColumn column)
        {
            // A numeric 0 or false is not blank here; only null, Guid.Empty and null-or-whitespace
            // strings are.
            if (cellValue == null || (cellValue.Equals(Guid.Empty)) || (cellValue is string && string.IsNullOrWhiteSpace((string)cellValue)))
            {
                SetColumnError(column, ExternalMessages.UI_ValueCannotBeBlank);
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool ValidatePositiveNumericValue(object cellValue, GridColumn column)
        {
            var bIsValid = (Convert.ToDouble(cellValue)) > 0;
            var sValidationError = ExternalMessages.UI_ValueMustBeGreaterThanZero;

            if (!bIsValid)
            {
                this.SetColumnError(column, sValidationError);
            }
            return bIsValid;
        }

        private bool ValidateRangeDecimalValue(object cellValue, GridColumn column)
        {
            var value = Convert.ToDecimal(cellValue);
            var minValue = 0.5M;
            var maxValue = 2.0M;
            // The column error text comes from the ValidationResult built with the bounds, not
            // from a fixed message.
            var validator = new ValidationResult(value >= minValue && value <= maxValue, minValue, maxValue);

            if (!validator.IsValid)
            {
                this.SetColumnError(column, validator.ErrorMessage);
            }

            return validator.IsValid;
        }

        #endregion

        #endregion Validation
    }
}
