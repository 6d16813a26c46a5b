/*
 * Runs a multi-page wizard that fills in a Project, either new or passed in, through data binding
 * and page events. The constructor binds the Project, a separate Unit object and reference-data
 * lists to the form's binding sources. OnLoad then sets up validation and applies the current
 * Windows user's saved unit and agency defaults. As pages change, the units page turns the chosen
 * metrics into a stored Unit, the advanced pages are skipped or loaded depending on a setting and
 * a checkbox, and the component panes are rebound. On Finish, a line-list importer created from
 * the welcome page, if any, imports circuits into the Project.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using CatenaLogic.Help;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Collaboration.Common;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.Resources;
using Galvinia.Common.BizLib.Integration;
using Galvinia.Client.Model;
using DevExpress.XtraLayout;
using System.Security.Cryptography;

#pragma warning disable 612, 618
namespace Galvinia.Client.Main.Dialogs
{
    public partial class NewProjectWizard : DevExpress.XtraEditors.XtraForm, IValidatingControl
    {
        /// <summary>
        /// Window title plus database details, rebuilt by GetConnectionInfo.
        /// </summary>
        private string _connectionInfo;
        /// <summary>
        /// Designer-set caption; captured in the constructor before the title is replaced.
        /// </summary>
        private string _defaultTitle;
        /// <summary>
        /// Read from app settings in the Load handler; when true, forward from design defaults
        /// jumps straight to completion.
        /// </summary>
        private bool hideAdvancedConfig = false;

        #region Properties

        protected internal DataStoreFactory DataStoreFactory { get; }

        protected internal Project Project { get; private set; }

        protected internal ProjectListItem ProjectListItem { get; private set; }

        /// <summary>
        /// Holds the metrics edited by the unit radio groups through m_bindUnit, kept apart from
        /// Project.Unit until the units page commits.
        /// </summary>
        protected Unit Unit { get; private set; }

        protected User CurrentUser { get; private set; }

        /// <summary>
        /// Wraps the welcome page checkbox; setting it raises the checkbox's change handler, which
        /// shows or hides the file picker.
        /// </summary>
        protected internal bool IsLineListImport
        {
            get { return m_chkDisplayImportLineList.Checked; }
            set { m_chkDisplayImportLineList.Checked = value; }
        }

        /// <summary>
        /// Non-null only after the welcome page commits with a ticked box and a chosen file; Finish
        /// runs the import only then.
        /// </summary>
        private LineListImporter m_LineListImporter { get; set; }

        /// <summary>
        /// Backed by the picker's EditValue; null when no file has been chosen or the box was
        /// unticked.
        /// </summary>
        private string m_strLineListFilename
        {
            get { return (string)m_filepickerLineList.EditValue; }
            set { m_filepickerLineList.EditValue = value; }
        }

        #endregion

        #region Constructors/DBContext

        /// <summary>
        /// Creates new project wizard.
        /// </summary>
        public NewProjectWizard(IAgent agent)
            : this(agent, agent.CurrentUser)
        {

        }

        /// <summary>
        /// Opens the wizard on an existing project; its unit metrics are copied, and the welcome
        /// page is skipped.
        /// </summary>
        public NewProjectWizard(IAgent agent, Project existingProject)
            : this(agent.ReferenceDataStore, agent.CurrentUser, existingProject, agent.DataStoreFactory)
        {
        }

        private NewProjectWizard(IAgent agent, User currentUser)
            : this(agent.ReferenceDataStore, currentUser, null, agent.DataStoreFactory)
        {
        }

        /// <summary>
        /// ReferenceDataStore must be assigned before a new Project is built from it, and
        /// InitializeComponent must run first so the binding sources exist when their DataSource is
        /// replaced.
        /// </summary>
        private NewProjectWizard(IReferenceDataStore referenceDataStore, User currentUser, Project project, DataStoreFactory factory)
        {
            InitializeComponent();

            CurrentUser = currentUser;
            DataStoreFactory = factory;

            ReferenceDataStore = referenceDataStore;
            Project = project == null ? new Project(ReferenceDataStore, CurrentUser) : project;
            // A fresh Unit copy is made so radio-group edits do not change the existing project's
            // Unit before the units page commits.
            Unit = project != null ? (new Unit() { PipeMetric = project.Unit.PipeMetric, InsulationMetric = project.Unit.InsulationMetric, TemperatureMetric = project.Unit.TemperatureMetric, GeneralMetric = project.Unit.GeneralMetric }) : new Unit();
            m_bindProject.DataSource = Project;
            m_bindUnit.DataSource = Unit;
            m_bindAluminumTape.DataSource = ReferenceDataStore.AluminumTapes;
            m_bindCircumferentialFixingTape.DataSource = ReferenceDataStore.CircumferentialFixingTapes;
            m_bindElectricalStandardsAgency.DataSource = ReferenceDataStore.ElectricalStandardsAgencies;
            this.c_customBoMGrid.Project = Project;
            
            SetDefaults();

            if (project != null)
            {
                // Moves past the welcome page, so an existing project skips the line-list import
                // choice.
                m_wcNewProject.SetNextPage();
            }
            c_projectDefaultSelection.Project = Project;
            c_AvailableComponentSelection.Project = Project;
            c_ExtraRequirementsSelection.Project = Project;
            c_CustomComponentSelection.Project = Project;
            c_ExtraRequirementsSelection.ReferenceDataStore = ReferenceDataStore;
            c_TagDefinitionComponentSelection.Project = Project;
            c_circuitReferenceDrawingImportList.Project = Project;
            
            _defaultTitle = this.Text;

            // Relies on _defaultTitle having been captured just above; GetConnectionInfo appends
            // database details to it.
            this.Text = this.GetConnectionInfo(factory.DefaultConnectionString);
        }


        /// <summary>
        /// Empty or null strings give the plain title. For a string naming catalog C and server S,
        /// the result is the title followed by " [C - S]". The value is also cached in
        /// _connectionInfo.
        /// </summary>
        private string GetConnectionInfo(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                _connectionInfo = _defaultTitle;
            }
            else
            {
                var s = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
                _connectionInfo = _defaultTitle + " [" + s.InitialCatalog + " - " + s.DataSource + "]";
            }

            return _connectionInfo;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called from the constructor after the binding sources are set, so the lookups and the
        /// bound date pick up these values.
        /// </summary>
        private void SetDefaults()
        {
            m_lueAluminumTape.EditValue = Project.AluminumTape;
            m_lueCircumferentialFixingTape.EditValue = Project.CircumferentialFixingTape;

            Project.DateEntered = DateTime.Today;
            // LastModified is stamped in UTC, while DateEntered is the local date with no time
            // part.
            Project.LastModified = DateTime.UtcNow;

            tb_AdvancedConfigurationWarning.Text = ExternalMessages.UI_AdvancedConfigWarning;
        }
        #endregion

        #region IValidatingContainer Members

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsValid
        {
            // ErrorProvider is assigned in OnLoad, so this reads the wizard's DXErrorProvider only
            // after the form has loaded.
            get { return !ErrorProvider.HasErrors; }
        }

        [Category("Validation"), Description("Error provider used by this container."),
        NotifyParentProperty(true)]
        public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider ErrorProvider { get; set; }

        public IReferenceDataStore ReferenceDataStore { get; protected internal set; }

        public IProjectDataStore ProjectDataStore { get; protected internal set; }

        /// <summary>
        /// Checks only the editors on the current page. The &amp;= has no short-circuit, so every
        /// editor runs ValidateData and can show its error, even after one has failed.
        /// </summary>
        public virtual bool ValidateAll()
        {
            bool bIsValid = true;

            m_wcNewProject.SelectedPage.Controls.GetChildrenOfType<IValidatedEditor>().ForEach(editor =>
            {
                bIsValid &= editor.ValidateData(this);
            });

            return bIsValid;
        }

        #endregion

        #region Events

        /// <summary>
        /// base.OnLoad raises Load first, so hideAdvancedConfig is read before the rest of setup.
        /// The user defaults are applied here, after the constructor, so they overwrite the
        /// constructor's Unit values.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // initialize error provider
            ErrorProvider = m_dxErrorProvider;

            // apply that error provider to all user controls
            this.Controls.GetChildrenOfType<CompuTraceDomainUserControl<IHeatTraceContext>>().ForEach(
                c => c.ErrorProvider = ErrorProvider);

            // initialize the validating editors
            this.Controls.GetChildrenOfType<IValidatedEditor>().ToList().
                ForEach(editor => editor.AssignValidator());

            InitializeUserSettings();
        }

        /// <summary>
        /// Resolves the four chosen metrics to a Unit from the reference store, so Project.Unit
        /// always points to a stored unit rather than the local copy.
        /// </summary>
        private void m_wpProjectUnits_PageCommit(object sender, EventArgs e)
        {
            Project.Unit = ReferenceDataStore.Units.GetUnit(Unit.PipeMetric, Unit.InsulationMetric, Unit.TemperatureMetric, Unit.GeneralMetric);
        }

        /// <summary>
        /// Setting Handled to true cancels the move to the next page while any editor on the
        /// current page fails validation.
        /// </summary>
        private void m_wcNewProject_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            bool bIsValid = this.ValidateAll();
            
            e.Handled = !bIsValid;
        }

        private void m_wcNewProject_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // With the advanced configuration hidden (setting HideAdvancedConfiguration), forward
            // from design defaults jumps straight to completion and Back from completion returns
            // to design defaults; unticked, the advanced page itself is the last one before
            // completion. The pages between are skipped both ways.
            var lastPage = hideAdvancedConfig ? m_wpDesignDefaults : cb_UseAdvanceConfig.Checked ? null : m_wpAdvancedConfiguration;
            // Trace with the setting off and the box unticked: lastPage is the advanced page, so
            // Next from it lands on completion and Back from completion returns to it.
            if (lastPage != null && e.PrevPage == lastPage && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                e.Page = m_wpCompletion;
            }
            else if (lastPage != null && e.PrevPage == m_wpCompletion && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Page = lastPage;
            }

            // Runs each time the user moves forward from the advanced page with the box ticked.
            // Project.Unit and the agency were set on earlier pages, so the reference data for
            // that pair is loaded, default components are added, and every pane is rebound to show
            // them.
            if (e.PrevPage == m_wpAdvancedConfiguration && cb_UseAdvanceConfig.Checked && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                ReferenceDataStore.LoadReferenceByProjectData(Project.Unit, Project.ElectricalStandardsAgency);
               
                
                Project.AddDefaultComponent(ReferenceDataStore);

                c_ExtraRequirementsSelection.RebindComponent();
                c_CustomComponentSelection.RebindComponent();
                c_AvailableComponentSelection.RebindComponent();
                c_TagDefinitionComponentSelection.RebindComponent();
                c_circuitReferenceDrawingImportList.RebindComponent();
                c_projectDefaultSelection.RebindComponent(); 
            }

            // These three panes are also rebound whenever they are entered, so they show choices
            // made on other pages.
            if (e.Page == m_wpProjectCustomComponent)
            {
               
                this.c_CustomComponentSelection.RebindComponent();
            }

            if (e.Page == m_wpAvailableComponentDefault)
            {
                this.c_AvailableComponentSelection.RebindComponent();
            }

            if (e.Page == m_wpExtraRequirements)
            {
                this.c_ExtraRequirementsSelection.RebindComponent();
            }


        }

        /// <summary>
        /// Gives focus to the first tab-stop control on the page just shown.
        /// </summary>
        private void m_wcNewProject_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            /* select the next control */
            e.Page.SelectNextControl(e.Page, true, true, true, false);
        }

        /// <summary>
        /// Saves the current units and agency as the Windows user's defaults. An existing setting
        /// for the username is reused; otherwise a new one is created.
        /// Project.ElectricalStandardsAgency must be set, and First throws if no paper type is
        /// named "Letter".
        /// </summary>
        private void m_btnSetDefault_Click(object sender, EventArgs e)
        {
            var username = SystemInformation.UserName;
            var userSetting = new UserSetting();

            if (ReferenceDataStore.UserSettings.Any(u => u.Username == username)) { userSetting = ReferenceDataStore.UserSettings.First(u => u.Username == username); }

            var dataStore = DataStoreFactory.GetNewUserSettingsDataStore(userSetting.UserSettingsID);
            dataStore.UserSetting.Username = username;
            // The unit id comes from the stored Unit matching the radio-group metrics, in the same
            // way as in the units page commit.
            dataStore.UserSetting.DefaultUnit.UnitID = ReferenceDataStore.Units.GetUnit(Unit.PipeMetric, Unit.InsulationMetric, Unit.TemperatureMetric, Unit.GeneralMetric).UnitID;
            dataStore.UserSetting.DefaultElectricalStandardsAgency.ElectricalStandardsAgencyID = Project.ElectricalStandardsAgency.ElectricalStandardsAgencyID;
            dataStore.UserSetting.UserSettingDefaultPaperType = ReferenceDataStore.UserSettingDefaultPaperTypes.First(pt => pt.UserSettingDefaultPaperTypeName == "Letter");

            dataStore.Save(dataStore.UserSetting);
            // Keeps the in-memory list in step with the save: an existing entry is replaced at the
            // same index, and otherwise the new one is added.
            if (ReferenceDataStore.UserSettings.Any(u => u.Username == username))
            {
                var u = ReferenceDataStore.UserSettings.First(u1 => u1.Username == username);
                var index = ReferenceDataStore.UserSettings.IndexOf(u);
                ReferenceDataStore.UserSettings[index] = dataStore.UserSetting;
            }
            else
            {
                ReferenceDataStore.UserSettings.Add(dataStore.UserSetting);
            }

            Messages.Show(Messages.ConfirmProjectConfiguration);
        }

        private void NewProjectWizard_Load(object sender, EventArgs e)
        {
            // Only the exact, case-sensitive string "true" hides the advanced pages; a missing key
            // gives null and leaves them shown.
            hideAdvancedConfig = ConfigurationManager.AppSettings["HideAdvancedConfiguration"] == "true";
        }

        /// <summary>
        /// Unticking clears the filename, so the welcome page's validation passes again with no
        /// file chosen.
        /// </summary>
        private void m_chkDisplayImportLineList_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_chkDisplayImportLineList.Checked)
            {
                m_strLineListFilename = null;
            }
            m_gcImportLineList.Visible = m_chkDisplayImportLineList.Checked;
        }

        /// <summary>
        /// Cancelling the dialog keeps any earlier filename. Validation runs either way so the
        /// error mark is refreshed.
        /// </summary>
        private void m_filepickerLineList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_filedialogLineList.ShowDialog() == DialogResult.OK)
            {
                this.m_strLineListFilename = m_filedialogLineList.FileName;
            }

            ValidateLineListControls();
        }

        /// <summary>
        /// Stops the user from leaving the welcome page until the checkbox and the filename agree.
        /// </summary>
        private void m_wpWelcome_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            e.Valid = ValidateLineListControls();
        }

        /// <summary>
        /// Setting the importer to null in the other case drops an importer made on an earlier pass
        /// through this page.
        /// </summary>
        private void m_wpWelcome_PageCommit(object sender, EventArgs e)
        {
            if (IsLineListImport && m_strLineListFilename != null)
            {
                m_LineListImporter = new LineListImporter(m_strLineListFilename);
            }
            else
            {
                m_LineListImporter = null;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the wizard open after a failed import. IO errors and all other
        /// errors are logged and shown in the same way.
        /// </summary>
        private void m_wcNewProject_FinishClick(object sender, CancelEventArgs e)
        {
            if (this.m_LineListImporter != null)
            {
                try
                {
                    // The import reads the reference data of the project's unit and agency, as the
                    // main form's import does on the opened project.
                    ReferenceDataStore.LoadReferenceByProjectData(Project.Unit, Project.ElectricalStandardsAgency);
                    m_LineListImporter.ImportCircuitsAndSegmentsFromLineList(this.Project, this.ReferenceDataStore, this.ProjectDataStore,
                                                                             this.CurrentUser, null, null);
                }
                catch (System.IO.IOException ex)
                {
                    Logging.LogException(ex);
                    Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                    e.Cancel = true;
                }
                catch (Exception ex)
                {
                    Logging.LogException(ex);
                    Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                    e.Cancel = true;
                }
            }
        }

        private void InitializeUserSettingsBroken()
        {
            var username = SystemInformation.UserName;
            var userSetting = ReferenceDataStore.UserSettings.First(u => u.Username == username);
            var unitId = userSetting.DefaultUnit.UnitID;
            var unit = ReferenceDataStore.GetUnitByID(unitId);

            Project.ElectricalStandardsAgency = ReferenceDataStore.ElectricalStandardsAgencies.FirstOrDefault(esa => esa.ElectricalStandardsAgencyID == userSetting.DefaultElectricalStandardsAgency.ID) ?? Project.ElectricalStandardsAgency;


            if (unit != null)
            {
                Unit.PipeMetric = unit.PipeMetric;
                Unit.InsulationMetric = unit.InsulationMetric;
                Unit.TemperatureMetric = unit.TemperatureMetric;
                Unit.GeneralMetric = unit.GeneralMetric;
            }
            Unit.PipeMetric = userSetting.DefaultUnit.PipeMetric;
            Unit.InsulationMetric = userSetting.DefaultUnit.InsulationMetric;
            Unit.TemperatureMetric = userSetting.DefaultUnit.TemperatureMetric;
            Unit.GeneralMetric = userSetting.DefaultUnit.GeneralMetric;
        }

        /// <summary>
        /// Looks up the Windows user's saved setting. If one is found, the agency is taken from it
        /// when it matches a known agency, and the project's agency is kept otherwise. If none is
        /// found, default values are built, and the project's unit and agency are set from them
        /// directly. In both cases the lines after the branch copy the setting's DefaultUnit
        /// metrics into Unit, which updates the bound radio groups.
        /// </summary>
        private void InitializeUserSettings()
        {
            UserSetting userSetting;
            var username = SystemInformation.UserName;
            if (ReferenceDataStore.UserSettings.Any(u => u.Username == username))
            {
                userSetting = ReferenceDataStore.UserSettings.First(u => u.Username == username);
                var unitId = userSetting.DefaultUnit.UnitID;
                // Looked up by id so the metrics come from the stored unit rather than the
                // setting's own copy.
                var unit = ReferenceDataStore.GetUnitByID(unitId);
                Project.ElectricalStandardsAgency = ReferenceDataStore.ElectricalStandardsAgencies.FirstOrDefault(esa => esa.ElectricalStandardsAgencyID == userSetting.DefaultElectricalStandardsAgency.ID) ?? Project.ElectricalStandardsAgency;

                if (unit != null)
                {
                    Unit.PipeMetric = unit.PipeMetric;
                    Unit.InsulationMetric = unit.InsulationMetric;
                    Unit.TemperatureMetric = unit.TemperatureMetric;
                    Unit.GeneralMetric = unit.GeneralMetric;
                }
            }
            else
            {
                userSetting = new UserSetting();
                UserSetting.SetDefaultValues(userSetting, ReferenceDataStore);
                Project.Unit = userSetting.DefaultUnit;
                Project.ElectricalStandardsAgency = userSetting.DefaultElectricalStandardsAgency;
            }

            Unit.PipeMetric = userSetting.DefaultUnit.PipeMetric;
            Unit.InsulationMetric = userSetting.DefaultUnit.InsulationMetric;
            Unit.TemperatureMetric = userSetting.DefaultUnit.TemperatureMetric;
            Unit.GeneralMetric = userSetting.DefaultUnit.GeneralMetric;
        }

        /// <summary>
        /// Valid when the ticked state matches whether a filename exists. Ticked with a file, or
        /// unticked with none, passes. Ticked with no file fails and marks the picker with the
        /// blank-value message.
        /// </summary>
        private bool ValidateLineListControls()
        {
            bool boolIsValid = IsLineListImport == !m_strLineListFilename.IsNullOrEmpty();

            this.m_dxErrorProvider.SetError(this.m_filepickerLineList,
                boolIsValid ? null : ExternalMessages.UI_ValueCannotBeBlank);

            return boolIsValid;
        }

        /// <summary>
        /// Unticking drops everything chosen on the advanced pages, such as custom BoM entries,
        /// available components, extra requirements, custom and tag-definition components and the
        /// drawing list. Since those pages are then skipped, none of these choices stay in the
        /// project.
        /// </summary>
        private void cb_UseAdvanceConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (!cb_UseAdvanceConfig.Checked)
            {
                this.c_customBoMGrid.ClearCustomBoMs();

                //Desc: clearing out all Available and Flagged Components that might have been added.
                this.Project.ProjectConfiguration.AvailableComponents.Clear();

                //Desc: clearing out all Extra Requirements that might have been added.
                this.c_ExtraRequirementsSelection.Clear();

                //Desc: clearing out all Custom Components that might have been added.
                this.c_CustomComponentSelection.Clear();

                //Desc: clearing out all Tag Definition Component that might have been added.
                this.c_TagDefinitionComponentSelection.Clear();

                this.c_circuitReferenceDrawingImportList.Clear();
            }
        }


        #endregion
    }
}
