/*
 * Shows an about dialog whose memo and rich-text disclaimer are bound to AboutText and
 * DisclaimerRtfText objects, which the project-context constructor supplies; the Close button
 * closes the form.
 */
using DevExpress.XtraEditors;

using Galvinia.Client.Model;
using Galvinia.Client.Model.DisplayEntities;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class AboutForm : CompuTraceForm
    {
        public AboutForm()
        {
            this.InitializeComponent();
        }

        public AboutForm(IProjectContext projectContext)
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates the binding sources and sets
            // them to the bare types.
            this.m_bindAboutText.DataSource = new AboutText(projectContext);
            this.m_bindDisclaimerRtfText.DataSource = new DisclaimerRtfText();
        }

        private void m_btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void AboutForm_Load(object sender, System.EventArgs e)
        {
        }
    }
}
