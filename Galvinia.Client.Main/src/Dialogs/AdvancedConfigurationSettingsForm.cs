/*
 * Shows a project's advanced settings as tab pages that are switched off for editing. When the
 * form loads, each tab's control is given the current project from DomainProjectContext, and every
 * control except the custom BoM one is then rebound. After all pages are filled, the whole tab
 * control is marked unavailable and the available-component pane is set read-only. The designer
 * creates these controls with Project left null, so nothing is bound until Load runs.
 */
using System;
using System.Windows.Forms;
using Galvinia.Client.Main.AvailableComponentSelectionControls;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.TagDefinitionComponentControl;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class AdvancedConfigurationSettingsForm : CompuTraceForm
    {
        /// <summary>
        /// The base form keeps the context that DomainProjectContext reads from; the controls built
        /// here hold no project yet.
        /// </summary>
        public AdvancedConfigurationSettingsForm(IProjectContext projectContext)
            : base(projectContext)
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the only initializer that sets Project without calling RebindComponent
        /// afterwards.
        /// </summary>
        public void InitializeCustomBOMComponentUserControl()
        {
            ctl_customBoMComponentUserControl.Project = DomainProjectContext.ProjectDataStore.Project;
        }

        public void InitializeDefaultComponentSelectionControl()
        {
            ctl_defaultComponentSelectionControl.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_defaultComponentSelectionControl.RebindComponent();
        }

        public void InitializeCustomComponentEditingControl()
        {
            ctl_customComponentEditingControl.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_customComponentEditingControl.RebindComponent();
        }

        /// <summary>
        /// ReferenceDataStore is assigned before RebindComponent as well as Project, so the rebind
        /// sees both values.
        /// </summary>
        public void InitializeProjectExtraRequirementsPane()
        {
            ctl_projectExtraRequirementsPane.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_projectExtraRequirementsPane.ReferenceDataStore = DomainProjectContext.ReferenceDataStore;
            ctl_projectExtraRequirementsPane.RebindComponent();
        }

        public void InitializeAvailableComponentsPane()
        {
            ctl_availableComponentPane.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_availableComponentPane.RebindComponent();
        }

        private void InitializeCircuitReferenceDrawingsImportList()
        {
            ctl_circuitReferenceDrawingImportList.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_circuitReferenceDrawingImportList.RebindComponent();
        }

        private void InitializeTagDefinitionComponentControl()
        {
            ctl_tagDefinitionComponentControl.Project = DomainProjectContext.ProjectDataStore.Project;
            ctl_tagDefinitionComponentControl.RebindComponent();
        }

        /// <summary>
        /// Acts on the tab control as a whole, so it reaches every page's child control at once
        /// rather than one control at a time.
        /// </summary>
        public void MakeChildControlsUnavailable()
        {
            this.tcAdvancedConfig.SetIsAvailable(false);
        }

        /// <summary>
        /// Every control receives its project and rebinds before the tab control is switched off.
        /// The available pane's own read-only flag is set last, after the tab-wide change.
        /// </summary>
        private void AdvancedConfigurationSettingsForm_Load(object sender, EventArgs e)
        {
            InitializeCustomBOMComponentUserControl();
            InitializeDefaultComponentSelectionControl();
            InitializeCustomComponentEditingControl();
            InitializeProjectExtraRequirementsPane();
            InitializeAvailableComponentsPane();
            InitializeTagDefinitionComponentControl();
            InitializeCircuitReferenceDrawingsImportList();

            MakeChildControlsUnavailable();

            ctl_availableComponentPane.SetChildControlsReadOnlyProperty(true);
        }
    }
}
