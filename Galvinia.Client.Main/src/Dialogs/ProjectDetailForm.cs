/*
 * Shows the current project's details in a fixed dialog that will not close while any validated
 * editor reports invalid data. The constructor binds the context's project and data stores and
 * installs the DevExpress error provider. OnLoad then gives each editor its validator. On closing,
 * ValidateAll asks every editor to check its data against this form, and the result decides
 * whether the close is cancelled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class ProjectDetailForm : CompuTraceForm, IValidatingControl
    {
        private Project _project;

        public ProjectDetailForm(IProjectContext projectContext) : base(projectContext, false)
        {
            InitializeComponent();
            m_bindProject.DataSource = projectContext.ProjectDataStore.Project;
            _project = projectContext.ProjectDataStore.Project;
            ReferenceDataStore = projectContext.ReferenceDataStore;
            ProjectDataStore = projectContext.ProjectDataStore;
            // ErrorProvider must be set here, because IsValid dereferences it and would fail if it
            // were still null.
            ErrorProvider = m_dxErrorProvider;

            // The button only requests a close, so OnFormClosing still runs validation; as both
            // Accept and Cancel button it also handles Enter and Escape.
            m_ctlProjectDetail.CloseButton.Click += (a, b) => Close();
            AcceptButton = m_ctlProjectDetail.CloseButton;
            CancelButton = m_ctlProjectDetail.CloseButton;
        }

        public IReferenceDataStore ReferenceDataStore { get; set; }

        public IProjectDataStore ProjectDataStore { get; set; }

        #region IValidatingControl Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsValid
        {
            // Reports the errors the provider currently holds, not a fresh check, so call
            // ValidateAll first to get an up-to-date answer.
            get { return !ErrorProvider.HasErrors; }
        }

        [Description("Error provider used by this container.")]
        [Category("Validation")]
        [NotifyParentProperty(true)]
        public DXErrorProvider ErrorProvider { get; set; }

        public virtual bool ValidateAll()
        {
            var bIsValid = true;

            // Uses &= instead of a short-circuit, so every editor validates and shows its error
            // even after an earlier one fails; with three editors and only the second invalid, all
            // three are checked and false is returned.
            m_ctlProjectDetail.Controls.GetChildrenOfType<IValidatedEditor>().ForEach(editor => { bIsValid &= editor.ValidateData(this); });

            return bIsValid;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Assign validators to all 'IValidatedEditor' controls located on the form.
            foreach (var panel in Controls.GetChildrenOfType<IValidatedEditor>())
            {
                panel.AssignValidator();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                // Validation runs even when the Task Manager closes the form, but its result is
                // then ignored so that close cannot be blocked.
                var bIsValid = ValidateAll();

                if (e.CloseReason != CloseReason.TaskManagerClosing)
                {
                    e.Cancel = !bIsValid;
                }
            }
            finally
            {
                // The finally block makes sure the base handler, which raises FormClosing, still
                // runs if validation throws.
                base.OnFormClosing(e);
            }
        }
    }
}
