/*
 * Lets the current Windows user edit their preferences: two file locations kept in the metadata
 * user information, and a default paper type held in a UserSetting record. The constructor stores
 * the data stores, builds the controls, then runs Initialize, which loads values and binds the
 * paper-type lookup to that record. Each folder button writes its path to the metadata and saves
 * it at once. The paper type is saved only when the Close button is clicked.
 */
namespace Galvinia.Client.Main.Dialogs
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using Microsoft.Win32;

    using Galvinia.Common.Base.Metadata;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;

    public partial class UserDetailForm : CompuTraceForm
    {
        #region Constructor

        public UserDetailForm(DataStoreFactory factory, IReferenceDataStore dataStore)
        {
            this.DataStoreFactory = factory;
            this.ReferenceDataStore = dataStore;

            // Initialize reads both stores and fills controls and binding sources, so the stores
            // must be set and the controls built before it runs.
            this.InitializeComponent();

            this.Initialize();
        }

        #endregion // Constructor

        #region Property(s)

        private DataStoreFactory DataStoreFactory { get; set; }
        private IReferenceDataStore ReferenceDataStore { get; set; }
        private IUserSettingsDataStore UserSettingsDataStore { get; set; }

        private UserSetting UserSetting { get; set; }

        #endregion // Property

        #region Methods

        private void Initialize()
        {
            this.tb_DefaultReportSaveDirectory.Text = MetadataItemsFactory.GetMetadataItems().GetUserInformation().ReportFileDefaultSaveLocation;
            this.tb_VisiTraceFileLocation.Text = MetadataItemsFactory.GetMetadataItems().GetUserInformation().VisiTraceFileDefaultSaveLocation;

            string strCurrentUser = SystemInformation.UserName;
            this.UserSetting = new UserSetting();
            // If no record matches the user name, the new empty UserSetting stays, and its
            // UserSettingsID is passed to the factory below.
            if (this.ReferenceDataStore.UserSettings.Any(u => u.Username == strCurrentUser))
            {
                this.UserSetting = this.ReferenceDataStore.UserSettings.First(u => u.Username == strCurrentUser);
            }
            
            this.UserSettingsDataStore = this.DataStoreFactory.GetNewUserSettingsDataStore(this.UserSetting.UserSettingsID, null);

            // The designer binds the lookup's EditValue to UserSettingDefaultPaperType on this
            // source, so a choice in the lookup is written into UserSetting.
            this.m_bsUserSettings.DataSource = this.UserSetting;
            this.m_bsPaperSizes.DataSource = this.ReferenceDataStore.UserSettingDefaultPaperTypes;

            // The VisiTrace path controls are shown only when the registry key checked below
            // exists.
            bool isInstalled = IsVisiTraceInstalled();
            this.tb_VisiTraceFileLocation.Visible = isInstalled;
            l_VisiTraceLabel.Visible = isInstalled;
            btn_UpdateVisiTrace.Visible = isInstalled;
        }

        private void btn_PickLocation_Click(object sender, EventArgs e)
        {
            using (var browseReportFolder = new FolderBrowserDialog())
            {
                // The text box holds a folder plus a file name, such as
                // "C:\Reports\CompuTrace_report.xml"; removing the name leaves "C:\Reports" as the
                // dialog's start folder.
                string reportFilenameAppsetting = System.Configuration.ConfigurationManager.AppSettings.Get("CompuTraceReport");
                if (string.IsNullOrEmpty(reportFilenameAppsetting))
                {
                    reportFilenameAppsetting = @"\CompuTrace_report.xml";
                }

                browseReportFolder.SelectedPath = tb_DefaultReportSaveDirectory.Text
                    .Replace(reportFilenameAppsetting, string.Empty);
                if (browseReportFolder.ShowDialog() == DialogResult.OK)
                {
                    // Picking "D:\Out" gives "D:\Out\CompuTrace_report.xml" when the default name
                    // is used.
                    tb_DefaultReportSaveDirectory.Text = browseReportFolder.SelectedPath + reportFilenameAppsetting;
                }
            }

            // This runs even when the dialog is cancelled, saving the current text unchanged.
            MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation = tb_DefaultReportSaveDirectory.Text;
            MetadataItemsFactory.GetMetadataEditor().Save();
        }

        private void btn_UpdateVisiTrace_Click(object sender, EventArgs e)
        {
            using (var browseVisiTraceFolder = new FolderBrowserDialog())
            {
                // Uses the same folder-plus-file-name scheme as the report location, with a fixed
                // file name.
                browseVisiTraceFolder.SelectedPath = this.tb_VisiTraceFileLocation.Text
                    .Replace(@"\VisiTrace.xml", string.Empty);
                if (browseVisiTraceFolder.ShowDialog() == DialogResult.OK)
                {
                    this.tb_VisiTraceFileLocation.Text = browseVisiTraceFolder.SelectedPath + @"\VisiTrace.xml";
                }
            }

            MetadataItemsFactory.GetMetadataEditor().GetUserInformation().VisiTraceFileDefaultSaveLocation = this.tb_VisiTraceFileLocation.Text;
            MetadataItemsFactory.GetMetadataEditor().Save();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Persists the bound paper-type choice before the form closes.
            this.UserSettingsDataStore.Save(this.UserSetting);
            this.Close();
        }

        private bool IsVisiTraceInstalled()
        {
            // Only whether the key exists matters; none of its values are read.
            var result = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Galvinia\VisiTrace\3.0");
            if (result == null) { return false; }

            return true;
        }
        
        #endregion // Methods
    }
}
