/*
 * A generic base for user controls on CompuTrace forms that reaches its data stores and project
 * context through the parent form. OnLoad subscribes to the parent form's Load event and to the
 * project context's ProjectDataRefreshed event, which calls Rebind. On a MainDesignForm it also
 * subscribes to ActiveDataValidated. When the parent form loads, a missing error provider is taken
 * from an ancestor validating control. That provider is then given to child validating controls
 * that lack one, and validators are assigned to child editors without one. Validity is read from
 * the error provider.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Base class for usercontrols used on CompuTrace Forms.
    /// Requires a form-level DXErrorProvider definition in order to function properly.
    /// </summary>
    public class CompuTraceUserControl<TContext> : XtraUserControl, IValidatingControl
        where TContext : IProjectContext
    {
        /// <summary>
        /// Checks control and all nested controls and custom editors for validity.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsValid
        {
            [DebuggerStepThrough]
            get
            {
                // With no error provider the control reports valid; otherwise it is valid only
                // when the provider has no errors.
                return ErrorProvider == null
                    ? true
                    : !ErrorProvider.HasErrors;
            }
        }

        public IReferenceDataStore ReferenceDataStore
        {
            get 
            {
                // A CompuTraceForm parent supplies the store. Failing that, a parent form that is
                // an IValidatingControl does; otherwise the result is null.
                var parentForm = ParentForm as CompuTraceForm;
                if (parentForm != null)
                    return parentForm.ReferenceDataStore;

                var parentControl = ParentForm as IValidatingControl;
                return parentControl == null ? null : parentControl.ReferenceDataStore;
            }
        }

        public IProjectDataStore ProjectDataStore
        {
            get
            {
                // Resolved the same way as ReferenceDataStore.
                var parentForm = ParentForm as CompuTraceForm;
                if (parentForm != null)
                    return parentForm.ProjectDataStore;

                var parentControl = ParentForm as IValidatingControl;
                return parentControl == null ? null : parentControl.ProjectDataStore;
            }
        }

        /// <summary>
        /// Gets or sets the parent's <see cref="DXErrorProvider"/> reference.
        /// </summary>
        [Category("Validation")]
        [Description("Error provider used by this container.")]
        [NotifyParentProperty(true)]
        public DXErrorProvider ErrorProvider { get; set; }

        #region Model

        /// <summary>
        /// Gets the container's model context.
        /// </summary>
        [Browsable(false)]
        protected TContext ModelContext
        {
            // Casts ProjectContext, which is null when the parent form is not a CompuTraceForm.
            [DebuggerStepThrough]
            get { return (TContext)ProjectContext; }
        }

        /// <summary>
        /// Gets the container's model context.
        /// </summary>
        [Browsable(false)]
        protected IProjectContext ProjectContext
        {
            [DebuggerStepThrough]
            get
            {
                CompuTraceForm parentForm = ParentForm as CompuTraceForm;
                return parentForm == null
                    ? null
                    : parentForm.DomainProjectContext;
            }
        }

        #endregion Model

        /// <summary>
        /// Validates all controls and sub controls for validity.
        /// </summary>
        public virtual bool ValidateAll()
        {
            bool bIsValid = true;

            // Each nested tab control's ValidatePages runs for its effect on the editors and the
            // page error icons.
            Controls.GetChildrenOfType<CompuTraceTabControl>().ForEach(
                tc => bIsValid &= tc.ValidatePages()
            );

            // The result is read from the error provider after the pages have been validated.
            return IsValid;
        }


        /// <summary>
        /// Empty hook that derived controls can override to adjust to the agent type.
        /// </summary>
        public virtual void SetupByAgentType(e_AgentType agentType)
        {
        }

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            // All wiring depends on a CompuTraceForm parent. Without one, none of the handlers
            // below is attached, and the error provider is never bound.
            CompuTraceForm parentForm = ParentForm as CompuTraceForm;
            if (parentForm != null)
            {
                parentForm.Load += OnParentForm_Load;
                if (ProjectContext != null)
                {
                    // Refreshed project data reaches Rebind through
                    // ProjectContext_ProjectDataRefreshed.
                    ProjectContext.ProjectDataRefreshed += ProjectContext_ProjectDataRefreshed;
                }

                // Called after ActiveData validation is complete.
                var mainDesignForm = parentForm as MainDesignForm;
                if (mainDesignForm != null)
                {
                    mainDesignForm.ActiveDataValidated += OnParentForm_ActiveDataValidated;
                }
            }

            base.OnLoad(e);
        }

        protected virtual void ParentForm_Load(object sender, EventArgs e)
        {
            //If the Error Provider is not defined for this control, check if it is defined on a parent control.
            if (ErrorProvider == null)
            {
                // Takes the first ancestor, in GetAncestors order, that is an IValidatingControl
                // with a provider.
                var parent = this.GetAncestors().OfType<IValidatingControl>().FirstOrDefault(ctrl => ctrl.ErrorProvider != null);
                if (parent != null)
                {
                    ErrorProvider = parent.ErrorProvider;
                }
            }

            // Binding runs only when some provider was set or found.
            if (ErrorProvider != null)
                BindErrorProviderValidation(ErrorProvider);

            // I know this looks odd, but for some reason the tabs do not refresh on load in some cases, despite being "available".
            foreach (var tabControl in Controls.GetChildrenOfType<CompuTraceTabControl>().ToList())
            {
                // Pushes this control's Enabled value to every validated editor on the
                // CompuTraceTabPages of each nested tab control.
                tabControl.SetIsAvailable(Enabled);
            }
        }

        protected virtual void Rebind()
        {
            // Any derived control whose project context raises ProjectDataRefreshed must override
            // this, or the refresh handler throws.
            throw new NotImplementedException("Member 'Rebind()' must be overridden in derived class.");
        }

        protected virtual void ProjectContext_ProjectDataRefreshed(object sender, EventArgs e)
        {
            Rebind();
        }

        protected virtual void ParentForm_ActiveDataValidated(object sender, ActiveDataValidatedEventArgs e)
        {
            // Not necessary by default, so don't throw NotImplementedException here.
        }

        private void OnParentForm_Load(object sender, EventArgs e)
        {
            // This private handler is what gets subscribed, so an exception from an overridden
            // ParentForm_Load is logged before being rethrown. throw; keeps the original stack
            // trace.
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
                // Same log-and-rethrow wrapping as OnParentForm_Load, around the overridable
                // handler.
                ParentForm_ActiveDataValidated(sender, e);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
        }
        #endregion Events


        #region Methods

        private void BindErrorProviderValidation(DXErrorProvider errorProvider)
        {
            foreach (var childControl in Controls.GetChildrenOfType<IValidatingControl>())
            {
                // Only children without a provider get this one, so a provider already set on a
                // child is kept.
                if (childControl.ErrorProvider == null)
                    childControl.ErrorProvider = errorProvider;
            }

            foreach (var childControl in Controls.GetChildrenOfType<IValidatedEditor>())
            {
                // AssignValidator is called only for editors that have no Validator yet.
                if (childControl.Validator == null)
                    childControl.AssignValidator();
            }
        }
       #endregion Methods
    }
}
