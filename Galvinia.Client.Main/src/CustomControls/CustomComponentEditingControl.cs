/*
 * Edits the project's list of selectable catalog parts: the user adds, deletes, imports or exports
 * entries and edits the one picked in the list box.
 * Project.ProjectConfiguration.SelectableCatalogParts is the shared state, and every action
 * changes it and then rebuilds the list box and the catalog-part lookup from it through Rebind.
 * The list box selection decides which part the editor group is bound to, and the component type
 * chosen there filters which catalog parts the lookup offers. After each change UpdateValidation
 * runs ValidateAll and sets AllowNext on the parent wizard page. Project must be set before any
 * rebind, because every rebind reads its configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.ProjectSetupControls;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;

namespace Galvinia.Client.Main.CustomControls
{
    public partial class CustomComponentEditingControl : DomainHeatTraceUserControl, IValidatedEditor
    {
        /// <summary>
        /// Backing value for IsAvailable; its setter also enables or disables the buttons, the edit
        /// group and the list box.
        /// </summary>
        private bool m_bIsAvailable;
        /// <summary>
        /// Starts true; the setter stores the new value and calls UpdateEnabled.
        /// </summary>
        private bool m_bIsControlAvailable = true;
        private bool m_bIsOwnerActive;

        public CustomComponentEditingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public entry point for callers outside the class, which cannot reach the protected
        /// Rebind.
        /// </summary>
        public void RebindComponent() => Rebind();
        public Project Project { get; set; }
        /// <summary>
        /// The part in edit. RebindSelectedCatalog binds the editors to it, and
        /// RebindAllSelectedCatalogs selects it again in the list after the rebuild.
        /// </summary>
        public SelectableCatalogPart SelectableCatalogPart { get; set; }
        /// <summary>
        /// Overwritten on every RebindAllCatalogParts call with the unfiltered sequence, before
        /// nulls and duplicates are removed.
        /// </summary>
        public IEnumerable<CatalogPart> catalogPartDataSource { get; set; }
        public IEnumerable<SelectableCatalogPart> selectedPartDataSource { get; set; }
        /// <summary>
        /// Null until the first RebindAllSelectedCatalogs call loads it from the project.
        /// </summary>
        public IEnumerable<SelectableCatalogPart> AllselectedPartDataSource { get; set; }

        /// <summary>
        /// Builds the catalog-part lookup first, then the selected-part list, and sets the
        /// component field types last.
        /// </summary>
        protected override void Rebind()
        {
            RebindAllCatalogParts();
            RebindAllSelectedCatalogs();
            m_bindComponentFieldType.DataSource = ReferenceDataStore.ComponentFieldTypes;
        }

        /// <summary>
        /// On the first Rebind AllselectedPartDataSource is still null, so the editors are not
        /// bound here; later calls bind them to SelectableCatalogPart.
        /// </summary>
        private void RebindSelectedCatalog()
        {
            if (AllselectedPartDataSource != null)
            {
                m_bindSelectedCatalogPart.DataSource = SelectableCatalogPart;
            }
        }

        private void RebindAllSelectedCatalogs()
        {
            RebindSelectedCatalog();
            // Captured before the list is rebuilt, because the list's selection handler overwrites
            // SelectableCatalogPart with whatever entry the new list selects.
            var selectedPart = SelectableCatalogPart;
            AllselectedPartDataSource = Project.ProjectConfiguration.GetSelectableComponents();
            // ToList takes a snapshot, so parts added to the project afterwards appear only after
            // the next rebind.
            m_bindSelectedCatalogPartList.DataSource = AllselectedPartDataSource.ToList();
            // The rebuilt list selects its first entry (and the editors follow it): the part in
            // edit is selected again.
            m_lbcCustomComponents.SelectedItem = selectedPart;
        }

        /// <summary>
        /// Gathers candidate catalog parts for every category, then keeps the categories that match
        /// the chosen component type and binds the result, with a leading empty entry, to the
        /// duplicated-control lookup.
        /// </summary>
        private void RebindAllCatalogParts()
        {
            var endSealCatalogParts = ConnectionComponentProperties.ProjectComponentDataSource(ReferenceDataStore, Project, e_ComponentType.EndSeal).Select(ccp => ccp.CatalogPart);
            var spliceCatalogParts = ConnectionComponentProperties.ProjectComponentDataSource(ReferenceDataStore, Project, e_ComponentType.Splice).Select(ccp => ccp.CatalogPart);
            var teeCatalogParts = ConnectionComponentProperties.ProjectComponentDataSource(ReferenceDataStore, Project, e_ComponentType.Tee).Select(ccp => ccp.CatalogPart);
            var powerConnectionCatalogParts = ConnectionComponentProperties.ProjectComponentDataSource(ReferenceDataStore, Project, e_ComponentType.PowerConnection).Select(ccp => ccp.CatalogPart);

            var controllerCetalogParts = ConnectionComponentProperties
                .ProjectLocalControlDataSource(ReferenceDataStore, Project, ReferenceDataStore.DefaultSelectableCatalogParts, e_CatalogPartControlType.Electronic)
                .Select(ccp => ccp.CatalogPart);

            var digitalSensorControlCetalogParts = ConnectionComponentProperties
                .ProjectLocalControlDataSource(ReferenceDataStore, Project, ReferenceDataStore.DefaultSelectableCatalogParts, e_CatalogPartControlType.DigitalSenseControl)
                .Select(ccp => ccp.CatalogPart);

            var analogSensorCatalogParts = ConnectionComponentProperties.ProjectSensorDataSource(ReferenceDataStore, Project).Select(ccp => ccp.CatalogPart);

            var labelCatalogParts = new List<CatalogPart>
            {
                EnumAccessors.GetEntity(e_CatalogPart.LabelingKit, ReferenceDataStore)
            };

            var bandingCatalogParts = new List<CatalogPart>
            {
                EnumAccessors.GetEntity(e_CatalogPart.Banding, ReferenceDataStore)
            };

            var tapeCatalogParts = new List<CatalogPart>
            {
                EnumAccessors.GetEntity(e_CatalogPart.PipeConnectorCollar, ReferenceDataStore),
                EnumAccessors.GetEntity(e_CatalogPart.JunctionBox, ReferenceDataStore),
                EnumAccessors.GetEntity(e_CatalogPart.ValveBoxMetal, ReferenceDataStore),
                EnumAccessors.GetEntity(e_CatalogPart.CircuitLabeling, ReferenceDataStore),
                EnumAccessors.GetEntity(e_CatalogPart.ValveBoxPlastic, ReferenceDataStore),
                EnumAccessors.GetEntity(e_CatalogPart.AccessBoxPlastic, ReferenceDataStore),
            };

            var defaultCatalogParts = new List<CatalogPart>();

            // Switches on the lookup's displayed text (its DisplayMember is EnumValue), so each
            // case string must match that text exactly. Any other text, including the null text
            // shown when no type is chosen, falls to default and offers every category. For
            // example, "Controller" yields the electronic controllers followed by the digital
            // sense controls.
            switch (m_lueComponentType.Text)
            {
                case "EndSeal":
                    catalogPartDataSource = defaultCatalogParts.Concat(endSealCatalogParts);
                    break;
                case "Splice":
                    catalogPartDataSource = defaultCatalogParts.Concat(spliceCatalogParts);
                    break;
                case "Tee":
                    catalogPartDataSource = defaultCatalogParts.Concat(teeCatalogParts);
                    break;
                case "PowerConnection":
                    catalogPartDataSource = defaultCatalogParts.Concat(powerConnectionCatalogParts);
                    break;
                case "Controller":
                    catalogPartDataSource = defaultCatalogParts.Concat(controllerCetalogParts).Concat(digitalSensorControlCetalogParts);
                    break;
                case "Sensor":
                    catalogPartDataSource = defaultCatalogParts.Concat(analogSensorCatalogParts);
                    break;
                case "Tape":
                    catalogPartDataSource = defaultCatalogParts.Concat(tapeCatalogParts);
                    break;
                case "Label":
                    catalogPartDataSource = defaultCatalogParts.Concat(labelCatalogParts);
                    break;
                case "Banding":
                    catalogPartDataSource = defaultCatalogParts.Concat(bandingCatalogParts);
                    break;
                default:
                    // Concat keeps any repeats among the connection components, and the Union
                    // calls drop repeats once the later sources are added; the Distinct below
                    // removes whatever repeats are left.
                    catalogPartDataSource = defaultCatalogParts
                            .Concat(endSealCatalogParts)
                            .Concat(spliceCatalogParts)
                            .Concat(teeCatalogParts)
                            .Concat(powerConnectionCatalogParts)
                            .Union(controllerCetalogParts)
                            .Union(digitalSensorControlCetalogParts)
                            .Union(analogSensorCatalogParts)
                            .Union(labelCatalogParts)
                            .Union(tapeCatalogParts)
                            .Union(bandingCatalogParts);
                    break;
            }

            // Null entries from any source are dropped, then duplicates, and the rest is sorted by
            // CatalogPartID so the order does not depend on the category.
            var list = catalogPartDataSource
                .Where(c => c != null)
                .Distinct()
                .OrderBy(cp => cp.CatalogPartID)
                .ToList();

            // The leading null gives the lookup, which allows null input, an empty choice;
            // ClearComponentProperties sets ItemIndex 0, which lands on this entry.
            list.Insert(0, null);

            m_bindCatalogParts.DataSource = list;
        }

        /// <summary>
        /// Adds a placeholder part with a fresh Guid and the name "New Part", makes it the part in
        /// edit, and rebinds so the list shows and selects it. It has no component field yet, so
        /// UpdateValidation turns Next off until the required fields are filled in.
        /// </summary>
        private void m_sbAdd_Click(object sender, EventArgs e)
        {
            ToggleComponentProperties(true);

            var newSelectedPart = new SelectableCatalogPart
            {
                SelectableCatalogPartID = Guid.NewGuid(),
                SelectableCatalogPartDisplayName = "New Part",
                Project = Project
            };

            // Every property edit on this part then runs validation and a full Rebind.
            newSelectedPart.PropertyChanged += (s, args) => SelectableCatalogPart_PropertyChanged(s, args);

            Project.ProjectConfiguration.SelectableCatalogParts.Add(newSelectedPart);
            m_lbcCustomComponents.Enabled = true;
            SelectableCatalogPart = newSelectedPart;

            RebindAllSelectedCatalogs();
            UpdateValidation();
        }

        /// <summary>
        /// This gets called when we add a new selectable catalog part or when anything changes
        /// in the properties for a model
        /// </summary>
        private void SelectableCatalogPart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateValidation();
            // Rebinding after each edit refreshes the list's display text and refilters the
            // catalog lookup when the component type changes.
            Rebind();
        }

        private void UpdateNextButtonEnabledStatus()
        {
            // allValid is false while any part lacks a component field, a catalog number or a part
            // number. An empty collection makes Any false, so Next is allowed. The control's
            // Parent must be a BaseWizardPage for the AllowNext assignment to run.
            var allValid = Project.ProjectConfiguration.SelectableCatalogParts.Any(p => p.ComponentField == null || p.CatalogNumber.IsNullOrEmpty() || p.PartNumber.IsNullOrEmpty()) == false;
            (Parent as BaseWizardPage).AllowNext = allValid;
        }

        private void m_sbDelete_Click(object sender, EventArgs e)
        {
            // SelectedItem is whatever entry the list box currently shows as selected, and that
            // entry is removed from the project.
            var selectedPartList = m_lbcCustomComponents.SelectedItem as SelectableCatalogPart;

            Project.ProjectConfiguration.SelectableCatalogParts.Remove(selectedPartList);

            if (m_lbcCustomComponents.ItemCount == 0)
            {
                m_lbcCustomComponents.Enabled = false;
            }

            RebindAllSelectedCatalogs();

            // Once no parts remain, the editors are disabled, and ToggleComponentProperties(false)
            // also clears their text and resets the lookups.
            if (Project.ProjectConfiguration.SelectableCatalogParts.Count == 0)
            {
                ToggleComponentProperties(false);
            }

            UpdateValidation();
        }

        private void m_lueDuplicatedControl_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the project collection only; the list box and editors keep their old contents
        /// until the next rebind.
        /// </summary>
        public void Clear()
        {
            Project.ProjectConfiguration.SelectableCatalogParts.Clear();
        }

        private void m_sbImportControls_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The dialog opens in the user's default report save location with the template
                // file name filled in.
                openFileDialog.InitialDirectory = MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                openFileDialog.FileName = "DataImportTemplate.xlsx";
                openFileDialog.Filter = "Excel Files (*.xlsx)|*.xlsx";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The reader resolves component field types and catalog parts against the
                    // reference data while loading the workbook.
                    var reader = new DataImportTemplateSelectedCatalogParts(openFileDialog.FileName, ReferenceDataStore.ComponentFieldTypes, ReferenceDataStore.CatalogParts);
                    var result = reader.LoadCustomEntries();
                    if (!result.Successful)
                    {
                        // All failure messages are joined with line breaks into one dialog, and
                        // the project collection is left as it was.
                        MessageBox.Show(result.Exceptions.Select(s => s.Message).Aggregate((i, j) => i + "\n" + j), "Error Importing");
                        return;
                    }

                    // The import replaces every existing entry only when the reader reported no
                    // errors; the list, disabled while empty, is enabled for the imported entries.
                    Project.ProjectConfiguration.SelectableCatalogParts.Clear();
                    // Each imported part is linked to this project before it is added.
                    result.ImportedData.ForEach(data => { data.Project = Project; Project.ProjectConfiguration.SelectableCatalogParts.Add(data); });
                    m_lbcCustomComponents.Enabled = Project.ProjectConfiguration.SelectableCatalogParts.Count != 0;

                    // Rebind alone does not run UpdateValidation, so it is run here to refresh
                    // the Next button state after an import.
                    Rebind();
                    UpdateValidation();
                }
            }
        }

        private void m_lbcCustomComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, such as from an empty list, leaves the part in edit and the
            // editors as they are.
            var selectedPart = m_lbcCustomComponents.SelectedItem as SelectableCatalogPart;
            if (selectedPart != null)
            {
                SelectableCatalogPart = selectedPart;
                m_bindSelectedCatalogPart.DataSource = selectedPart;
                ToggleComponentProperties(true);
            }
        }

        /// <summary>
        /// Runs the entity validation first and then recomputes whether the wizard may move on.
        /// </summary>
        public void UpdateValidation()
        {
            ValidateAll();
            UpdateNextButtonEnabledStatus();
        }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the component type refilters the duplicated-control lookup to that type's
            // catalog parts.
            RebindAllCatalogParts();
        }

        private void m_txtDisplayName_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void m_sbExportControls_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog ofd = new SaveFileDialog())
            {
                ofd.InitialDirectory = MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                ofd.FileName = "DataImportTemplate.xlsx";
                ofd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                // Overwrite confirmation is handled below with the application's own message;
                // answering No there cancels the export.
                ofd.OverwritePrompt = false;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var filePath = ofd.FileName;

                    if (File.Exists(filePath) && MessageBox.Show(ExternalMessages.UI_Message_Template_File_Exists, ExternalMessages.UI_Information_Caption, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    var dataExporter = new DataImportTemplateSelectedCatalogParts(filePath, ReferenceDataStore.ComponentFieldTypes, ReferenceDataStore.CatalogParts);
                    var result = dataExporter.SaveCustomEntries(Project.ProjectConfiguration.SelectableCatalogParts.ToList());
                    if (!result.Successful)
                    {
                        // The full exception text goes to the log, while the user sees only a
                        // generic export-failed message.
                        Logging.LogError(string.Join("\n", result.Exceptions));
                        MessageBox.Show(ExternalMessages.UI_Message_Error_Export_Template, ExternalMessages.UI_Message_UnknownException_Caption);
                    }
                }
            }
        }

        private void ClearComponentProperties()
        {
            // ItemIndex 0 selects the first row: for the duplicated-control lookup that is the
            // null entry RebindAllCatalogParts inserts.
            m_lueComponentType.ItemIndex = 0;
            m_lueDuplicatedControl.ItemIndex = 0;
            m_txtDisplayName.Text = string.Empty;
            m_txtCatalogNumber.Text = string.Empty;
            m_txtPartNumber.Text = string.Empty;
            m_txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Enables or disables every editor in the edit group; disabling also clears them.
        /// </summary>
        private void ToggleComponentProperties(bool toggle)
        {
            m_lueComponentType.Enabled = toggle;
            m_lueDuplicatedControl.Enabled = toggle;
            m_txtDisplayName.Enabled = toggle;
            m_txtCatalogNumber.Enabled = toggle;
            m_txtPartNumber.Enabled = toggle;
            m_txtDescription.Enabled = toggle;

            if(toggle == false)
            {
                ClearComponentProperties();
            }
        }

        /// <summary>
        /// The control itself always stays enabled, and the edit group and buttons follow
        /// areEnabled. With areEnabled false the list box stays enabled; with true it is enabled
        /// only if at least one part exists.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            Enabled = true;
            m_gbEditControl.Enabled = areEnabled;

            // OfType over Controls sees only direct children; all four buttons are placed directly
            // on this control, so each one is covered.
            foreach (var button in Controls.OfType<SimpleButton>())
            {
                button.Enabled = areEnabled;
            }

            m_lbcCustomComponents.Enabled = !areEnabled || Project.ProjectConfiguration.SelectableCatalogParts.Count != 0;
        }

        [Browsable(false)]
        public Control Editor
        {
            // IValidatedEditor exposes the control itself as the editor.
            get { return this; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get => m_bIsAvailable;
            // Storing the value, updating the enabled state and then the children keeps the
            // buttons, edit group and list in step with the flag.
            set
            {
                m_bIsAvailable = value;
                this.UpdateEnabled();
                UpdateChildrenEnabled(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get => m_bIsControlAvailable;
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
            // Read from the current session: true when the logged-in user's name equals the
            // project owner's user name.
            get => ProjectContext.CurrentUser.Username == Project.ProjectOwner.User.Username;
            set
            {
                // Stores the value and reapplies the enabled state through UpdateEnabled.
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
    }
}
