/*
 * Runs the main editing window of a heat-trace project. It wires the menu and toolbar items built
 * in InitializeComponent to handlers, and keeps menu enablement and the window title in step with
 * events raised by the project context. It designs, validates and saves circuits through
 * DomainHeatTraceContext. Project data flows from DomainProjectContext.ProjectDataStore.Project
 * into report objects handed to ReportSaveManager, into CSV and XML exporters, and into panel
 * repositories built from the project database connection string. PauseUIUpdates and
 * ResumeUIUpdates bracket long operations on the project panel's circuit manager, and DisableUI
 * and EnableUI bracket saves and refreshes. Closing sets FormResult for the caller and, unless
 * ExitWithoutSave is set, first validates the project and offers to save unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ProjectCircuitPanel;
using ProjectCircuitPanel.Presenters;
using ProjectCircuitPanel.Presenters.Interface;
using ProjectCircuitPanel.V3.DataModel;
using ProjectCircuitPanel.V3.DomainModel;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using ProjectCircuitPanel.V3.Presenters.Interface;
using Galvinia.Client.Main.CircuitPanelControls;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Main.ExportSettingsControls;
using Galvinia.Client.Main.Factories;
using Galvinia.Client.Main.PanelBreakerControls;
using Galvinia.Client.Main.ProjectPanelControls;
using Galvinia.Client.Main.Reports.ReportDesigner;
using Galvinia.Client.Main.SegmentPanelControls;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.BizLib.Integration;
using Galvinia.Common.BizLib.VisiTrace;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;
using IProject = ProjectCircuitPanel.V3.DomainModel.Interface.IProject;

namespace Galvinia.Client.Main
{
	/// <summary>
	/// Contains circuit and segment controls for user editing.
	/// </summary>
	public partial class MainDesignForm : HeatTraceForm
	{
        #region Constants
        /// <summary>
        /// Splitter position that collapses the main splitter; the grid-resizer button toggles
        /// between this value and SPLITTER_MIN_SIZE.
        /// </summary>
        const int SPLITTER_MAX_SIZE = 0;
        /// <summary>
        /// Splitter position set in InitializeComponent, restored by the tab toggle, and used as
        /// the restore size by the grid-resizer button.
        /// </summary>
        const int SPLITTER_MIN_SIZE = 458;
        /// <summary>
        /// Start-up splitter position: 458 + 142 = 600, applied at the end of the constructor over
        /// the 458 that InitializeComponent sets.
        /// </summary>
        const int SPLITTER_INIT_SIZE = SPLITTER_MIN_SIZE + 142;
        #endregion

        #region Constructors

        /// <summary>
        /// Everything else in the form reaches the project through the DomainProjectContext and
        /// DomainHeatTraceContext members, which come from the context given to the base class
        /// here.
        /// </summary>
        public MainDesignForm(IHeatTraceContext projectContext) 
            : base(projectContext, false)
		{
			InitializeComponent();
            WindowState = FormWindowState.Maximized;
            //add the path for the chm help files based on the current culture
            string helpPath = "Resources\\Help";
            string defaultHelpFileName = "CompuTrace_Help_ENG.chm";
            // The help file name takes the culture's three-letter language code in upper case, so
            // a culture whose code is "deu" looks for CompuTrace_Help_DEU.chm under
            // Resources\Help.
            string currentHelpFileName = string.Format("CompuTrace_Help_{0}.chm", CultureInfo.CurrentCulture.ThreeLetterISOLanguageName.ToUpper());
            // The help path is relative, so File.Exists resolves it against the process's current
            // directory; when the culture-specific file is absent the English file name is
            // registered instead, without checking that it exists.
            if (System.IO.File.Exists(System.IO.Path.Combine(helpPath, currentHelpFileName)))
            {
                CatenaLogic.Help.ResourceHelper.HelpDescription.HelpFile = System.IO.Path.Combine(helpPath, currentHelpFileName);
            }
            else
            {
                CatenaLogic.Help.ResourceHelper.HelpDescription.HelpFile = System.IO.Path.Combine(helpPath, defaultHelpFileName);
            }
            // Sets the window title now; ProjectContext_ProjectDataRefreshed calls SetHeader again
            // whenever project data or a project property changes.
            SetHeader();

            // Server projects get captions about owned circuits because DesignCircuits skips
            // circuits owned by other users in that case; the toolbar item and the menu item for
            // changed circuits get the same caption.
            m_btnDesignCurrentCircuit.Caption = DomainProjectContext.IsServerProject
                ? ExternalMessages.UI_DesignActiveOwnedCircuit_Text
                : ExternalMessages.UI_DesignActiveCircuit_Text;
            m_tbrBtnDesignChangedCircuits.Caption = DomainProjectContext.IsServerProject
                ? ExternalMessages.UI_DesignChangedOwnedCircuits_Text
                : ExternalMessages.UI_DesignChangedCircuits_Text;
            m_btnDesignChangedCircuits.Caption = DomainProjectContext.IsServerProject
                ? ExternalMessages.UI_DesignChangedOwnedCircuits_Text
                : ExternalMessages.UI_DesignChangedCircuits_Text;

            // Both project events share one handler, which rebuilds menu enablement and the title.
            DomainProjectContext.ProjectDataRefreshed += ProjectContext_ProjectDataRefreshed;
            DomainProjectContext.ProjectPropertyChanged += ProjectContext_ProjectDataRefreshed;
            // Design-status and circuit changes only affect which report items are enabled, so
            // their handlers call RefreshMenuBar alone.
            DomainHeatTraceContext.CircuitDesignStatusChanged += ProjectContext_CircuitDesignStatusChanged;
            DomainHeatTraceContext.CircuitChanged += ProjectContext_CircuitChanged;

            DomainProjectContext.AgentDuplicateEntityConflict += ProjectContext_AgentDuplicateEntityConflict;

            // Initial menu state; the subscribed events keep it current afterwards.
            RefreshMenuBar();
            // Shows or hides the sync status items, file import and Save As according to the agent
            // type, and starts the sync timer where needed.
            SetupByAgentType(DomainProjectContext.Agent.AgentType);
            // The VisiTrace import item appears only when VisiTraceImportHandler.CheckRegistry
            // returns true.
            m_btnVisiTraceImport.Visibility = (VisiTraceImportHandler.CheckRegistry()) ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Overrides the 458 set in InitializeComponent with SPLITTER_INIT_SIZE, which is 600.
            m_spltMainDesign.SplitterPosition = SPLITTER_INIT_SIZE;

            //Member variables
            ExitWithoutSave = false;
		}
        /// <summary>
        /// Formats the title from UI_Message_AppHeader with the project name as argument 0 and the
        /// project number as argument 1, then appends " -  " and the agent's database name.
        /// </summary>
        private void SetHeader()
        {
            string headerCaption = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Message_AppHeader, DomainProjectContext.ProjectDataStore.Project.ProjectName, DomainProjectContext.ProjectDataStore.Project.ProjectNumber);
            Text = headerCaption + " -  " + DomainProjectContext.Agent.DatabaseName;
        }

        /// <summary>
        /// Recomputes the enablement of report items from the current project state and refreshes
        /// the last-sync caption. It is called at start-up, on every context event subscribed in
        /// the constructor, and after the external load dialog closes.
        /// </summary>
        private void RefreshMenuBar()
        {
            // The Reports menu opens once at least one circuit has been designed or any external
            // load circuit exists; with neither, every report item stays unreachable.
            m_menuReports.Enabled = DomainProjectContext.ProjectDataStore.Project.HasDesignedCircuits || DomainProjectContext.ProjectDataStore.Project.ExternalLoadCircuits.Any();
            // The single-circuit report needs an active circuit with a successful design, because
            // its handler builds the report from DomainHeatTraceContext.Circuit.
            m_btnCircuitSegmentReport.Enabled = DomainHeatTraceContext.Circuit != null && DomainHeatTraceContext.Circuit.HasSuccessfulDesign;
            // Heat-up and cool-down reports each need at least one active circuit of that analysis
            // type with a successful design; circuits with no analysis type are skipped by the
            // null check.
            m_btnHeatUpReport.Enabled = DomainProjectContext.ProjectDataStore.Project.ActiveCircuits().Any(c => c.AnalysisType != null && c.AnalysisType.EnumValue == e_AnalysisType.HeatUp && c.HasSuccessfulDesign);
            m_btnCoolDownReport.Enabled = DomainProjectContext.ProjectDataStore.Project.ActiveCircuits().Any(c => c.AnalysisType != null && c.AnalysisType.EnumValue == e_AnalysisType.CoolDown && c.HasSuccessfulDesign);
            // The same caption is also rewritten on every timer tick for collaboration and
            // synchronization agents.
            m_bsiLastSyncTime.Caption = GetLastSyncTime();
        }

        /// <summary>
        /// Collaboration and Synchronization get identical settings: the sync timer runs and the
        /// last-sync items show, while file import and Save As are hidden. Standard does the
        /// reverse, and any other value leaves the settings from InitializeComponent in place.
        /// </summary>
        public override void SetupByAgentType(e_AgentType agentType)
        {
            switch (agentType)
            {
                case e_AgentType.Standard:
                    m_timerLastSynchronized.Enabled = false;
                    m_bsiLastSyncTime.Visibility = BarItemVisibility.Never;
                    m_bsiLastSyncedLabel.Visibility = BarItemVisibility.Never;
                    m_btnImportFromFile.Visibility = BarItemVisibility.Always;
                    m_btnFileSaveAs.Visibility = BarItemVisibility.Always;
                    break;
                case e_AgentType.Collaboration:
                    m_timerLastSynchronized.Enabled = true;
                    m_bsiLastSyncTime.Visibility = BarItemVisibility.Always;
                    m_bsiLastSyncedLabel.Visibility = BarItemVisibility.Always;
                    m_btnImportFromFile.Visibility = BarItemVisibility.Never;
                    m_btnFileSaveAs.Visibility = BarItemVisibility.Never;
                    break;
                case e_AgentType.Synchronization:
                    m_timerLastSynchronized.Enabled = true;
                    m_bsiLastSyncTime.Visibility = BarItemVisibility.Always;
                    m_bsiLastSyncedLabel.Visibility = BarItemVisibility.Always;
                    m_btnImportFromFile.Visibility = BarItemVisibility.Never;
                    m_btnFileSaveAs.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    break;
            }
        }

		#endregion	

		#region HeatTraceContext Event Handlers

        /// <summary>
        /// Subscribed to both ProjectDataRefreshed and ProjectPropertyChanged, so a change of
        /// project name or number updates the title as well as the menus.
        /// </summary>
        private void ProjectContext_ProjectDataRefreshed(object sender, EventArgs e)
        {
            RefreshMenuBar();
            SetHeader();
        }

        private void ProjectContext_CircuitDesignStatusChanged(object sender, CircuitDesignStatusChangedEventArgs e)
        {
            RefreshMenuBar();
        }

        private void ProjectContext_CircuitChanged(object sender, EntityChangedEventArgs e)
        {
            RefreshMenuBar();
        }

        private void ProjectContext_AgentDuplicateEntityConflict(object sender, EventArgs e)
        {
             // Conflicts are resolved only when the event arrives with a null sender; a non-null
             // sender is ignored here.
             if (sender == null)
            {
                try
                {
                    // The agent is given UDENameConflictDialog.PromptForNewUDEName to ask the user
                    // for a replacement name; any exception is logged and reported instead of
                    // reaching the event source.
                    DomainProjectContext.Agent.ResolveUDENameConflict(UDENameConflictDialog.PromptForNewUDEName);
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                    Messages.Show(Messages.UDENameConflictResolutionFailed);
                }
            }
        }

		#endregion HeatTraceContext Event Handlers

		#region Toolbar Event Handlers

        private void m_btnProjectNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Handlers that leave the project set FormResult and close; the caller reads
            // FormResult afterwards, and OnFormClosing still offers to save unsaved changes first.
            FormResult = MainDesignFormResult.CreateNewProject;
            Close();
        }

        private void m_btnCircuitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            DomainHeatTraceContext.CreateCircuit(true);
        }

        private void m_btnFileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormResult = MainDesignFormResult.OpenProject;
            Close();
        }

        private void m_btnFileSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save runs under a wait cursor; its bool result is not used here because Save reports
            // every failure to the user itself.
            this.SafeUseWaitCursor(Save);
        }

        private void m_btnFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult result;

            using (SaveProjectCopyForm form = new SaveProjectCopyForm(this.DomainProjectContext.ProjectDataStore.Project, this.DomainProjectContext.CurrentUser, this.ProjectDataStore, this.ReferenceDataStore, this.DomainProjectContext.Agent.DataStoreFactory, this.DomainProjectContext))
            {
                form.ShowDialog();
                result = form.DialogResult;
            }

            // Any result other than Cancel closes this form with OpenProject and sets
            // ExitWithoutSave, so OnFormClosing skips the unsaved-changes prompt for the project
            // being left.
            if (result != DialogResult.Cancel)
            {
                ExitWithoutSave = true;
                FormResult = MainDesignFormResult.OpenProject;
                Close();
            }
        }

        private void m_btnFileExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                // The default file name is the project's suggested file name plus ".xml".
                saveDialog.FileName = DomainProjectContext.ProjectDataStore.Project.SuggestedFileName + ".xml";
                saveDialog.Filter = ExternalMessages.UI_ImportExportFileTypes;

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // Panels are loaded or taken from the PanelsProject cache before conversion,
                    // because the exporter receives PanelsProject and not the project data store's
                    // project.
                    LoadProjectPanelsForExporter(DomainProjectContext.ProjectDataStore.Project.ProjectID);
                    var cptContainer = new XMLImporter((CompuTraceDataStore)ProjectDataStore).ExportToProjectContainer(this.PanelsProject);
                    XmlExporter.ExportObjectToXmlFile(cptContainer, saveDialog.FileName);
                }
            }
        }

        private void LoadProjectPanelsForExporter(Guid projectID)
        {
            // Keeps an already loaded PanelsProject; otherwise loads it through
            // GetPanelsByProjectID, and the result stays null when the project data store is not a
            // CompuTraceDataStore. The assign-breakers handler clears this cache so the next
            // export reloads panels.
            this.PanelsProject = this.PanelsProject ?? (this.DomainProjectContext.ProjectDataStore as CompuTraceDataStore)?.GetPanelsByProjectID(projectID);
        }

        private void m_btnImportFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormResult = MainDesignFormResult.ImportFileProject;
            Close();
        }

        private void m_btnImportFromLineList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // UI updates are paused before the modal import dialog, and ResumeUIUpdates is handed
            // to the form; this method does not resume them itself after ShowDialog returns.
            PauseUIUpdates();
            var form = new ImportLineListForm(this.DomainHeatTraceContext, ResumeUIUpdates);
            form.ShowDialog();
        }

        private void m_btnFileExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormResult = MainDesignFormResult.ExitApplication;
            Close();
        }

        private void m_btnVisiTraceImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            VisiTraceExceptionList exceptionList = DomainHeatTraceContext.ImportVisiTraceFile();
            // Every import exception message is joined, one per line, into a single message box;
            // with no errors a success message is shown.
            if (exceptionList.HasErrors)
            {
                string errorMessage = "";
                foreach (VisiTraceException ex in exceptionList.Exceptions)
                {
                    errorMessage += ex.Message + "\n";
                }
                MessageBox.Show(errorMessage, "The following issues were encountered with the import.");
            }
            else
            {
                Messages.Show(Messages.CopyProjectSuccessful);
            }
            // Bindings are reset on both paths so the form shows whatever the import changed.
            ResetBindings();
        }


    

        private void m_btnEditCut_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void m_btnEditCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void m_btnEditPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void m_btnEditSearchAndReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opened modeless with this form as owner, so editing can continue while it is open;
            // m_bbSearchReplace on the File menu opens the same form, and both items carry Ctrl+F
            // in InitializeComponent.
            SearchAndReplaceForm form = new SearchAndReplaceForm(DomainHeatTraceContext);
            form.Show(this);
        }

        private void m_btnExternalLoadForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The external load dialog works on its own ExternalLoadContext built from the agent
            // and the project ID.
            var context = new ExternalLoadContext(DomainProjectContext.Agent, DomainProjectContext.ProjectDataStore.Project.ProjectID);
            var form = new ExternalLoadCircuitControls.ExternalLoadMainForm(context);
            form.ShowDialog(this);
            // RefreshMenuBar runs after the dialog closes because external load circuits alone can
            // enable the Reports menu.
            RefreshMenuBar();
            form.Dispose();
        }

        private void m_btnAssignPanelCircuitBreakers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All returns true for an empty sequence, so with no active circuits, as with only
            // template circuits, the panel form is not opened.
            if (DomainProjectContext.ProjectDataStore.Project.ActiveCircuits().All(c => c.IsTemplate))
            {
                return;
            }

            OpenPanelAssignmentForm();

            // Clears the panel cache used by the XML export, since panel assignments may have
            // changed in the dialog.
            this.PanelsProject = null;
        }

        /// <summary>
        /// Cached panel project for the XML export; null means it is loaded on next use.
        /// </summary>
        private Project PanelsProject { get; set; }

        /// <summary>
        /// Virtual so a derived form can replace how the panel assignment dialog is built and
        /// shown. The project is saved first, then a presenter from CreatePresenter is loaded into
        /// the dialog before it is shown modally with this form as owner.
        /// </summary>
        protected virtual void OpenPanelAssignmentForm()
        {
            //Refresh project and panel datastore to ensure its connection to database is alive
            DomainProjectContext.ProjectDataStore.Save(DomainProjectContext.ProjectDataStore.Project, DomainProjectContext.CurrentUser);
            ProjectCircuitPanelForm form = new ProjectCircuitPanelForm(this.DomainProjectContext);
            if (form != null)
            {
                PanelPresenter presenter = CreatePresenter(form);
                form.LoadPresenter(presenter, null);
            }
            form.ShowDialog(this);
        }
 
        /// <summary>
        /// Builds the presenter chain for the panel dialog: repositories over the project database
        /// connection string, an aggregate limited to the current project ID, a project model
        /// tagged with the current username, and a project presenter and a panel presenter that
        /// share that model and form. Only the panel presenter is returned; it receives the project
        /// presenter in its constructor.
        /// </summary>
        protected virtual PanelPresenter CreatePresenter(ProjectCircuitPanelForm form)
        {
            string connectionString = DomainProjectContext.Agent.ProjectDatabase.ConnectionString;
            Guid projectID = DomainProjectContext.ProjectDataStore.Project.ProjectID;
            string username = DomainProjectContext.CurrentUser.Username;

            PanelFactory panelFactory = new PanelFactory();
            IPanelViewRepository panelRepository = panelFactory.CreatePanelRepository(connectionString);
            IPanelCircuitRepository panelCircuitRepository = panelFactory.CreateCircuitRepository(connectionString);
            IPanelAggregate panelAggregate = new PanelAggregate(panelRepository, panelCircuitRepository, projectID);
            IProjectModel projectModel = new ProjectModel(panelAggregate, username);
      
            ProjectPresenter projectPresenter = new ProjectPresenter(projectModel, form);
            PanelPresenter panelPresenter = new PanelPresenter(projectModel, form, projectPresenter);

            projectPresenter = null;
            return panelPresenter;
        }

        private void m_btnPrefsProjectProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ProjectDetailForm(DomainProjectContext).ShowDialog(this);
        }

        private void m_btnSetReportSaveDirectory_ItemClick(object sender, ItemClickEventArgs e)
        {
            new UserDetailForm(DomainProjectContext.Agent.DataStoreFactory, ReferenceDataStore).ShowDialog(this);
        }

        private void m_chkPrefsLanguage_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            string theBarItem = ((BarCheckItem)sender).Name;
        }

        private void m_btnDesignCurrentCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Designs only the active circuit, and only when one exists and is not a template.
            if (DomainHeatTraceContext.Circuit != null && !DomainHeatTraceContext.Circuit.IsTemplate)
            {
                DesignCircuits(new[] { DomainHeatTraceContext.Circuit });
            }
        }

        private void m_btnDesignAllCircuits_ItemClick(object sender, ItemClickEventArgs e)
        {
            DesignCircuits(DomainHeatTraceContext.ProjectDataStore.Project.ActiveCircuits().Where(c => !c.IsTemplate));
        }

        /// <summary>
        /// Wired to both changed-circuits items; it designs every active non-template circuit whose
        /// status is NotDesigned or NeedsRefresh, so circuits with a current design are skipped.
        /// </summary>
        private void m_btnDesignChangedCircuits_ItemClick(object sender, ItemClickEventArgs e)
        {
            DesignCircuits(DomainHeatTraceContext.ProjectDataStore.Project
                .ActiveCircuits().Where(c => !c.IsTemplate).Where(c => c.DesignStatusEnumValue
                    .ValueIn(e_CircuitDesignStatus.NotDesigned, e_CircuitDesignStatus.NeedsRefresh)));
        }

        /// <summary>
        /// Runs each time the Reports menu opens, so checklist availability follows the project's
        /// current standards agency and circuit count.
        /// </summary>
        private void m_menuReports_Popup(object sender, EventArgs e)
        {
            if (sender is BarSubItem)
            {
                //Only Classified Projects
                bool classifiedReportEnabled = DomainProjectContext.ProjectDataStore.Project.ElectricalStandardsAgency.IsNECDivisions ||
                    DomainProjectContext.ProjectDataStore.Project.ElectricalStandardsAgency.IsCEC;              
                // The checklist item is shown only for NEC-divisions or CEC projects.
                m_btnClassIDiv1Checklists.SetVisible(classifiedReportEnabled);
                // It is enabled only when ClassIDiv1CircuitCount is above zero, so it can be
                // visible yet disabled.
                m_btnClassIDiv1Checklists.Enabled = DomainProjectContext.ProjectDataStore.Project.ClassIDiv1CircuitCount > 0;
            }
        }

        private void m_btnReportsReportGenerator_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportDesigner reportDesigner = new ReportDesigner(DomainProjectContext);
            reportDesigner.ShowDialog();
        }

        private void m_btnHeatUpReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each report handler builds its report from the project, or from the active circuit,
            // and hands it to ReportSaveManager.SaveAndViewReport; RefreshMenuBar decides
            // beforehand which items can be clicked.
            CircuitSegmentHeatUpReport report = new CircuitSegmentHeatUpReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnCoolDownReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            CircuitSegmentCoolDownReport report = new CircuitSegmentCoolDownReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnCircuitSegmentReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Depends on RefreshMenuBar having disabled this item when there is no active circuit
            // with a successful design.
            CircuitSegmentReport report = new CircuitSegmentReport(DomainHeatTraceContext.Circuit);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnCircuitTagReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            CircuitTagReport report = new CircuitTagReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnCircuitSegmentHeatTraceLineListReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            TemplateLineListReport report = new TemplateLineListReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnCircuitHeatTraceLineListReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            CircuitHeatTraceLineListReport report = new CircuitHeatTraceLineListReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnBillOfMaterialsReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unfiltered bill of materials; the work package, module and area submenus build
            // filtered variants through reportOption_ItemClick.
            BOMReport report = new BOMReport(this.ReferenceDataStore, this.ProjectDataStore, 
                DomainProjectContext.ProjectDataStore.Project, DomainProjectContext.CurrentUser);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_menuBOMAxaptaExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            axaptaBomExport();
        }

        /// <summary>
        /// BOM-Report-Export in CSV-format
        /// </summary> 
        private void axaptaBomExport()
        {
            // header for CSV file
            string projNo = DomainProjectContext.ProjectDataStore.Project.ProjectNumber;

            // Writes the bill of materials as CSV through AxaptaFileExport, with a default name of
            // the suggested file name plus ".csv"; the project number read above is passed along
            // for the file's header.
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.FileName = DomainProjectContext.ProjectDataStore.Project.SuggestedFileName + ".csv";
                saveDialog.Filter = ExternalMessages.UI_ImportExportCSVFileTypes;

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    AxaptaFileExport bomExport = new AxaptaFileExport(saveDialog.FileName, projNo,
                        this.DomainProjectContext, ProjectDataStore);

                    bomExport.ExportFileCSV();
                }
            }
        }

        private void m_btnClassIDiv1Checklists_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The checklist report receives the same Class I Div 1 circuit count that gates this
            // item in m_menuReports_Popup.
            ClassIDiv1ReviewFormReport report = new ClassIDiv1ReviewFormReport(DomainProjectContext.ProjectDataStore.Project.ClassIDiv1CircuitCount, DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnEquipmentCoordinatesReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            EquipmentCoordinatesReport report = new EquipmentCoordinatesReport(DomainProjectContext.ProjectDataStore.Project);
            Reports.ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_btnSimpleSingleSegmentReport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Generate and save reports of all MIQ heat tracing circuits
        /// </summary>
        private void btn_AllMiQFabSheets_ItemClick(object sender, ItemClickEventArgs e)
        {
            // MIQ reports read reference data from the factory's default reference data store, not
            // from this form's ReferenceDataStore.
            CompuTraceDataStore refDataStore = (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore;

            try
            {
                // Any character outside letters, digits, underscore, dot and hyphen becomes a
                // hyphen, so a circuit named "HT 101/A" is saved under "HT-101-A"; each
                // substitution is logged with the original name so the file can be traced back.
                Regex invalidFileNameChars = new Regex("[^A-Za-z0-9_.-]");
                string replacement = "-";
                string fileName = string.Empty;
                string circuitName = string.Empty;

                //Get only project circuits that have a MIQ cable family selected.
                foreach(var circuit in DomainProjectContext.ProjectDataStore.Project.ActiveCircuits().Where(c => c.Connections.Any(con => con.IsMIQCableFamilySelected))) {
                    circuitName = circuit.Name;
                    if (invalidFileNameChars.Match(circuitName).Success)
                    {
                        fileName = invalidFileNameChars.Replace(circuitName, replacement);
                        Logging.LogError("Invalid file name found for Circuit Name: " + circuitName + ". Using file name: " + fileName);
                    }
                    else
                    {
                        fileName = circuitName;
                    }
                    // One report is saved for each active circuit with at least one connection
                    // that selects an MIQ cable family; reports are saved without being opened,
                    // and an exception ends the loop for the remaining circuits.
                    Reports.ReportSaveManager.SaveReport(new MIQReport(circuit, refDataStore), MIQReport.GetStaticFileName(fileName));
                }
            }
            catch (IOException ex)
            {
                // Exceptions are sorted by type: I/O failures show their own message,
                // GalviniaFileException a file-save message, and anything else a report-failure
                // message; each is logged first.
                Logging.LogException(ex);
                Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
            }
            catch (GalviniaFileException ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.FileSaveError);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.ReportGenerationFailed);
            }
        }

        /// <summary>
        /// Handles the submenu's GetItemData event, so the list of work packages is rebuilt from
        /// the current project whenever the submenu asks for its items.
        /// </summary>
        private void GetWorkPackageMenuItems(object sender, EventArgs e)
        {
            BarSubItem item = sender as BarSubItem;
            // item.Tag is ReportType.BOMReport, set in InitializeComponent; the same holds for the
            // area and module submenus below.
            AddChildLinks(item, ReportFilterHelper.GetWorkPackages, item.Tag, ReportFilterType.WorkPackage);
        }

        private void GetAreaMenuItems(object sender, EventArgs e)
        {
            BarSubItem item = sender as BarSubItem;
            AddChildLinks(item, ReportFilterHelper.GetAreas, item.Tag, ReportFilterType.Area);
        }

        private void GetModuleMenuItems(object sender, EventArgs e)
        {
            BarSubItem item = sender as BarSubItem;
            AddChildLinks(item, ReportFilterHelper.GetModules, item.Tag, ReportFilterType.Module);
        }

        /// <summary>
        /// Replaces the submenu's links with one button per filter value returned for the project;
        /// every button carries the same tag, and the clicked button's caption supplies the filter
        /// value.
        /// </summary>
        private void AddChildLinks(BarSubItem menuItem, Func<Project, IEnumerable<string>> getChildItems, object reportType, ReportFilterType filterType)
        {
            //Tag Layout: ReportType_ReportFilterType
            string tag = string.Format("{0}_{1}", reportType.ToString(), filterType.ToString());
            // Links are cleared first so repeated openings do not list the same values twice.
            menuItem.ClearLinks();
            foreach (string filterOption in getChildItems(DomainProjectContext.ProjectDataStore.Project))
            {
                BarButtonItem reportOption = new BarButtonItem(this.m_BarManager, filterOption);
                reportOption.ItemClick += new ItemClickEventHandler(reportOption_ItemClick);
                // For the work-package submenu the tag is "BOMReport_WorkPackage", which
                // ParseReportType splits back into both enum values.
                reportOption.Tag = tag;
                menuItem.AddItem(reportOption);
            }
        }

        private void reportOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportType reportType;
            ReportFilterType filterType;
            // The tag names the report and filter kind, while the caption names the chosen filter
            // value.
            ParseReportType(e.Item.Tag as string, out reportType, out filterType);
            string filterText = e.Item.Caption;
            // The blank placeholder caption maps back to an empty filter string, so entries with
            // no work package, module or area can still be reported.
            if(filterText == ReportFilterHelper.BlankFilterText)
            {
                filterText = string.Empty;
            }

            // Only BOMReport is handled; a tag with any other report type produces no report.
            switch (reportType)
            {
                case ReportType.BOMReport:
                    BOMReport report = new BOMReport(this.ReferenceDataStore, this.ProjectDataStore, 
                        DomainProjectContext.ProjectDataStore.Project, DomainProjectContext.CurrentUser, filterType, filterText);
                    Reports.ReportSaveManager.SaveAndViewReport(report);
                    break;
            }
        }

        /// <summary>
        /// Splits on '_' and parses both halves by enum name, so it depends on neither ReportType
        /// nor ReportFilterType names containing an underscore; a missing second part or an unknown
        /// name throws.
        /// </summary>
        private void ParseReportType(string tag, out ReportType reportType, out ReportFilterType filterType)
        {
            string[] tags = tag.Split('_');
            reportType = (ReportType)Enum.Parse(typeof(ReportType), tags[0]);
            filterType = (ReportFilterType)Enum.Parse(typeof(ReportFilterType), tags[1]);
        }

        private void m_btnHelpHelpWithCompuTrace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the table of contents of the help file chosen in the constructor; any
                // failure is logged and shown as an unknown error.
                System.Windows.Forms.Help.ShowHelp(this, CatenaLogic.Help.ResourceHelper.HelpDescription.HelpFilePath, HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.UnknownException);
            }
        }

        private void m_btnHelpAboutCompuTrace_ItemClick(object sender, ItemClickEventArgs e)
        {
            new AboutForm(DomainProjectContext).ShowDialog();
        }

        /// <summary>
        /// Ticks every 3000 ms while enabled, which SetupByAgentType does only for collaboration
        /// and synchronization agents.
        /// </summary>
        private void m_timerLastSynchronized_Tick(object sender, EventArgs e)
        {
            if (DomainProjectContext.Agent.IsOnline)
            {
                m_bsiLastSyncTime.Caption = GetLastSyncTime();
                m_bsiLastSyncTime.Appearance.ForeColor = Color.Black;
            }
            else
            {
                // While the agent is offline the caption becomes a red notice; the next online
                // tick restores black text and the sync age.
                m_bsiLastSyncTime.Caption = "Server is offline.";
                m_bsiLastSyncTime.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Describes how long ago the project owner's client last synchronized, checking thresholds
        /// from oldest to newest so the first match wins.
        /// </summary>
        private string GetLastSyncTime()
        {
            if (!DomainProjectContext.ProjectDataStore.Project.ProjectOwner.ClientLastSynchronizedDate.HasValue)
            {
                return ExternalMessages.UI_NeverSynced;
            }

            DateTime now = DateTime.UtcNow;
            DateTime lastSyncDate = DomainProjectContext.ProjectDataStore.Project.ProjectOwner.ClientLastSynchronizedDate.Value;

            // The stored value is marked as UTC so it compares correctly with UtcNow and converts
            // to local time for display.
            lastSyncDate = DateTime.SpecifyKind(lastSyncDate, DateTimeKind.Utc);

            if (lastSyncDate < now.AddDays(-1))//Last synced more than one day ago
            {
                // Older than a day: the absolute local time is shown.
                return lastSyncDate.ToLocalTime().ToString(CultureInfo.CurrentCulture);
            }
            if (lastSyncDate < now.AddHours(-2))//Last synced more than two hours ago
            {
                // Hours is the hour component of the difference, which equals whole hours here
                // because the difference is under one day; 3 h 15 min ago yields 3.
                int hoursAgo = now.Subtract(lastSyncDate).Hours;

                return string.Format(ExternalMessages.UI_HoursAgo, hoursAgo.ToString(CultureInfo.CurrentCulture));
            }
            if (lastSyncDate < now.AddHours(-1))//Last synced more than one hour ago
            {
                // Between one and two hours: a fixed one-hour text instead of a count.
                return ExternalMessages.UI_HourAgo;
            }
            if (lastSyncDate < now.AddMinutes(-2))//Last synced more than two minutes ago
            {
                // Minutes is likewise exact because the difference is under one hour; 12 min 40 s
                // ago yields 12.
                int minutesAgo = now.Subtract(lastSyncDate).Minutes;

                return string.Format(ExternalMessages.UI_MinutesAgo, minutesAgo.ToString(CultureInfo.CurrentCulture));
            }
            if (lastSyncDate < now.AddMinutes(-1))//Last synced more than one minute ago
            {
                return ExternalMessages.UI_MinuteAgo;
            }

            // Anything under one minute, including a date slightly ahead of now, counts as
            // recently synced.
            return ExternalMessages.UI_RecentlySynced;//Last synced less than one minute ago
        }
		#endregion Toolbar Event Handlers

		#region Overrides
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // After base loading, every active-data change runs validation again, and one pass
            // runs now so the validity flags are current before the user edits.
            DomainHeatTraceContext.ActiveDataChanged += (sender, args) => OnValidateActiveData();

            this.OnValidateActiveData();
		}

        /// <summary>
        /// When true, OnFormClosing skips validation and the save prompt; Save As sets it.
        /// </summary>
        protected bool ExitWithoutSave { get; set; }

        /// <summary>
        /// Holds the arguments of the most recent OnFormClosing call.
        /// </summary>
        private FormClosingEventArgs FormClosingArgs { get; set; }
		
		/// <summary>
		/// Overrides the form closing behavior to ask the user to save if the project is unsaved.
		/// </summary>
		/// <param name="eventArgs"></param>
		protected override void OnFormClosing(FormClosingEventArgs eventArgs)
		{
            this.FormClosingArgs = eventArgs;
            try
			{
				// Validation and the save prompt run only when ExitWithoutSave is false and there
				// are unsaved changes. The panels are disabled meanwhile and re-enabled in finally
				// only if closing is cancelled.
				if (!ExitWithoutSave && DomainHeatTraceContext.HasUnsavedChanges)
				{
                    this.DisableUI();
					if (!ValidateProject(this.DomainHeatTraceContext, eventArgs))
					{
						// An invalid project cannot be saved, so the user chooses between Retry,
						// which cancels closing, and leaving without saving.
						eventArgs.Cancel = Messages.Show(Messages.ExitCannotSaveInvalidData) == DialogResult.Retry;
					}
					else
					{
                        var dialogResult = Messages.Show(Messages.ExitHasUnsavedChanges);
                        // Cancel keeps the form open, Yes saves before closing, and any other
                        // answer closes without saving.
                        eventArgs.Cancel = (dialogResult == DialogResult.Cancel);

                        if (dialogResult == DialogResult.Yes)
                        {
                            try
                            {
                                this.DomainHeatTraceContext.SaveChanges();
                            }
                            catch (Exception)
                            {
                                // A failed save asks again: Retry cancels closing and returns to
                                // the editor, while the other choice closes without saving.
                                eventArgs.Cancel = new Message
                                {
                                    Caption = "Failed: Error Saving Project",
                                    MessageType = MessageType.Retry,
                                    Text = "Failed: An error occurred while attempting to save the project." + Environment.NewLine + "\tCancel to exit without saving" + Environment.NewLine + "\tRetry to return to the project editor"
                                }.Show() == DialogResult.Retry;
                            }
                        }
                    }
				}
			}
			catch (ClientException ex)
			{
				Logging.LogException(ex);
				Messages.GetMessage(ex).Show();
			}
			catch (Exception ex)
			{
				Logging.LogException(ex);
				Messages.Show(Messages.UnknownException);
			}
			finally
			{
				if (eventArgs.Cancel)
				{
					EnableUI();
				}

				// The base handler always runs, in finally, so FormClosing subscribers see the
				// final Cancel value.
				base.OnFormClosing(eventArgs);
			}
		}

		/// <summary>
		/// Runs project validation inside a modal progress dialog. When validation fails it shows
		/// the invalid-data message there and sets Cancel from the user's Retry choice, and the
		/// bool result tells the caller whether the project passed.
		/// </summary>
		private static bool ValidateProject(IHeatTraceContext context, CancelEventArgs e)
		{
			var projectValidated = false;
			new ProgressDialog(() =>
			{
				projectValidated = context.ValidateProject();
				if (!projectValidated)
				{
					e.Cancel = Messages.Show(Messages.ExitCannotSaveInvalidData) == DialogResult.Retry;
				}
			}, "Validating Project").ShowDialog();
			return projectValidated;
		}

        public override bool ValidateChildren()
        {
  			// Validate first commits the focused control's pending value, then the base validates
  			// all child controls.
  			Validate();
            return base.ValidateChildren();
        }

        /// <summary>
        /// Used by OnLoad and the ActiveDataChanged handler: exceptions are logged and then
        /// rethrown unchanged.
        /// </summary>
        private bool OnValidateActiveData()
        {
            try
            {
                return this.ValidateActiveData();
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
        }

        public virtual bool ValidateActiveData()
        {
            bool validated = true;
            // &= evaluates both sides, so the segment panel is validated even when the circuit
            // panel fails, and both panels show their errors.
            validated &= this.m_ctlCircuit.ValidateAll();
            validated &= this.m_ctlSegment.ValidateAll();
           
            // The flags sent with the event come from the panels' validity properties, not from
            // the two ValidateAll results.
            this.OnActiveDataValidated(new ActiveDataValidatedEventArgs(this.IsActiveCircuitValid, 
                this.IsActiveConnectionValid, this.IsActiveSegmentValid));

            return validated;
        }

        /// <summary>
        /// Writes the validation results onto the active segment, connection and circuit, then
        /// raises ActiveDataValidated; it assumes a connection and a circuit are active whenever a
        /// segment is.
        /// </summary>
        protected virtual void OnActiveDataValidated(ActiveDataValidatedEventArgs e)
        {
            if (this.DomainHeatTraceContext.Segment != null)
            {
                this.DomainHeatTraceContext.Segment.LastValidationResult = e.SegmentValid ? ValidationResult.Success : ValidationResult.Invalid;
                this.DomainHeatTraceContext.Connection.LastValidationResult = e.ConnectionValid ? ValidationResult.Success : ValidationResult.Invalid;
                this.DomainHeatTraceContext.Circuit.LastValidationResult = e.CircuitValid ? ValidationResult.Success : ValidationResult.Invalid;
            }

            this.ActiveDataValidated.SafeInvoke(this, e);
        }

        public event EventHandler<ActiveDataValidatedEventArgs> ActiveDataValidated;

        #endregion

        #region Control Utility Methods
        /// <summary>
        /// Designs each circuit in order with circuit-manager updates paused. On a server project,
        /// circuits owned by other users are skipped, and the first circuit DesignCircuit rejects
        /// stops the rest. ResumeUIUpdates runs in finally so updates resume even after an
        /// exception.
        /// </summary>
        private void DesignCircuits(IEnumerable<Circuit> circuits)
		{
			try
			{
				PauseUIUpdates();

                foreach (Circuit circuit in circuits)
                {
                    if (!DomainProjectContext.IsServerProject || circuit.CircuitOwner.User.Username == DomainProjectContext.CurrentUser.Username)
                    {
                        if (!DesignCircuit(circuit)) break;
                    }
                }
			}
			catch (Exception ex)
			{
				Logging.LogException(ex);
				Messages.Show(Messages.UnknownException);
			}
			finally
			{
				ResumeUIUpdates();
			}
		}

        /// <summary>
        /// Returns false, after showing a message, when the circuit is a template, fails
        /// validation, or the calculation library threw. Otherwise it returns true even if the
        /// design itself was unsuccessful, so DesignCircuits goes on to the next circuit.
        /// </summary>
        public bool DesignCircuit(Circuit circuit)
        {
            if (circuit.IsTemplate)
            {
                Messages.GetDesigningTemplateCircuit().Show();
                return false;
            }
            if (!DomainHeatTraceContext.ValidateCircuit(circuit))
            {
                // The first displayable validation message is preferred; a generic message naming
                // the circuit is shown when there is none.
                IValidationResult message = DomainHeatTraceContext.GetFirstDisplayableValidationMessage(circuit);
                if (message != null)
                {
                    Messages.GetValidationMessage(message).Show();
                }
                else
                {
                    Messages.CannotDesignInvalidCircuit(circuit.CircuitName).Show();
                }
                return false;
            }

            // Runs the physics design under a wait cursor; the outcome is read back from
            // circuit.DesignCircuit afterwards.
            this.SafeUseWaitCursor(() => DomainHeatTraceContext.Physics.DesignCircuit(circuit));
            if (circuit.DesignCircuit.DesignError.EnumValue == e_ErrorNumber.UnexpectedExceptionInCalculationsLibrary)
            {
                Messages.Show(Messages.CalculationsLibraryException);
                return false;
            }
            else if (circuit.HasSuccessfulDesign && circuit.VerifyHasCompleteDesign())
            {
                // Bill-of-materials rows are written to the database only for a design that is
                // both successful and complete.
                BOM report = new BOM(this.ReferenceDataStore, this.ProjectDataStore, this.DomainProjectContext.CurrentUser);
                report.GenerateBillOfMaterialsToDatabase(circuit);
            }

            return true;
        }

        /// <summary>
        /// Returns true only when project validation passes and SaveChanges reports success; every
        /// other path shows a message and returns false. The editing panels are disabled for the
        /// whole attempt and re-enabled in finally.
        /// </summary>
        protected bool Save()
        {
            try
            {
                this.DisableUI();
                // Active data is validated first so the panels' results and error display are
                // current before the project check.
                this.ValidateActiveData();
                if (!DomainHeatTraceContext.ValidateProject(false))
                {
                    Logging.FlushErrorBuffer();
                    IValidationResult message = DomainHeatTraceContext.GetFirstDisplayableValidationMessage();
                    if (message != null)
                    {
                        Messages.GetValidationMessage(message).Show();
                    }
                    else
                    {
                        Messages.Show(Messages.CannotSaveInvalidData);
                    }
                }
                else
                {
                    IAgentActionResult result = DomainHeatTraceContext.SaveChanges();
                    // Circuits are reloaded for the current user after every SaveChanges that
                    // returns, whether or not it succeeded.
                    this.DomainHeatTraceContext.ProjectDataStore.RefreshCircuits(this.DomainHeatTraceContext.CurrentUser);
                    if (result.IsSuccessful)
                    {
                        return true;
                    }

                    // An unsuccessful result shows the agent's own message under the sync-error
                    // caption.
                    new Message
                    {
                        Caption = ExternalMessages.UI_Message_Sync_Error_Caption,
                        MessageType = MessageType.Error,
                        Text = result.Message
                    }.Show();
                }
                return false;
            }
            catch (ClientException ex)
            {
                Messages.GetMessage(ex).Show();
                Logging.LogException(ex);
                return false;
            }
            catch (Exception ex)
            {
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
                return false;
            }
            finally
            {
                this.EnableUI();
            }
        }
        #endregion

        /// <summary> Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the component container from InitializeComponent, which holds the bar
                // manager, tooltip controller, look-and-feel objects, help component and sync
                // timer.
                if(components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region MainDesignFormResult property

        /// <summary>
        /// Gets the result of the closed form.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MainDesignFormResult FormResult { get; private set; }

        #endregion

        #region Active Data Validation
        /// <summary>
        /// Gets a value indicating if the active data is valid. This includes the circuit, connection, and segment.
        /// </summary>
        [Browsable(false)]
        public bool IsActiveDataValid
        {
            // True only when the circuit, the connection and the segment are all valid; these are
            // the same three flags sent with ActiveDataValidated.
            get { return this.IsActiveCircuitValid && this.IsActiveConnectionValid && this.IsActiveSegmentValid; }
        }

        /// <summary>
        /// Gets a value indicating if the active circuit is valid.
        /// </summary>
        [Browsable(false)]
        public bool IsActiveCircuitValid
        {
            get { return this.m_ctlCircuit.IsCircuitValid; }
        }

        /// <summary>
        /// Gets a value indicating if the connection and connection component are valid.
        /// </summary>
        [Browsable(false)]
        public bool IsActiveConnectionValid
        {
            // The connection counts as valid only when both the connection and its connection
            // component are.
            get { return this.m_ctlCircuit.IsConnectionValid && this.m_ctlCircuit.IsConnectionComponentValid; }
        }

        /// <summary>
        /// Gets a value indicating if the segment is valid.
        /// </summary>
        [Browsable(false)]
        public bool IsActiveSegmentValid
        {
            get { return this.m_ctlSegment.IsValid; }
        }
        #endregion
        #region Focus Management Methods

        private void PauseUIUpdates()
        {
            // Pauses the project panel's circuit manager; callers pair it with ResumeUIUpdates.
            this.m_ctlProject.CircuitManager.PauseUpdates();
        }

        /// <summary>
        /// Resumes updates, then clears the active segment and selects it again by ID, so anything
        /// tracking the active segment picks it up afresh; with no active segment it simply stays
        /// cleared.
        /// </summary>
        private void ResumeUIUpdates()
        {          
            this.m_ctlProject.CircuitManager.ResumeUpdates();
			var segKey = DomainHeatTraceContext.Segment?.ID;
			DomainHeatTraceContext.ChangeActiveSegment((Segment)null);
			if (segKey.HasValue)
            {
                DomainHeatTraceContext.ChangeActiveSegment(segKey.Value);
            }
        }

        #endregion Focus Management Methods

        private void BackgroundWorkerForPanelAssignment_DoWork(object sender, DoWorkEventArgs e)
        {
            ProjectCircuitPanelForm form;
            // Builds and loads the panel presenter for a ProjectCircuitPanelForm passed as the
            // worker argument; any other argument is ignored.
            if ((form = e.Argument as ProjectCircuitPanelForm) != null)
            {
                PanelPresenter presenter = CreatePresenter(form);
                form.LoadPresenter(presenter, null);
            }
        }

        private void DisableUI()
        {
            // Disables or enables the segment, project and circuit panels together; used around
            // saves, refreshes and close-time validation.
            this.m_ctlSegment.Enabled = this.m_ctlProject.Enabled = this.m_ctlCircuit.Enabled = false;
        }

        private void EnableUI()
        {
            this.m_ctlSegment.Enabled = this.m_ctlProject.Enabled = this.m_ctlCircuit.Enabled = true;
        }

        private void m_btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.DisableUI();
                // Reloads circuits for the current user with the editing panels disabled; errors
                // are shown and logged, and the panels are re-enabled in finally.
                this.DomainHeatTraceContext.ProjectDataStore.RefreshCircuits(this.DomainHeatTraceContext.CurrentUser);
            }
            catch (ClientException ex)
            {
                Messages.GetMessage(ex).Show();
                Logging.LogException(ex);
            }
            catch (Exception ex)
            {
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
            }
            finally
            {
                this.EnableUI();
            }
        }

        /// <summary>
        /// Opens the search and replace dialog.
        /// </summary>
        private void m_bbSearchReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            SearchAndReplaceForm form = new SearchAndReplaceForm(DomainHeatTraceContext);
            form.Show(this);
        }

        private void m_btnToggleExcelView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips between tab 0, the project panel, and tab 1, the spreadsheet, in the order
            // InitializeComponent adds them.
            m_tabProject.SelectedTabPageIndex = m_tabProject.SelectedTabPageIndex == 1 ? 0 : 1;
            // Grid resizing and column choice apply only to the spreadsheet tab, so they are
            // enabled only while it is shown.
            m_btnGridResizer.Enabled = m_tabProject.SelectedTabPageIndex == 1;
            m_btnDisplayCol.Enabled = m_tabProject.SelectedTabPageIndex == 1;
            // Each toggle resets the splitter to SPLITTER_MIN_SIZE, undoing any collapse made by
            // the grid resizer.
            m_spltMainDesign.SplitterPosition = SPLITTER_MIN_SIZE;
        }

        private void m_btnGridResizer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any position other than 458 becomes 458, and 458 becomes 0; from the start-up 600
            // the button therefore goes to 458, then 0, then 458.
            m_spltMainDesign.SplitterPosition = m_spltMainDesign.SplitterPosition != SPLITTER_MIN_SIZE ? SPLITTER_MIN_SIZE : SPLITTER_MAX_SIZE;
        }

        private void m_btnDisplayCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            new ProjectSpreadsheetDisplayColumnForm().ShowDialog(this);
        }

        private void m_btnReportDocumentation_ItemClick(object sender, ItemClickEventArgs e)
        {
      
            // The PDF path is resolved against the current directory; a missing file does nothing,
            // and when the file opens the external viewer is brought to the front.
            string reportDocumentation = @"Reports_FieldDocumentation.pdf";
     
            //Set file path location 
            string path = System.IO.Path.GetFullPath(@".\Resources\Documentation\" + reportDocumentation);

            if (File.Exists(path))
            {
                Process process = ProcessHelper.OpenDocument(path);

                if (process != null)
                {
                    ProcessHelper.SetFocusToExternalApp(process);
                }
            }

        }

        /// <summary>
        /// It gets the panel information from the project database litmited to the given project and panels, so it can be export to Trace.NET(Sync) 
        /// </summary>
        protected IProject GetPanelDomainProject(string connectionString, Guid projectID)
        {
            // Builds the same repositories as CreatePresenter for the given connection string and
            // project, and returns null when the aggregate holds no panels, which both export
            // handlers treat as no panels found.
            PanelFactory panelFactory = new PanelFactory();
            IPanelViewRepository panelRepository = panelFactory.CreatePanelRepository(connectionString);
            IPanelCircuitRepository panelCircuitRepository = panelFactory.CreateCircuitRepository(connectionString);
            PanelAggregate panelAggregate = new PanelAggregate(panelRepository, panelCircuitRepository, projectID);
            if (panelAggregate.Panels.Count == 0)
            {
                return null;
            }
            return panelAggregate.GetProject(projectID);
        }

        /// <summary>
        /// Exports panel data into a file and opens it with Trace.NET(Sync) if that is installed.
        /// </summary>
        private void m_btnExportPanelToSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports one panel's controller settings: the user picks a panel, a settings file is
            // created, and it goes to Trace.NET(Sync) or, when that is not installed, is copied to
            // a place the user chooses. The original cursor is restored on every exit path.
            Cursor defCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            string connectionString = DomainProjectContext.Agent.ProjectDatabase.ConnectionString;
            Guid projectID = DomainProjectContext.ProjectDataStore.Project.ProjectID;

            IList<IPanel> panelList = GetPanelDomainProject(connectionString, projectID)?.Panels;
            if (panelList == null || panelList.Count == 0)
            {
                this.Cursor = defCursor;
                Messages.Show(Messages.NoPanelFound);
                return;
            }

            Project project = DomainProjectContext.ProjectDataStore.Project;
            
            ExportControllerSettings exportControllerSettings = new ExportControllerSettings();

            //Show the list of panels to choose from
            PanelListForm panelListForm = new PanelListForm(panelList, false);
            // The list form gets false here and true in the multi-panel export; it is shown
            // without an owner.
            panelListForm.ShowDialog();

            if (panelListForm.DialogResult == DialogResult.OK)
            {
                //Get the single panel from selected panel ID(s)
                Guid selectedPanelID = panelListForm.SelectedPanels.FirstOrDefault();
                // Only the first selected ID is used; when it matches no panel, as when nothing
                // was selected, the export stops without a message.
                IPanel panel = panelList.Where(p => p.PanelID == selectedPanelID).FirstOrDefault();

                if (panel == null)
                {
                    this.Cursor = defCursor;
                    return;
                }

                // A null path from CreateSettingsFile also ends the export without a message.
                string configFilePath = exportControllerSettings.CreateSettingsFile(project, panel);
                if (configFilePath == null)
                {
                    this.Cursor = defCursor;
                    return;
                }

                // The install path is looked up by its registry display name; a blank result is
                // taken to mean the program is not installed.
                string traceNetSyncPath = exportControllerSettings.GetTraceNetSyncPath(InternalMessages.TraceNetSyncRegistryDisplayName);
                if(!string.IsNullOrWhiteSpace(traceNetSyncPath))
                {
                    // If a process with the executable's file name is already running, the config
                    // path is sent to it; otherwise the program is started with the config path as
                    // its argument.
                    if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(traceNetSyncPath)).FirstOrDefault() != null)
                    {
                        exportControllerSettings.SendConfigPathToTraceNetSync(configFilePath);
                    }
                    else
                    {
                        try
                        {
                            Process.Start(new ProcessStartInfo { FileName = traceNetSyncPath, Arguments = configFilePath });
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = defCursor;
                            Logging.LogException(ex);
                            Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                            return;
                        }
                    }
                }
                else
                {
                    string saveFilePath = string.Empty;
                    // Without the program, the user may save the file instead: the default name is
                    // project, "-CS-", panel and ".thrcfg", so project "Plant" and panel "P1" give
                    // "Plant-CS-P1.thrcfg"; an existing target is deleted before copying, and
                    // Explorer opens with the saved file selected.
                    if(Messages.Show(Messages.TraceNetSyncNotInstalled) == DialogResult.Yes)
                    {
                        saveFilePath = exportControllerSettings.GetConfigSaveFileName(project.Name + "-CS-" + panel.Name + ".thrcfg");
                        if (saveFilePath != null)
                        {
                            try
                            {
                                if (File.Exists(saveFilePath))
                                {
                                    File.Delete(saveFilePath);
                                }
                                File.Copy(configFilePath, saveFilePath);
                                Process.Start("explorer.exe", "/select, \"" + saveFilePath + "\"");
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = defCursor;
                                Logging.LogException(ex);
                                Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                                return;
                            }
                        }
                    }
                }
            }

            this.Cursor = defCursor;
        }

        /// <summary>
        /// Prepares a .thrcfg file with the given panel data formatted so it can be sent to an Global Panel Controller, then opens the Explorer window for the user to select where to save it.
        /// </summary>
        private void m_btnExportPanelsToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports settings files for several panels into one folder: folder first, then panel
            // selection, then one settings file per panel copied under the project-CS-panel
            // .thrcfg name, ending with a summary of the saved files.
            Cursor defCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            string connectionString = DomainProjectContext.Agent.ProjectDatabase.ConnectionString;
            Guid projectID = DomainProjectContext.ProjectDataStore.Project.ProjectID;

            IList<IPanel> panelList = GetPanelDomainProject(connectionString, projectID)?.Panels;
            // Null means GetPanelDomainProject found no panels for the project.
            if (panelList == null)
            {
                this.Cursor = defCursor;
                Messages.Show(Messages.NoPanelFound);
                return;
            }

            Project project = DomainProjectContext.ProjectDataStore.Project;

            ExportControllerSettings exportControllerSettings = new ExportControllerSettings();

            string configFilePath = null;
            string folderPath = string.Empty;
            string destinationPath = string.Empty;
            string exportFileName = string.Empty;
            string savedFiles = string.Empty;

            using (var folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    folderPath = folderDialog.SelectedPath;
                }
            }

            // Cancelling the folder dialog leaves folderPath empty, so nothing more happens.
            if (!string.IsNullOrWhiteSpace(folderPath))
            {
                int filesSent = 0;
                bool overwriteAll = false;

                //Show list of panels to choose from
                PanelListForm panelListForm = new PanelListForm(panelList, true);
                panelListForm.ShowDialog();

                if (panelListForm.DialogResult == DialogResult.Cancel)
                {
                    this.Cursor = defCursor;
                    return;
                }

                List<Guid> selectedPanelIDs = panelListForm.SelectedPanels;

                List<IPanel> selectedPanels = (from pnl in panelList
                                               where selectedPanelIDs.Contains(pnl.PanelID)
                                               select pnl).ToList();

                // An OK with nothing selected shows a no-selection message instead of exporting.
                if (selectedPanelIDs.Count == 0)
                {
                    this.Cursor = defCursor;
                    Messages.Show(Messages.NoPanelSelected);
                    return;
                }

                foreach (IPanel pnl in selectedPanels)
                {
                    configFilePath = exportControllerSettings.CreateSettingsFile(project, pnl);
                    if (configFilePath != null)
                    {
                        // Counts panels whose settings file was created; since a copy failure or a
                        // declined overwrite returns early, the count in the summary equals the
                        // number of files copied.
                        filesSent++;
                        try
                        {
                            //Creating the destination path
                            exportFileName = project.Name + "-CS-" + pnl.Name + ".thrcfg";
                            destinationPath = Path.Combine(folderPath, exportFileName);

                            // The first existing target asks once: Yes deletes it and sets
                            // overwriteAll so later existing files are replaced without asking,
                            // while any other answer stops the whole export. With three panels
                            // where the second and third files already exist, one Yes overwrites
                            // both.
                            if (File.Exists(destinationPath))
                            {
                                if (overwriteAll)
                                {
                                    File.Delete(destinationPath);
                                }
                                else if (Messages.Show(Messages.OverwriteAll) == DialogResult.Yes)
                                {
                                    overwriteAll = true;
                                    File.Delete(destinationPath);
                                }
                                else
                                {
                                    this.Cursor = defCursor;
                                    return;
                                }
                            }
                            File.Copy(configFilePath, destinationPath);
                            // savedFiles starts empty, so the joined text begins with a newline
                            // and lists each file on its own line.
                            savedFiles = string.Join(Environment.NewLine, savedFiles, exportFileName);
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = defCursor;
                            Logging.LogException(ex);
                            Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                            return;
                        }
                    }
                }
                this.Cursor = defCursor;
                // The summary shows how many files were written and their names.
                Messages.ExportSuccessful(filesSent, savedFiles).Show();
            }
        }
    }
}
