/*
 * Hosts a group of part selection controls, one per component category, and keeps them in step
 * with the pane's Project and with the series/parallel radio choice. Rebind pushes both values
 * into the part controls and asks them to rebind, and it runs on demand, when the parallel radio
 * button changes and after an import. The import and export buttons move the project's
 * AvailableComponents list to and from an .xlsx template through
 * DataImportTemplateAvailableCatalogParts. The IValidatedEditor members pass availability down to
 * the buttons, the warning box and any nested editors. Project must be set before Rebind, export
 * or import runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;

using Galvinia.Common.BizLib.EntityValidation;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Client.Main.ProjectSetupControls;
using Galvinia.Common.Resources;
using Galvinia.Common.Base.Metadata;
using System.IO;
using Galvinia.Common.Base;


namespace Galvinia.Client.Main.AvailableComponentSelectionControls
{
    public partial class AvailableComponentPane : DomainHeatTraceUserControl, IValidatedEditor
    {
        private bool m_bIsAvailable;
        private bool m_bIsOwnerActive;
        private bool m_bIsControlAvailable = true;
        public AvailableComponentPane()
        {
            this.InitializeComponent();
            this.m_tbAvailablePartWarning.Text = ExternalMessages.UI_Message_AvailableCatalogPartsWarning;
        }

        /// <summary>
        /// Lazy sequence that Rebind walks in this order; it yields m_partBanding at two positions,
        /// so that control is visited twice per pass.
        /// </summary>
        private IEnumerable<AvailableComponentSelectionControl> m_PartControls
        {
            get
            {
                yield return this.m_partPowerConnection;
                yield return this.m_partSplice;
                yield return this.m_partTee;
                yield return this.m_partEndSeal;
                yield return this.m_partBanding;
                yield return this.m_partController;
                yield return this.m_partSensor;
                yield return this.m_partTape;
                yield return this.m_partBanding;
                yield return this.m_partLabel;
            }
        }

        public Project Project { get; set; }

        public void RebindComponent()
        {
            this.Rebind();
        }

        /// <summary>
        /// Project and IsParallel are assigned before RebindComponent so that each child rebinds
        /// against the current project and mode rather than the previous one.
        /// </summary>
        protected override void Rebind()
        {
            foreach (AvailableComponentSelectionControl partControl in this.m_PartControls)
            {
                partControl.Project = this.Project;
                partControl.IsParallel = rbParallel.Checked;
                partControl.RebindComponent();
            }
            
        }

        /// <summary>
        /// Only looks at direct children of the pane, so controls placed inside panel1 are not
        /// reached by this loop.
        /// </summary>
        public void Close()
        {
            foreach (AvailableComponentSelectionControl control in this.Controls.OfType<AvailableComponentSelectionControl>())
            {
                control.Deregister();
            }
        }

        #region Import/Export
        /// <summary>
        /// Writes the project's current AvailableComponents to an .xlsx template chosen by the
        /// user, starting in the user's default report folder.
        /// </summary>
        private void m_btnExportXLS_Click(object sender, EventArgs e)
        {
            using (var propFolderBrowser = new SaveFileDialog())
            {
                propFolderBrowser.InitialDirectory = ((IMetadataItems)MetadataItemsFactory.GetMetadataEditor()).GetUserInformation().ReportFileDefaultSaveLocation;
                propFolderBrowser.FileName = "DataImportTemplate.xlsx";
                propFolderBrowser.Filter = "Excel Files (*.xlsx)|*.xlsx";
                // The dialog's own overwrite prompt is off because the Yes/No message below asks
                // instead; answering No ends the export without writing.
                propFolderBrowser.OverwritePrompt = false;
                if (propFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    string fileFullName = propFolderBrowser.FileName;
                    if (File.Exists(fileFullName))
                    {
                        if (MessageBox.Show(ExternalMessages.UI_Message_Template_File_Exists, ExternalMessages.UI_Information_Caption, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Export is given only the project's own selectable catalog parts, while
                    // import also adds the default parts.
                    var dataImporter = new DataImportTemplateAvailableCatalogParts(fileFullName, ReferenceDataStore.ComponentFieldTypes, Project.ProjectConfiguration.SelectableCatalogParts);
                    var customEntrySaveResult = dataImporter.SaveCustomEntries(Project.ProjectConfiguration.AvailableComponents.ToList());
                    // On failure the exceptions are logged, joined by newlines, and the user sees
                    // only a generic error message.
                    if (!customEntrySaveResult.Successful)
                    {
                        Logging.LogError(string.Join("\n", customEntrySaveResult.Exceptions));
                        MessageBox.Show(ExternalMessages.UI_Message_Error_Export_Template, ExternalMessages.UI_Message_UnknownException_Caption);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the project's AvailableComponents with the rows read from a user-chosen .xlsx
        /// template, then rebinds the part controls.
        /// </summary>
        private void m_btnImportXLS_Click(object sender, EventArgs e)
        {
            using (var propFolderBrowser = new OpenFileDialog())
            {
                propFolderBrowser.InitialDirectory = ((IMetadataItems)MetadataItemsFactory.GetMetadataEditor()).GetUserInformation().ReportFileDefaultSaveLocation;
                propFolderBrowser.FileName = "DataImportTemplate.xlsx";
                propFolderBrowser.Filter = "Excel Files (*.xlsx)|*.xlsx";
                if (propFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    string filename = propFolderBrowser.FileName;

                    // Defaults are added before project parts, so the importer can match template
                    // rows against both lists.
                    var selectableParts = new List<SelectableCatalogPart>();

                    selectableParts.AddRange(ReferenceDataStore.DefaultSelectableCatalogParts);
                    selectableParts.AddRange(Project.ProjectConfiguration.SelectableCatalogParts);

                    var dataImporter = new DataImportTemplateAvailableCatalogParts(filename, ReferenceDataStore.ComponentFieldTypes, selectableParts);
                    var importDataResult = dataImporter.LoadCustomEntries();
                    // On a failed load the exception messages are joined one per line into a
                    // single box and the method returns before the existing list is cleared, so a
                    // bad file leaves the project unchanged.
                    if (!importDataResult.Successful)
                    {
                        MessageBox.Show(importDataResult.Exceptions.Select(s => s.Message).Aggregate((i, j) => { return i + "\n" + j; }), "Error Importing");
                        return;
                    }

                    // Clear then add swaps the whole list rather than merging, so entries missing
                    // from the file are dropped.
                    Project.ProjectConfiguration.AvailableComponents.Clear();
                    importDataResult.ImportedData.ForEach(data => Project.ProjectConfiguration.AvailableComponents.Add(data));

                    Rebind();
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// rbParallel and rbSeries share rgPanel, so choosing either one changes rbParallel's
        /// Checked state and triggers this rebind with the new IsParallel value.
        /// </summary>
        private void rbParallel_CheckedChanged(object sender, EventArgs e)
        {
            Rebind();
        }
        #endregion

        #region IValidatedEditor Members

        /// <summary>
        /// Sets the pane itself enabled and applies areEnabled to the pane's direct buttons, the
        /// warning text box and every nested IValidatedEditor found by GetChildrenOfType.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            Enabled = true;
            this.Controls.OfType<Button>().ForEach(btn => btn.Enabled = areEnabled);            
            this.m_tbAvailablePartWarning.Enabled = areEnabled;

            this.Controls.GetChildrenOfType<IValidatedEditor>().ToList().ForEach(c => c.IsAvailable = areEnabled);
        }

        [Browsable(false)]
        public Control Editor
        {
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
            get
            {
                return this.m_bIsAvailable;
            }
            // The value is stored first, then UpdateEnabled runs, then it is passed down to the
            // children.
            set
            {
                this.m_bIsAvailable = value;
                this.UpdateEnabled();
                this.UpdateChildrenEnabled(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get
            {
                return this.m_bIsControlAvailable;
            }
            set
            {
                this.m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            // Computed from whether the project owner's username matches the current user's, so it
            // needs Project, its owner and ProjectContext.CurrentUser to be set; the value given
            // to the setter is not returned here.
            get
            {
                return this.Project.ProjectOwner.User.Username == ProjectContext.CurrentUser.Username;
            }
            set
            {
                this.m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
        #endregion
    }
}
