/*
 * Edits a project's default tag-name formats through fifteen CustomTagComponentControl parts, one
 * per default tag field, plus a scrollable column of clickable template labels. Rebind gives every
 * part the current Project and selected variable and has it rebind, then builds the labels once.
 * Clicking a label inserts its text at the caret of the text box held in the static
 * SelectedTextControl, stores the result in that part's ProjectDefaultTagName and rebinds. The
 * buttons reset every format to fixed patterns or move formats to and from an Excel template
 * through DataImportTemplateTagDefinitions, and the availability setters switch the buttons and
 * the parts panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Properties;
using Galvinia.Client.Main.ProjectSetupControls;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;

namespace Galvinia.Client.Main.TagDefinitionComponentControl
{
    public partial class TagDefinitionComponentControl : DomainHeatTraceUserControl, IValidatedEditor
    {
        /// <summary>
        /// Backs IsControlAvailable and starts true, so the control counts as available until a
        /// caller sets it otherwise.
        /// </summary>
        private bool m_bIsControlAvailable = true;

        public TagDefinitionComponentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the text of the last clicked template label and is handed to every part on Rebind.
        /// </summary>
        public string SelectedTagVariable { get; set; }

        /// <summary>
        /// Yields the same fifteen parts that panel1 holds; a part added in the designer but not
        /// listed here is skipped by both Rebind and Clear.
        /// </summary>
        private IEnumerable<CustomTagComponentControl> m_PartControls
        {
            get
            {
                yield return m_partAmbientRTD;
                yield return m_partAmbientThermostat;
                yield return m_partIJBMarshallingBox;
                yield return m_partThermostat;
                yield return m_partCustomerDrawing;
                yield return m_partEndTermincationBox;
                yield return m_partCircuitSwitch;
                yield return m_partPowerCable;
                yield return m_partPowerJunction;
                yield return m_partRTDCable;
                yield return m_partRTD;
                yield return m_partSpliceJunction;
                yield return m_PartGalviniaDrawing;
                yield return m_partEHTCable;
                yield return m_partAmbientJB;
            }
        }

        /// <summary>
        /// Static, so every instance of this control shares one selected text box; this class only
        /// reads it.
        /// </summary>
        public static TextBox SelectedTextControl { get; set; }

        public void RebindComponent()
        {
            Rebind();
        }

        /// <summary>
        /// Project and SelectedTagVariable are assigned before part.RebindComponent so that each
        /// part binds against the current values.
        /// </summary>
        protected override void Rebind()
        {
            foreach (var part in m_PartControls)
            {
                part.Project = Project;
                part.SelectedTagVariable = SelectedTagVariable;
                part.RebindComponent();
                // A tag name the part added to a new project takes its field, which the export writes by name.
                if (part.ProjectDefaultTagName != null && part.ProjectDefaultTagName.DefaultTagField == null)
                    part.ProjectDefaultTagName.DefaultTagField = ReferenceDataStore.DefaultTagFields.FirstOrDefault(f => f.ID == part.ProjectDefaultTagName.DefaultTagFieldID);
            }
            // Runs after the parts are rebound, but it adds labels only on the first call.
            AddTags();
        }

        public void Clear()
        {
            foreach (var part in m_PartControls)
            {
                part.Clear();
            }
        }

        /// <summary>
        /// Null until a caller sets it; Rebind, import, export and IsOwnerActive all read through
        /// it.
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        /// Returns at once if any TagTemplateLabel already sits in m_xtDefaultComponents, so the
        /// labels are built once per control and never duplicated by later Rebind calls.
        /// </summary>
        private void AddTags()
        {
            TagTemplateLabel newLabel = null;
            e_TagLayer layer;
            int order = 0;
            if (m_xtDefaultComponents.Controls.OfType<TagTemplateLabel>().Any())
            {
                return;
            }
            foreach (var label in ReferenceDataStore.TagTemplateLabels)
            {
                // Uses DisplayOrdinal when present, else LabelNumber; an order of 3 puts the label
                // at y = (3 - 1) * 20 = 40.
                order = label.DisplayOrdinal ?? label.LabelNumber;
                // Parses the layer number as a decimal string; Enum.Parse accepts a numeric string
                // and yields that value even when no named member matches it.
                layer = (e_TagLayer)Enum.Parse(typeof(e_TagLayer), label.TagLayer.LayerNumber.ToString());
                newLabel = new TagTemplateLabel(label.LabelText, order, label_LinkClicked, layer);
                m_xtDefaultComponents.Controls.Add(newLabel);
            }
        }

        /// <summary>
        /// Does nothing when no text box is selected; the owning part is taken as the text box's
        /// grandparent, cast to CustomTagComponentControl.
        /// </summary>
        private void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var label = sender as TagTemplateLabel;
            if (SelectedTextControl != null)
            {
                var parent = SelectedTextControl.Parent.Parent as CustomTagComponentControl;
                SelectedTagVariable = label.Text;
                // Compares the enum values, so a label whose layer is higher than the part's layer
                // is refused with a message and the format is left unchanged.
                if (parent.Layer < label.Layer)
                {
                    MessageBox.Show(ExternalMessages.UI_Message_CannotAddTemplateToTag_Text, ExternalMessages.UI_Message_CannotAddTemplateToTag_Caption);
                    return;
                }
                
                // The insert uses the caret position before it moves; with the caret at 4 and the
                // variable "[Prefix]" (8 characters), the caret ends at 12, just after the
                // inserted text.
                int selectionStart = SelectedTextControl.SelectionStart;
                selectionStart += SelectedTagVariable.Count();
                // The new text is written to the part's ProjectDefaultTagName rather than to the
                // box itself, and the Rebind below refreshes the parts from that model.
                parent.ProjectDefaultTagName.DefaultTagFormat = SelectedTextControl.Text.Insert(SelectedTextControl.SelectionStart, SelectedTagVariable);
                SelectedTextControl.SelectionStart = selectionStart;
                Rebind();
            }
        }

        /// <summary>
        /// Overwrites every part's format with a fixed pattern: the two drawing parts include a
        /// sheet number, the EHT cable adds a segment, and the rest share one pattern. Each part's
        /// ProjectDefaultTagName is dereferenced, so all parts must already be bound.
        /// </summary>
        private void defaultsButton_Click(object sender, EventArgs e)
        {
	        m_PartGalviniaDrawing.ProjectDefaultTagName.DefaultTagFormat = "[Project #]-[Circuit Reference]-[Serial - 2 digits]-[Sheet #]";
	        m_partCustomerDrawing.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 2 digits]-[Sheet #]";
            m_partPowerJunction.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
            m_partSpliceJunction.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partEndTermincationBox.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partRTD.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partPowerCable.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partRTDCable.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partEHTCable.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Segment #2]-[Serial - 1 digit]";
	        m_partThermostat.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partCircuitSwitch.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
	        m_partIJBMarshallingBox.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
            m_partAmbientThermostat.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
            m_partAmbientRTD.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
            m_partAmbientJB.ProjectDefaultTagName.DefaultTagFormat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
            Rebind();
        }

        private void m_btnImport_Click(object sender, EventArgs e)
        {
            // Opens in the user's report save location with a suggested template name and an .xlsx
            // filter.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory =
                    MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                dialog.FileName = "DataImportTemplate.xlsx";
                dialog.Filter = "Excel Files (*.xlsx)|*.xlsx";
                
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    var importer = new ProjectSetupControls.DataImportTemplateTagDefinitions(dialog.FileName, ReferenceDataStore.DefaultTagFields);
                    var importResult = importer.LoadCustomEntries();
                    // On failure every exception message is joined with newlines into one box, and
                    // the project's formats stay untouched.
                    if(!importResult.Successful)
                    {
                        MessageBox.Show(importResult.Exceptions.Select(s => s.Message).Aggregate((i, j) => i + "\n" + j), "Error Importing");
                        return;
                    }

                    // A format with no matching DefaultTagFieldID in the imported data is set to null.
                    Project.ProjectConfiguration.ProjectDefaultTagNames.ForEach(
                        pdtn => pdtn.DefaultTagFormat = importResult.ImportedData.FirstOrDefault(id => id.DefaultTagFieldID == pdtn.DefaultTagFieldID)?.DefaultTagFormat
                        );
                    // Rebinds so that the parts show the imported formats.
                    Rebind();
                }
            }
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.InitialDirectory =
                    MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                dialog.FileName = "DataImportTemplate.xlsx";
                dialog.Filter = "Excel Files (*.xlsx)|*.xlsx";

                // The dialog's own overwrite prompt is turned off because the code asks its own
                // Yes/No question below when the file already exists.
                dialog.OverwritePrompt = false;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string FilePath = dialog.FileName;

                    if (File.Exists(FilePath))
                    {
                        if (MessageBox.Show(ExternalMessages.UI_Message_Template_File_Exists, ExternalMessages.UI_Information_Caption,
                            MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }

                    }
                    // Writes every current ProjectDefaultTagName of the project to the chosen
                    // file.
                    var importer = new ProjectSetupControls.DataImportTemplateTagDefinitions(FilePath, ReferenceDataStore.DefaultTagFields);
                    DataImporterResult<ProjectDefaultTagName> exportResult = importer.SaveCustomEntries(Project.ProjectConfiguration.ProjectDefaultTagNames.ToList());

                    // On failure the exceptions are joined into the log and the user sees only a
                    // generic message; success shows nothing.
                    if (!exportResult.Successful)
                    {
                        Logging.LogError(String.Join("\n", exportResult.Exceptions));
                        MessageBox.Show(ExternalMessages.UI_Message_Error_Export_Template, ExternalMessages.UI_Message_UnknownException_Caption);
                    }
                }
            }
        }

        /// <summary>
        /// Only the direct child buttons (defaults, import, export) and panel1 follow the flag;
        /// label1 and the template-label list are left as they are.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            //This always needs to be enabled
            this.Enabled = true;

            foreach (var b in Controls.OfType<Button>())
            {
                b.Enabled = areEnabled;
            }

            panel1.Enabled = areEnabled;
        }

        /// <summary>
        /// Satisfies IValidatedEditor by returning the control itself.
        /// </summary>
        [Browsable(false)]
        public Control Editor
        {
            get { return this; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }

        /// <summary>
        /// UpdateEnabled runs first, then UpdateChildrenEnabled forces this.Enabled back to true,
        /// so only the buttons and the parts panel end up following the value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Unlike IsAvailable, this setter leaves the child buttons and the panel unchanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive 
        { 
            // Computed on each read from whether the project owner's username equals the current
            // user's, so it needs Project set; the value stored by the setter is not what the
            // getter returns.
            get
            {
                return Project.ProjectOwner.User.Username == ProjectContext.CurrentUser.Username;
            }
            set 
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            } 
        }

        private bool m_bIsAvailable;
        private bool m_bIsOwnerActive;
    }

    /// <summary>
    /// An auto-sized link label that carries a tag layer, which label_LinkClicked checks against
    /// the target part's layer.
    /// </summary>
    class TagTemplateLabel : LinkLabel
    {
        public int Order
        {
            set
            {
                // Write-only: stacks labels 20 pixels apart from the top, so order 1 sits at y 0
                // and order 2 at y 20.
                this.Location = new System.Drawing.Point(0, (value - 1) * 20);
            }
        }

        public e_TagLayer Layer { get; set; }

        public TagTemplateLabel()
        {
            this.AutoSize = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor for AutoSize, then sets the text, position,
        /// click handler and layer.
        /// </summary>
        public TagTemplateLabel(string text, int order, LinkLabelLinkClickedEventHandler callback, e_TagLayer layer)
            : this()
        {
            this.Text = text;
            this.Order = order;
            this.LinkClicked += new LinkLabelLinkClickedEventHandler(callback);
            this.Layer = layer;
        }

        public delegate void OnClickCallback();
    }
}
