/*
 * Shows one tag component as a label and a text box, and keeps the text box and the bound
 * ProjectDefaultTagName's DefaultTagFormat in step in both directions. Set DefaultTagField and
 * Project first, then call RebindComponent, which finds or creates the tag name, subscribes to its
 * changes and fills the box. User edits flow back through TextChanged. The m_bBinding flag stops
 * the code's own writes to the box from being sent back to the model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.TagDefinitionComponentControl
{
    /// <summary>
    /// One component's row on the tag definition page: its name and the text box holding the
    /// project's tag format for that component (the ProjectDefaultTagName of DefaultTagField).
    /// The text box sits in a panel, so its grandparent is this control, as TagDefinitionComponentControl expects.
    /// </summary>
    public class CustomTagComponentControl : UserControl
    {
        private readonly Label m_lblComponent = new Label();
        private readonly System.Windows.Forms.Panel m_pnlFormat = new System.Windows.Forms.Panel();
        private readonly TextBox m_txtFormat = new TextBox();
        /// <summary>
        /// True only while code writes into the text box. It makes TextChanged skip the model and
        /// makes ShowFormat return early.
        /// </summary>
        private bool m_bBinding;

        public CustomTagComponentControl()
        {
            m_lblComponent.Dock = DockStyle.Left;
            m_lblComponent.Width = 280;
            m_lblComponent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_txtFormat.Dock = DockStyle.Fill;
            m_pnlFormat.Dock = DockStyle.Fill;
            m_pnlFormat.Controls.Add(m_txtFormat);
            // Docking works in reverse z-order, so the label added last is docked first and takes
            // its 280 pixels on the left. The panel then fills what is left.
            Controls.Add(m_pnlFormat);
            Controls.Add(m_lblComponent);
            Height = 24;

            // Writes to a static on TagDefinitionComponentControl, so every row shares it and the
            // most recently entered box is the one stored.
            m_txtFormat.Enter += (s, e) => TagDefinitionComponentControl.SelectedTextControl = m_txtFormat;
            m_txtFormat.TextChanged += m_txtFormat_TextChanged;
        }

        public e_DefaultTagField DefaultTagField { get; set; }

        public e_TagLayer Layer { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DXErrorProvider ErrorProvider { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Project Project { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectDefaultTagName ProjectDefaultTagName { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedTagVariable { get; set; }

        public string TextBoxText
        {
            get { return m_txtFormat.Text; }
            set { m_txtFormat.Text = value; }
        }

        /// <summary>
        /// Takes this component's tag name from the project, adding an empty one to a project that has none yet
        /// (a new project), and shows its format.
        /// </summary>
        public void RebindComponent()
        {
            m_lblComponent.Text = DefaultTagField.GetLocalizedDescription();
            // Unhooks the previous tag name before replacing it, so an old object stops pushing
            // its format into this row.
            if (ProjectDefaultTagName != null) ProjectDefaultTagName.PropertyChanged -= ShowFormat;
            // Matches the enum's integer value against DefaultTagFieldID. If more than one entry
            // matches, the first one is used.
            ProjectDefaultTagName = Project == null
                ? null
                : Project.ProjectConfiguration.ProjectDefaultTagNames.FirstOrDefault(pdtn => pdtn.DefaultTagFieldID == (int)DefaultTagField);
            if (Project != null && ProjectDefaultTagName == null)
            {
                // Starts with an empty format, so a new project's box shows blank rather than
                // null.
                ProjectDefaultTagName = new ProjectDefaultTagName { ProjectDefaultTagNameID = Guid.NewGuid(), ProjectID = Project.ProjectID, DefaultTagFieldID = (int)DefaultTagField, DefaultTagFormat = string.Empty };
                Project.ProjectConfiguration.ProjectDefaultTagNames.Add(ProjectDefaultTagName);
            }
            // A format set from elsewhere (the Defaults button) shows at once.
            if (ProjectDefaultTagName != null) ProjectDefaultTagName.PropertyChanged += ShowFormat;
            // The null sender and args are unused, so this simply copies the current format, or
            // empty when nothing is bound.
            ShowFormat(null, null);
        }

        private void ShowFormat(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (m_bBinding) return;
            m_bBinding = true;
            try
            {
                TextBoxText = ProjectDefaultTagName == null ? string.Empty : ProjectDefaultTagName.DefaultTagFormat;
            }
            finally
            {
                m_bBinding = false;
            }
        }

        public void Clear()
        {
            // With the link dropped and the flag set, emptying the box leaves the model unchanged.
            ProjectDefaultTagName = null;
            m_bBinding = true;
            try
            {
                TextBoxText = string.Empty;
            }
            finally
            {
                m_bBinding = false;
            }
        }

        private void m_txtFormat_TextChanged(object sender, EventArgs e)
        {
            // Only user edits reach the model. Writes made by ShowFormat and Clear are skipped,
            // and nothing is written while no tag name is bound.
            if (!m_bBinding && ProjectDefaultTagName != null)
            {
                ProjectDefaultTagName.DefaultTagFormat = m_txtFormat.Text;
            }
        }
    }
}
