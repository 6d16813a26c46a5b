/*
 * A generic base user control that ties a control to its parent CompuTraceForm: the project
 * context, the data stores and the error provider are all looked up through ParentForm instead of
 * being stored. OnLoad subscribes to the parent form's Load event, to the context's
 * ProjectDataRefreshed event and, on a MainDesignForm, to ActiveDataValidated. When the form
 * loads, the control takes an error provider from the nearest ancestor that has one and pushes it
 * down to its child validating controls and editors. A data refresh calls Rebind, which derived
 * classes must override, because the base version throws. Validation runs through tab controls
 * when there are any, and otherwise through the IValidatedEditor children.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Client.Main.CustomControls
{
    public class CompuTraceDomainUserControl<TContext> : DevExpress.XtraEditors.XtraUserControl, IValidatingControl where TContext : IProjectContext
    {
        #region Properties

        /// <summary>
        /// True when there is no error provider, or when the provider reports no errors.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsValid
        {
            [DebuggerStepThrough]
            get { return ErrorProvider == null || !ErrorProvider.HasErrors; }
        }

        [Browsable(false)]
        public IReferenceDataStore ReferenceDataStore
        {
            // Prefers a CompuTraceForm parent, then any parent that is an IValidatingControl, and
            // returns null otherwise, for instance before the control is placed on a form.
            get
            {
                var form = ParentForm as CompuTraceForm;
                return form != null ? form.ReferenceDataStore
                    : ((ParentForm is IValidatingControl) ? ((IValidatingControl)ParentForm).ReferenceDataStore : null);
            }
        }

        [Browsable(false)]
        public IProjectDataStore ProjectDataStore
        {
            [DebuggerStepThrough]
            get
            {
                var form = ParentForm as CompuTraceForm;
                return form != null ? form.ProjectDataStore
                    : ((ParentForm is IValidatingControl) ? ((IValidatingControl) ParentForm).ProjectDataStore : null);
            }
        }

        [Category("Validation")]
        [Description("Error provider used by this container.")]
        [NotifyParentProperty(true)]
        public DXErrorProvider ErrorProvider { get; set; }

        [Browsable(false)]
        protected TContext ModelContext
        {
            // A cast of ProjectContext, so it is available only under a CompuTraceForm parent,
            // like ProjectContext.
            [DebuggerStepThrough]
            get { return (TContext)ProjectContext; }
        }

        [Browsable(false)]
        protected IProjectContext ProjectContext
        {
            [DebuggerStepThrough]
            get
            {
                // Only a CompuTraceForm parent supplies a context; any other parent gives null.
                var form = ParentForm as CompuTraceForm;
                return form != null ? form.DomainProjectContext : null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses &amp;= rather than &amp;&amp; so that every tab control or editor is validated even
        /// after one fails; for example, with two tab controls where the first fails, the second
        /// still runs ValidatePages and the result is false. Editors are checked only when no tab
        /// controls exist, and the control's own IsValid is combined with the result at the end.
        /// </summary>
        public virtual bool ValidateAll()
        {
            bool bIsValid = true;
            // Check tab controls
            var tabControls = Controls.GetChildrenOfType<CompuTraceTabControl>();
            tabControls.ForEach(tc => { bIsValid &= tc.ValidatePages(); });
            if (tabControls.Count() == 0)
            {
                // Check editor controls.
                var editors = Controls.GetChildrenOfType<IValidatedEditor>();
                editors.ForEach(vc => { bIsValid &= vc.ValidateData(); });
            }
            return bIsValid && IsValid;
        }

        public virtual void SetupByAgentType(Galvinia.Collaboration.Client.e_AgentType agentType)
        { }

        /// <summary>
        /// All subscriptions are made only under a CompuTraceForm parent and before base.OnLoad
        /// raises this control's Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var form = ParentForm as CompuTraceForm;
            if (form != null)
            {
                form.Load += OnParentForm_Load;
                if (ProjectContext != null)
                {
                    ProjectContext.ProjectDataRefreshed += ProjectContext_ProjectDataRefreshed;
                }

                var mainForm = form as MainDesignForm;
                if (mainForm != null)
                    mainForm.ActiveDataValidated += OnParentForm_ActiveDataValidated;
            }
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the refresh handler so that a later data refresh cannot call Rebind on a
            // disposed control.
            if (ProjectContext != null)
            {
                ProjectContext.ProjectDataRefreshed -= ProjectContext_ProjectDataRefreshed;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Allows the refresh handler to be detached before disposal; removing a handler that is
        /// not attached does nothing, so the later call in Dispose is harmless.
        /// </summary>
        public void Deregister()
        {
            if (ProjectContext != null)
            {
                ProjectContext.ProjectDataRefreshed -= ProjectContext_ProjectDataRefreshed;
            }
        }

        /// <summary>
        /// Providers are only filled in where they are missing: this control adopts the first
        /// ancestor's provider, and the children keep any provider they already have. Tab controls
        /// then take their availability from this control's Enabled state.
        /// </summary>
        protected virtual void ParentForm_Load(object sender, EventArgs e)
        {
            if (ErrorProvider == null)
            {
                var ctrl = this.GetAncestors()
                    .OfType<IValidatingControl>()
                    .FirstOrDefault(c => c.ErrorProvider != null);
                if (ctrl != null) ErrorProvider = ctrl.ErrorProvider;
            }
            if (ErrorProvider != null)
            {
                BindErrorProviderValidation(ErrorProvider);
            }
            foreach (CompuTraceTabControl tabCtrl in Controls.GetChildrenOfType<CompuTraceTabControl>().ToList())
            {
                tabCtrl.SetIsAvailable(Enabled);
            }
        }

        /// <summary>
        /// Called whenever project data is refreshed, so a derived class that skips overriding it
        /// throws at that point.
        /// </summary>
        protected virtual void Rebind()
        {
            throw new NotImplementedException("Member 'Rebind()' must be overridden in derived class.");
        }

        protected virtual void ProjectContext_ProjectDataRefreshed(object sender, EventArgs e)
        {
            Rebind();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Logs and then rethrows with throw; so the original stack trace is kept.
        /// </summary>
        private void OnParentForm_Load(object sender, EventArgs e)
        {
            try
            {
                ParentForm_Load(sender, e);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
        }

        private void OnParentForm_ActiveDataValidated(object sender, ActiveDataValidatedEventArgs e)
        {
            try
            {
                ParentForm_ActiveDataValidated(sender, e);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
        }

        protected virtual void ParentForm_ActiveDataValidated(object sender, ActiveDataValidatedEventArgs e)
        {
            // Nothing here, can be overridden by higher levels.
        }
        
        #endregion

        #region Helpers

        /// <summary>
        /// Only children whose ErrorProvider or Validator is null are changed, so settings made
        /// earlier or by the designer are left as they are.
        /// </summary>
        private void BindErrorProviderValidation(DXErrorProvider errorProvider)
        {
            var validatingControls = Controls.GetChildrenOfType<IValidatingControl>();
            foreach (IValidatingControl validatingControl in validatingControls)
            {
                if (validatingControl.ErrorProvider == null)
                {
                    validatingControl.ErrorProvider = errorProvider;
                }
            }
            var validatedEditors = Controls.GetChildrenOfType<IValidatedEditor>();
            foreach (IValidatedEditor validatedEditor in validatedEditors)
            {
                if (validatedEditor.Validator == null)
                    validatedEditor.AssignValidator();
            }
        }

        #endregion
    }
}
