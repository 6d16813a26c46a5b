/*
 * Lets the user edit a project's custom bill-of-materials entries in a grid, and export them to or
 * import them from an .xlsx file through DataImportTemplateCustomBoM. Setting Project rebinds the
 * project binding source and points the entry binding source at the project's CustomBomEntries
 * list. New rows get a fresh Guid, and each edited row is checked by copying its catalog and part
 * numbers into a SelectableCatalogPart and running the validatable-property rules for each visible
 * column. The availability properties switch the buttons and the grid on or off. Project must be
 * set before the buttons or the IsOwnerActive getter are used, since they dereference it without a
 * null check.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Resources;



namespace Galvinia.Client.Main.CustomControls
{
    using Common.DomainObjects;
    using Common.DomainObjects.DataObjects;
    using ProjectSetupControls;
    using System.Windows.Forms.VisualStyles;
    using Galvinia.Client.Model;
    using Galvinia.Common.BizLib.EntityProperties;
    using Galvinia.Common.DomainObjects.DataHelpers;
    using Galvinia.Common.DomainObjects.DataStores;

    public partial class CustomBoMComponentUserControl : DomainHeatTraceUserControl, IValidatedEditor
    {
        public Project Project
        {
            set
            {
                _project = value;
                m_bindProject.DataSource = value;

                // The null-conditional operator cuts off the whole chain, so a null project leaves
                // the grid with no list instead of throwing. A non-null project is expected to
                // have a ProjectConfiguration.
                m_bindCustomBomEntry.DataSource = _project?.ProjectConfiguration.CustomBomEntries;
            }

            get
            {
                return _project;
            }
        }

        /// <summary>
        /// The getter returns the project binding source. The setter only swaps the field
        /// reference, so a later Project assignment sets DataSource on whichever source is held at
        /// that time. The grid itself stays bound to m_bindCustomBomEntry.
        /// </summary>
        public BindingSource DataSource {
            get
            {
                return m_bindProject;
            }
            set
            {
                m_bindProject = value;
            }
        }  

        public CustomBoMComponentUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties the list in place, so the entry binding source, which holds this same list
        /// object, sees it empty. Callers refresh the view afterwards, as the delete button handler
        /// does. Requires Project to be set.
        /// </summary>
        public void ClearCustomBoMs ()
        {
            Project.ProjectConfiguration.CustomBomEntries.Clear();
        }

        private void m_gridManualBomEdits_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
           
        }

        private void btn_DeleteBoMTemplates_Click(object sender, EventArgs e)
        {
            ClearCustomBoMs();
            // RefreshData makes the view re-read its rows from the emptied list, and Refresh then
            // repaints the grid control.
            m_gvBoMEntries.RefreshData();
            m_gridCustomBoMTemplates.Refresh();
        }

        private void m_gvBoMEntries_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Gives each new row its own Guid before the user edits it. A row that is not a
            // BillOfMaterialsCustomEntry is left untouched.
            var bom = m_gvBoMEntries.GetRow(e.RowHandle) as BillOfMaterialsCustomEntry;
            if (bom != null)
            {
                bom.BillOfMaterialsCustomEntryID = Guid.NewGuid();
            }
        }


        #region IValidatedEditor
        /// <summary>
        /// The user control itself stays enabled. Only its buttons and the grid's own IsAvailable
        /// flag follow areEnabled, so the grid is disabled through its flag rather than through
        /// Enabled.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            Enabled = true;
            foreach (var button in Controls.OfType<Button>())
            {
                button.Enabled = areEnabled;
            }
            m_gridCustomBoMTemplates.IsAvailable = areEnabled;
        }

        #region Trace Export

        private void btn_exportTemplates_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFile = new SaveFileDialog())
            {
                saveFile.InitialDirectory = ((IMetadataItems)MetadataItemsFactory.GetMetadataEditor()).GetUserInformation().ReportFileDefaultSaveLocation;
                saveFile.FileName = "DataImportTemplate.xlsx";
                saveFile.Filter = "Excel Files (*.xlsx)|*.xlsx";
                // The dialog's built-in overwrite prompt is turned off because the code below asks
                // its own Yes/No question, using the application's message text.
                saveFile.OverwritePrompt = false;

                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    var filePath = saveFile.FileName;
                    if (File.Exists(filePath))
                    {
                        var result = MessageBox.Show(ExternalMessages.UI_Message_Template_File_Exists, ExternalMessages.UI_Information_Caption, MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }

                    var importTemplate = new DataImportTemplateCustomBoM(filePath);
                    // ToList hands the template a snapshot of the current entries, not the bound
                    // list itself.
                    var results = importTemplate.SaveCustomEntries(Project.ProjectConfiguration.CustomBomEntries.ToList());

                    if (!results.Successful)
                    {
                        // Each exception is logged on its own line, and the user sees only a
                        // generic export-error message.
                        Logging.LogError(string.Join("\n", results.Exceptions));
                        MessageBox.Show(ExternalMessages.UI_Message_Error_Export_Template, ExternalMessages.UI_Message_UnknownException_Caption);
                    }
                }
            }
        }

        #endregion

        #region Trace Import

        private void btn_importTemplates_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFile = new OpenFileDialog())
            {
                openFile.InitialDirectory = ((IMetadataItems)MetadataItemsFactory.GetMetadataEditor()).GetUserInformation().ReportFileDefaultSaveLocation;
                openFile.FileName = "DataImportTemplate.xlsx";
                openFile.Filter = "Excel Files (*.xlsx)|*.xlsx";

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    var importTemplate = new DataImportTemplateCustomBoM(openFile.FileName);
                    var results = importTemplate.LoadCustomEntries();

                    if (!results.Successful)
                    {
                        // The message of every load exception is shown, one per line. Returning
                        // here leaves the existing entries untouched.
                        MessageBox.Show(results.Exceptions.Select(s => s.Message).Aggregate((i, j) => $"{i}\n{j}"), "Error Importing");
                        return;
                    }

                    // The list is cleared and refilled only when the load succeeded, so a
                    // successful import replaces the existing entries with ImportedData.
                    Project.ProjectConfiguration.CustomBomEntries.Clear();
                    results.ImportedData.ForEach(Project.ProjectConfiguration.CustomBomEntries.Add);

                    // The view has to re-read the refilled list, and the grid has to repaint,
                    // before the imported rows appear.
                    m_gvBoMEntries.RefreshData();
                    m_gridCustomBoMTemplates.Refresh();
                }
            }
        }
        #endregion



        #region Validation methods
        #region ValidateRow
        private void m_gvBoMEntries_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var gridView = (CompuTraceGridView)sender;
            // Old column errors are cleared first, so an error from an earlier attempt does not
            // stay on a column that now passes.
            gridView.ClearColumnErrors();
            var item = e.Row as BillOfMaterialsCustomEntry;
            // Only catalog and part number are copied; the view's entity type (the custom BoM entry)
            // gives the rules, which check them as a SelectableCatalogPart; other columns pass.
            var selectableCatalogPart = new SelectableCatalogPart();
            selectableCatalogPart.CatalogNumber = item.CatalogNumber;
            selectableCatalogPart.PartNumber = item.PartNumber;
            e.Valid = ValidateRow(gridView, selectableCatalogPart);
        }

        /// <summary>
        /// Loops over the visible columns and looks up a rule by the view's entity type and the
        /// column's field name. Columns without a rule are skipped. A failing column gets its error
        /// text and sets the result to false, but the loop goes on, so every failing column is
        /// marked. Example: if CatalogNumber and PartNumber both fail, both columns show errors and
        /// the method returns false. A null part returns true.
        /// </summary>
        public bool ValidateRow(CompuTraceGridView view, SelectableCatalogPart selectableCatalogPart)
        {
            var result = true;

            if (selectableCatalogPart != null)
            {
                foreach (GridColumn column in view.VisibleColumns)
                {
                    var validationResult = ValidationResult.Success;
                    IValidatableProperty property = ValidatableProperties.GetProperty(view.CompuTraceEntityType, column.FieldName);
                    if (property != null)
                    {
                        // The value checked is read from the part by field name, and the rule is
                        // given the default reference data store as a CompuTraceDataStore.
                        validationResult = property.Validate(selectableCatalogPart, selectableCatalogPart.GetPropertyValue(column.FieldName), DataStoreFactory.DefaultReferenceDataStore as CompuTraceDataStore);
                        if (!validationResult.IsValid)
                        {
                            view.SetColumnError(column, validationResult.ErrorMessage);
                            result = false;
                        }
                    }
                }

            }

            return result;
        }
        #endregion
        #endregion 
        #endregion

        #region IValidatedEditor Members
        [Browsable(false)]
        public Control Editor
        {
            // The control itself serves as the editor.
            get { return this; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }

        /// <summary>
        /// Stores the flag, updates this control's enabled state, and then passes the same value
        /// down to the buttons and the grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            set
            {
                m_bIsAvailable = value;
                this.UpdateEnabled();
                UpdateChildrenEnabled(value);
            }
        }

        /// <summary>
        /// Unlike IsAvailable, this only updates the control's own enabled state and does not touch
        /// the buttons or the grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            get
            {
                // Returns true when the project owner's username equals the current user's
                // username. Project, its owner and that owner's User must be set.
                return Project.ProjectOwner.User.Username == ProjectContext.CurrentUser.Username;
            }
            // The setter records the value and updates the enabled state.
            set
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
        #endregion
    }
}
