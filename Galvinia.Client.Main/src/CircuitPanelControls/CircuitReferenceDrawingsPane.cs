/*
 * Shows the active circuit's reference drawings in an editable grid and lets the user add rows
 * directly, copy one from the project-wide drawing list through a search lookup, or import rows
 * from an Excel template. Each CircuitReferenceDrawing entity is wrapped in an
 * EditableCircuitReferenceDrawing for the grid. Rebind rebuilds every binding source from
 * ModelContext: the grid rows, the drawing-type list and the project-wide lookup list. It runs on
 * parent form load, on each CircuitChanged event, and after any action that creates or imports
 * drawings. Validation combines per-property entity validators with grid checks for required and
 * unique cells, and clears a row's DeleteOnCancel flag once the row has been validated.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Galvinia.Client.Model;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Client.Main.CustomControls;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Galvinia.Client.Main.ProjectSetupControls;
using Galvinia.Common.Base.Metadata;
using System.IO;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class CircuitReferenceDrawingsPane : DomainHeatTraceUserControl
    {
        public CircuitReferenceDrawingsPane()
        {
            InitializeComponent();
        }

        #region Parent Form Load
        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            // The base load runs first so that ModelContext is ready before the event is
            // subscribed and Rebind reads it.
            base.ParentForm_Load(sender, e);

            ModelContext.CircuitChanged += this.ProjectContext_CircuitChanged;

            // The first binding happens here rather than in the constructor, because ModelContext
            // is only used once the parent form has loaded.
            Rebind();

        }

        private void ProjectContext_CircuitChanged(object sender, EntityChangedEventArgs e)
        {
            Rebind();
        }
        /// <summary>
        /// Fires for every change to the grid's list, but only additions matter here. An added row
        /// is attached to the circuit and flagged so that cancelling its first edit removes it
        /// again.
        /// </summary>
        private void m_bindEditableCircuitReferenceDrawing_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                EditableCircuitReferenceDrawing editable = m_bindEditableCircuitReferenceDrawing[e.NewIndex] as EditableCircuitReferenceDrawing;
                if (editable != null)
                {
                    // This stays true until ValidateRow(view, row) clears it. A CancelEdit before
                    // that point takes the Remove path in the navigator handler.
                    editable.DeleteOnCancel = true;
                    ModelContext.Circuit.CircuitReferenceDrawings.Add(editable.Entity);
                }
            }
        }
        #endregion

        #region LookUp
        // For Quick search layout 
        private void m_lueCircuitReferenceLkist_Popup(object sender, EventArgs e)
        {
            // Hides the popup's Find button (and, as a side effect of the search, its close
            // button) so that only the always-on search box is left.
            PopupBaseForm form = (sender as IPopupControl).PopupWindow as PopupBaseForm;
            LayoutControlItem findButtonItem = GetFindButtonLayoutItem(form);
            findButtonItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Walks the popup form's child controls to reach the SearchEditLookUpPopup, then its inner
        /// LayoutControl, and returns the layout item that holds the control named "btFind".
        /// Returns null when no such control is found at any level.
        /// </summary>
        private LayoutControlItem GetFindButtonLayoutItem(PopupBaseForm Form)
        {
            foreach (Control ctrl in Form.Controls) // PopupSearchLookUpEditForm
            {
                if (ctrl is SearchEditLookUpPopup)
                {
                    SearchEditLookUpPopup popup = (ctrl as SearchEditLookUpPopup)
;
                    PopupSearchLookUpEditForm form2 = popup.ParentForm as PopupSearchLookUpEditForm;
                    if (form2 != null)
                    {
                        // Hidden here because this is the one place the helper has the
                        // PopupSearchLookUpEditForm in hand.
                        form2.CloseButton.Visible = false;
                    }

                    foreach (Control Ctrl in popup.Controls)
                    {
                        if (Ctrl is LayoutControl)
                        {
                            LayoutControl lc = Ctrl as LayoutControl;
                            // The button is found by its control name, since it is the popup's own
                            // internal control and has no field here.
                            Control btn = lc.GetControlByName("btFind");
                            if (btn != null)
                            {
                                return lc.GetItemByControl(btn);
                            }
                        }
                    }

                }
            }

            return null;
        }
        #endregion

        #region GridView
        // Attached the embedded Navigator to the Add Button
        private void m_gridReferenceDrawings_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // One handler serves every navigator button. Append builds a new entity, EndEdit
            // commits the current cell, and Remove (or CancelEdit on a row that has never been
            // validated) detaches the focused row's entity from the circuit.
            GridControlNavigator navigator = sender as GridControlNavigator;

            if (navigator != null)
            {
                CompuTraceGridControl gridControl = navigator.NavigatableControl as CompuTraceGridControl;
                if (gridControl != null && gridControl.FocusedView != null)
                {

                    // Read before any branch runs, because the Append branch changes the focused
                    // row.
                    EditableCircuitReferenceDrawing editable = gridControl.FocusedView.GetFocusedRow() as EditableCircuitReferenceDrawing;


                    if (e.Button.ButtonType == NavigatorButtonType.Append)
                    {
                        CircuitReferenceDrawing crd = new CircuitReferenceDrawing();
                        crd.CircuitReferenceDrawingID = Guid.NewGuid();
                        crd.Circuit = ModelContext.Circuit;
                        // Handled stops the grid from adding its own blank row. The row comes
                        // instead from the entity created above, which appears after Rebind.
                        e.Handled = true;
                        Rebind();
                        // After Rebind the new drawing's row is looked up. It is focused and
                        // marked modified so that row validation runs on it.
                        gridControl.FocusedView.FocusedRowHandle = m_gvReferenceDrawings.FindRow(m_bindEditableCircuitReferenceDrawing.List.OfType<EditableCircuitReferenceDrawing>().FirstOrDefault(r => r.Entity == crd));
                        gridControl.FocusedView.SelectRow(gridControl.FocusedView.FocusedRowHandle);
                        gridControl.FocusedView.FocusedColumn = gridControl.FocusedView.VisibleColumns[0];
                        gridControl.FocusedView.SetFocusedRowModified();

                    }
                    else if (e.Button.ButtonType == NavigatorButtonType.EndEdit)
                    {
                        // Tab Button
                        int columnCount = gridControl.FocusedView.VisibleColumns.Count;
                        // Focus moves to the next column and straight back, which forces the
                        // active cell editor to post its value. For example, with 5 visible
                        // columns and index 4, newIndex is (4+1)%5 = 0, so focus goes to column 0
                        // and then returns to 4.
                        int columnIndex = gridControl.FocusedView.FocusedColumn.AbsoluteIndex;
                        int newIndex = (columnIndex + 1) % columnCount;
                        gridControl.FocusedView.FocusedColumn = gridControl.FocusedView.VisibleColumns[newIndex];
                        gridControl.FocusedView.FocusedColumn = gridControl.FocusedView.VisibleColumns[columnIndex];
                        gridControl.FocusedView.SelectRow(gridControl.FocusedView.FocusedRowHandle);
                        // UpdateCurrentRow posts the row, and marking it modified makes the grid
                        // validate it when focus leaves.
                        gridControl.FocusedView.UpdateCurrentRow();
                        gridControl.FocusedView.SetFocusedRowModified();
                    }
                    else if (editable != null)
                    {
                        // CancelEdit deletes only while DeleteOnCancel is true, so cancelling an
                        // edit on a row that has already been validated keeps that row.
                        if (e.Button.ButtonType == NavigatorButtonType.Remove ||
                            (e.Button.ButtonType == NavigatorButtonType.CancelEdit && editable.DeleteOnCancel == true))
                        {
                            CircuitReferenceDrawing crd = editable.Entity;

                            if (crd != null)
                            {
                                // Each step is null-conditional, so a missing context, circuit or
                                // collection skips the removal instead of throwing.
                                ModelContext?.Circuit?.CircuitReferenceDrawings?.Remove(crd);

                                // A drawing with a project and no fixed type carries a
                                // user-defined type. That derived type is also taken out of the
                                // shared reference type list.
                                if (crd.Project != null && crd.CircuitReferenceDrawingType == null)
                                {
                                    ReferenceDataStore.CircuitReferenceDrawingTypes.Remove(crd.DerivedCircuitReferenceDrawingType);
                                }

                                // The project lookup stays enabled only while the project
                                // configuration holds at least one reference drawing.
                                m_lueCircuitReferenceLkist.Enabled = ModelContext.ProjectDataStore.Project.ProjectConfiguration.GetCircuitReferenceDrawings().Count() == 0 ? false : true;
                            }

                        }

                    }
                }
            }

        }
        #endregion

        #region User Defined Types
        /// <summary>
        /// Fires when the user types a type name that is not in the lookup list. The name is added
        /// as a new type with ID -1 and marked visible, and Handled makes the editor accept it. The
        /// cast holds only after Rebind has run with a circuit, which sets the BindingList; with no
        /// circuit the grid is read-only.
        /// </summary>
        private void m_lueCircuitReferenceDrawingType_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            ((BindingList<CircuitReferenceDrawingType>)m_bindCircuitReferenceDrawingType.DataSource).Add(new CircuitReferenceDrawingType
            {
                CircuitReferenceDrawingTypeID = -1,
                ReferenceDrawingTypeName = (string)e.DisplayValue,
                IsVisible = true
            });
            e.Handled = true;
        }
        #endregion

        #region Validation
        /// <summary>
        /// IsValid and ValidateAll both lead to ValidateControl, so callers of either name get the
        /// grid checks as well as the base checks.
        /// </summary>
        public bool IsValid()
        {
            return ValidateControl();
        }
        public new bool ValidateAll()
        {
            return ValidateControl();
        }
        public bool ValidateControl()
        {
            // The base checks run first, and their result is kept while the grid rows are checked.
            bool valid = base.ValidateAll();

            CompuTraceGridView gridView = m_gvReferenceDrawings;
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                EditableCircuitReferenceDrawing report = gridView.GetRow(i) as EditableCircuitReferenceDrawing;
                if (report != null)
                {
                    // The &= operator evaluates both sides, so every row runs both checks and gets
                    // its column errors even after an earlier row has failed.
                    valid &= ValidateRow(gridView, report);
                    valid &= ValidateRow(gridView, i);
                }
            }

            return valid;
        }
        private void m_gvReferenceDrawings_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Errors from earlier checks are cleared first, so only this row's current problems
            // are shown.
            CompuTraceGridView gridView = (CompuTraceGridView)sender;
            gridView.ClearColumnErrors();
            // validate new row e.RowHandle
            e.Valid = this.ValidateRow(gridView, e.RowHandle);
            EditableCircuitReferenceDrawing editable = e.Row as EditableCircuitReferenceDrawing;
            e.Valid &= this.ValidateRow(gridView, editable);

        }
        /// <summary>
        /// For each visible column, looks up a validator by the entity type and the column's
        /// FieldName; columns with no validator are skipped. Each failure sets that column's error
        /// message. The method returns true for a null row.
        /// </summary>
        public bool ValidateRow(CompuTraceGridView view, EditableCircuitReferenceDrawing row)
        {
            bool valid = true;
            if (row != null)
            {
                CircuitReferenceDrawing entity = row.Entity;

                foreach (var column in view.VisibleColumns)
                {
                    // Get Validation Results of Current Column
                    ValidationResult validationResults = ValidationResult.Success;

                    var validatableProperty = ValidatableProperties.GetProperty(entity.GetType(), column.FieldName);
                    if (validatableProperty != null)
                    {
                        // Validation reads the value from the entity itself through the column's
                        // field name, so the grid cell and the entity have to agree after editing.
                        validationResults = validatableProperty.Validate(entity, entity.GetPropertyValue(column.FieldName), (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore);
                        if (!validationResults.IsValid)
                        {
                            view.SetColumnError(column, validationResults.ErrorMessage);
                            valid = false;
                        }
                    }
                }

                // Cleared whether or not validation passed. From now on, CancelEdit no longer
                // deletes this row.
                row.DeleteOnCancel = false;
            }


            return valid;
        }
        private bool ValidateRow(CompuTraceGridView view, int rowHandle)
        {
            // The && chain stops at the first failure. A blank Number therefore skips the
            // uniqueness check and the type check.
            return (view.ValidateRequiredCellValue(rowHandle, this.colNumber)
                && view.ValidateUniqueColumnValue<string>(rowHandle, this.colNumber)
                && view.ValidateRequiredCellValue(rowHandle, this.colCircuitReferenceDrawingType));
        }
        private void m_gvReferenceDrawings_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Only acts outside cell editing; while a cell is being edited the default exception
            // mode stands. NoAction keeps focus on the invalid row with no message box, and Ignore
            // lets focus leave when another view is focused.
            if (!m_gvReferenceDrawings.IsEditing)
            {
                if (m_gvReferenceDrawings.IsFocusedView)
                {
                    e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                }
                else
                {
                    e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
                }
            }
        }
        #endregion
        #region Rebind
        /// <summary>
        /// Rebuilds all data sources from ModelContext. With no circuit, each source is bound to
        /// its type only, so the columns remain, and the pane becomes disabled and read-only.
        /// </summary>
        protected override void Rebind()
        {
            if (ModelContext.Circuit != null)
            {
                m_bindCircuit.DataSource = ModelContext.Circuit;
                var crds = ModelContext.Circuit.CircuitReferenceDrawings
                    .Select(crd => new EditableCircuitReferenceDrawing(crd));

                // Sorting on a bool puts false first, so rows with a null Number come first and
                // the sort keeps the rest in their original order. Example: numbers A, null, B
                // become null, A, B.
                crds = crds.OrderBy(crd => crd.Number != null);


                m_bindEditableCircuitReferenceDrawing.DataSource = crds.ToList();

                // Only distinct, non-null user type names are passed on, so
                // LoadCircuitReferenceDrawingTypes can add each one at most once.
                IEnumerable<string> userDefinedTypes = ModelContext.Circuit.CircuitReferenceDrawings.Where(crd => crd.UserReferenceDrawingType != null).Select(crd => crd.UserReferenceDrawingType).Distinct();
                LoadCircuitReferenceDrawingTypes(userDefinedTypes);

                // The pane is editable only when the active circuit is owned. The grid itself is
                // reset to writable in case an earlier rebind with no circuit made it read-only.
                Enabled = ModelContext.IsActiveCircuitOwned;
                m_gvReferenceDrawings.ReadOnly = false;
            }
            else
            {
                m_bindCircuit.DataSource = typeof(Circuit);
                m_bindEditableCircuitReferenceDrawing.DataSource = typeof(EditableCircuitReferenceDrawing);
                m_bindCircuitReferenceDrawingType.DataSource = typeof(CircuitReferenceDrawingType);
                Enabled = false;
                m_gvReferenceDrawings.ReadOnly = true;
            }

            if (ModelContext.ProjectDataStore.Project != null)
            {
                double dub;
                var crds = ModelContext.ProjectDataStore.Project.ProjectConfiguration.GetCircuitReferenceDrawings();

                // Numeric sorting is used only if every Number parses as a double. Example: 10, 9,
                // 2 sort as 2, 9, 10, whereas as strings they would sort as 10, 2, 9. One null or
                // non-numeric Number switches the whole list to string order. An empty list counts
                // as numeric.
                if (crds.Select(d => d.Number).All(dn => double.TryParse(dn, out dub)))
                {
                    m_bindCircuitReferenceDrawing.DataSource = crds.OrderBy(d => Convert.ToDouble(d.Number)).ToList();
                }
                else
                {
                    m_bindCircuitReferenceDrawing.DataSource = crds.OrderBy(d => d.Number).ToList();
                }
            }
            else
            {
                m_bindCircuitReferenceDrawing.DataSource = typeof(CircuitReferenceDrawing);
            }
        }

        /// <summary>
        /// Takes the shared reference type list and adds every user-defined name missing from it,
        /// comparing names case-sensitively. Because the additions go into that same list, they
        /// remain across rebinds, and the name check stops them being added twice.
        /// </summary>
        private void LoadCircuitReferenceDrawingTypes(IEnumerable<string> userDefinedTypes)
        {
            IList<CircuitReferenceDrawingType> creDrawingTypes = ReferenceDataStore.CircuitReferenceDrawingTypes;

            if (userDefinedTypes != null)
            {
                foreach (var udt in userDefinedTypes)
                {
                    if (!creDrawingTypes.Any(dt => dt.ReferenceDrawingTypeName.Equals(udt)))
                    {
                        creDrawingTypes.Add(new CircuitReferenceDrawingType
                        {
                            CircuitReferenceDrawingTypeID = -1,
                            ReferenceDrawingTypeName = udt,
                            IsVisible = true
                        });
                    }
                }
            }
            // The BindingList wraps the store's list, so types added through ProcessNewValue land
            // in that list as well.
            m_bindCircuitReferenceDrawingType.DataSource = new BindingList<CircuitReferenceDrawingType>(creDrawingTypes);
        }
        #endregion
        /// <summary>
        /// EditValue holds the picked drawing's CircuitReferenceDrawingID, because that is the
        /// lookup's ValueMember. If no grid row has the same Number, a copy of the drawing is
        /// attached to the circuit and focused. A Number already in the grid adds nothing.
        /// </summary>
        private void m_lueCircuitReferenceLkist_EditValueChanged(object sender, EventArgs e)
        {
            if (m_lueCircuitReferenceLkist.EditValue != null)
            {

                Guid selectedCRD = Guid.Empty;
                // If parsing fails, selectedCRD stays Guid.Empty, and the copy below is skipped.
                Guid.TryParse(m_lueCircuitReferenceLkist.EditValue.ToString(), out selectedCRD);

                var crd = ProjectDataStore.Project.ProjectConfiguration.CircuitReferenceDrawings.FirstOrDefault(d => d.ID == selectedCRD);
                // Rows are matched on Number, not on ID, because the grid holds circuit copies
                // that have their own new IDs.
                var existingRow = m_bindEditableCircuitReferenceDrawing.List.OfType<EditableCircuitReferenceDrawing>().FirstOrDefault(r => crd != null && r.Number == crd.Number);
                int handle = m_gvReferenceDrawings.FindRow(existingRow);

                EditableCircuitReferenceDrawing existingEditable = m_gvReferenceDrawings.GetRow(handle) as EditableCircuitReferenceDrawing;
                if (existingEditable == null)
                {
                    if (selectedCRD != Guid.Empty)
                    {
                        CircuitReferenceDrawing crd2 = new CircuitReferenceDrawing();
                        crd2.CircuitReferenceDrawingID = Guid.NewGuid();
                        crd2.Circuit = ModelContext.Circuit;
                        crd2.Received = crd.Received;
                        crd2.Revision = crd.Revision;
                        crd2.Number = crd.Number;
                        // The fixed type is mapped from the source drawing's type name, and the
                        // name is copied as well, so unmapped names survive as user-defined types.
                        crd2.CircuitReferenceDrawingType = GetCircuitReferenceDrawingType(crd.UserReferenceDrawingType);
                        crd2.UserReferenceDrawingType = crd.UserReferenceDrawingType;
                        Rebind();
                        // The last row is focused and marked modified so that the grid validates
                        // the copied drawing when focus leaves it.
                        m_gvReferenceDrawings.FocusedRowHandle = m_gvReferenceDrawings.RowCount - 1;
                        m_gvReferenceDrawings.SelectRow(m_gvReferenceDrawings.FocusedRowHandle);
                        m_gvReferenceDrawings.FocusedColumn = m_gvReferenceDrawings.VisibleColumns[0];
                        m_gvReferenceDrawings.SetFocusedRowModified();
                        m_lueCircuitReferenceLkist.Refresh();

                        m_lueCircuitReferenceLkist.Enabled = ModelContext.ProjectDataStore.Project.ProjectConfiguration.GetCircuitReferenceDrawings().Count() == 0 ? false : true;
                    }
                }
            }

            // Always cleared, so the editor goes back to its prompt and the same drawing can be
            // picked again. The change this raises re-enters the handler, which skips all work
            // because EditValue is null.
            m_lueCircuitReferenceLkist.EditValue = null;
        }

        /// <summary>
        /// Maps a type name to a new type object with a fixed ID, its name set to the input and
        /// IsVisible true. Example: "P &amp; ID" gives ID 2, named "P &amp; ID". "User Defined",
        /// any unlisted name and null all give null.
        /// </summary>
        private CircuitReferenceDrawingType GetCircuitReferenceDrawingType(string userReferenceDrawingType)
        {
            CircuitReferenceDrawingType referenceDrawingType = new CircuitReferenceDrawingType();

            switch (userReferenceDrawingType?.ToString())
            {
                case "User Defined":
                    // A null fixed type marks the drawing as user-defined, and the navigator's
                    // Remove path relies on this.
                    referenceDrawingType = null;
                    break;
                case "Reference":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 1;
                    break;
                case "P & ID":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 2;
                    break;
                case "Other":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 3;
                    break;
                case "Undefined":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 0;
                    break;
                // New Ontology Types
                case "LL/LDT":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 5;
                    break;
                case "INSLST":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 6;
                    break;
                case "EQLST":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 7;
                    break;
                case "ACLASS":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 8;
                    break;
                case "PIPISO":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 9;
                    break;
                case "IDF Filename":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 4;
                    break;
                case "PCF":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 10;
                    break;
                case "SKETCH":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 11;
                    break;
                case "PIC":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 12;
                    break;
                case "GA":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 13;
                    break;
                case "DET":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 14;
                    break;
                case "ELCPLN":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 15;
                    break;
                case "PNLSCH":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 16;
                    break;
                case "PTPLN":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 17;
                    break;
                case "CSF":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 18;
                    break;
                case "CBLSCH":
                    referenceDrawingType.CircuitReferenceDrawingTypeID = 19;
                    break;
                default:
                    referenceDrawingType = null;
                    break;
            }

            if (referenceDrawingType != null)
            {
                referenceDrawingType.ReferenceDrawingTypeName = userReferenceDrawingType.ToString();
                referenceDrawingType.IsVisible = true;
            }

            return referenceDrawingType;
        }

        #region Import/Export CircuitReferenceDrawings


        private void btnImportCircuitReferenceDrawings_Click(object sender, EventArgs e)
        {
            //  File Options
            using (OpenFileDialog saveDlgView = new OpenFileDialog())
            {
                // The dialog starts in the user's default report save location and suggests the
                // template's own file name.
                saveDlgView.InitialDirectory = MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                saveDlgView.FileName = "DataImportTemplate.xlsx";
                saveDlgView.Filter = "Excel Files (*.xlsx)|*.xlsx";


                //  Show Open File Dialog
                if (saveDlgView.ShowDialog() == DialogResult.OK)
                {
                    DataImportTemplateCircuitReferenceDrawings templateContext = new DataImportTemplateCircuitReferenceDrawings(saveDlgView.FileName);
                    // The import writes into the project, not the circuit. Rebind then refreshes
                    // the grid and the project lookup from the updated data.
                    templateContext.ImportCircuitReferenceDrawings(ModelContext.ProjectDataStore.Project);
                    this.Rebind();

                }
            }
        }
        private void btnGetTemplate_Click(object sender, EventArgs e)
        {
            string templateExcelFileName = "DataImportTemplate.xlsx";
            string resourceFile = $"Resources\\Excel\\{templateExcelFileName}";
            // The bundled template is copied to a temporary file first, so it is filled and opened
            // without writing to the resource file itself.
            var fileName = DataImportTemplateCircuitReferenceDrawings.CopyToTempFile(templateExcelFileName, resourceFile);
            DataImportTemplateCircuitReferenceDrawings templateContext = new DataImportTemplateCircuitReferenceDrawings(fileName);
            templateContext.OpenPopulatedTemplate(ModelContext.ProjectDataStore.Project, fileName);
        }

        #endregion


    }
}
