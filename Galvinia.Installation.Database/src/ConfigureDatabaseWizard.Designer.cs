using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;

namespace Galvinia.Installation.Database
{
    partial class ConfigureDatabaseWizard
    {
        private IContainer components = null;
        private WizardControl m_wcConfigureDatabase;
        private WelcomeWizardPage m_wpWelcome;
        private WizardPage m_wpDatabaseParameters;
        private CompletionWizardPage m_wpCompletion;
        private WizardPage m_wpConfigurationResults;
        private Galvinia.Common.Controls.DatabaseParametersControl m_ctlDatabaseParameters;
        private LabelControl m_lblRequiredDatabaseActionDisplay;
        private LayoutControl m_lcConfigurationResults;
        private LayoutControlGroup m_lcgConfigurationResults;
        private LayoutControlItem m_lciRequiredDatabaseActionDisplay;
        private SimpleButton m_btnDoRequiredDatabaseAction;
        private MemoEdit m_meOutput;
        private LayoutControlItem m_lciOutput;
        private LayoutControlItem m_lciDoRequiredDatabaseAction;
        private LayoutControlGroup m_lcgUpdateDatabaseConfiguration;
        private LayoutControlGroup m_lcgCurrentConfiguration;
        private CheckEdit m_chkUseAdvancedConfiguration;
        private WizardPage m_wpServerInfo;
        private LayoutControlGroup m_lcgAuthentication;
        private LayoutControl m_lcDatabaseParameters;
        private TextEdit m_txtPassword;
        private TextEdit m_txtUserID;
        private RadioGroup m_rgAuthenticationType;
        private TextEdit m_txtPort;
        private LayoutControlGroup m_lcgDatabaseParameters;
        private LayoutControlGroup m_lcgServerInformation;
        private LayoutControlItem m_lciServerName;
        private LayoutControlGroup m_lcgServerAuthentication;
        private LayoutControlItem m_lciAuthenticationType;
        private LayoutControlItem m_lciInstallID;
        private LayoutControlItem m_lciInstallPassword;
        private EmptySpaceItem m_esiDatabaseParametersBottom;
        private LayoutControlGroup m_lcgButtons;

        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureDatabaseWizard));
            this.m_wcConfigureDatabase = new DevExpress.XtraWizard.WizardControl();
            this.m_wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.m_chkUseAdvancedConfiguration = new DevExpress.XtraEditors.CheckEdit();
            this.m_wpDatabaseParameters = new DevExpress.XtraWizard.WizardPage();
            this.m_ctlDatabaseParameters = new Galvinia.Common.Controls.DatabaseParametersControl();
            this.m_wpCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.m_wpConfigurationResults = new DevExpress.XtraWizard.WizardPage();
            this.m_lcConfigurationResults = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnDoRequiredDatabaseAction = new DevExpress.XtraEditors.SimpleButton();
            this.m_meOutput = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblRequiredDatabaseActionDisplay = new DevExpress.XtraEditors.LabelControl();
            this.m_lcgConfigurationResults = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgUpdateDatabaseConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciDoRequiredDatabaseAction = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgCurrentConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciRequiredDatabaseActionDisplay = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_wpServerInfo = new DevExpress.XtraWizard.WizardPage();
            this.m_lcDatabaseParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.m_txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.m_rgAuthenticationType = new DevExpress.XtraEditors.RadioGroup();
            this.m_txtPort = new DevExpress.XtraEditors.TextEdit();
            this.m_lcgDatabaseParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgServerInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgServerAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciAuthenticationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciInstallPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciInstallID = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiDatabaseParametersBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_wcConfigureDatabase)).BeginInit();
            this.m_wcConfigureDatabase.SuspendLayout();
            this.m_wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseAdvancedConfiguration.Properties)).BeginInit();
            this.m_wpDatabaseParameters.SuspendLayout();
            this.m_wpConfigurationResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConfigurationResults)).BeginInit();
            this.m_lcConfigurationResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_meOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConfigurationResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgUpdateDatabaseConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDoRequiredDatabaseAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCurrentConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRequiredDatabaseActionDisplay)).BeginInit();
            this.m_wpServerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcDatabaseParameters)).BeginInit();
            this.m_lcDatabaseParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAuthenticationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgDatabaseParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAuthenticationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiDatabaseParametersBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAuthentication)).BeginInit();
            this.SuspendLayout();
            // 
            // m_wcConfigureDatabase
            // 
            resources.ApplyResources(this.m_wcConfigureDatabase, "m_wcConfigureDatabase");
            this.m_wcConfigureDatabase.Controls.Add(this.m_wpWelcome);
            this.m_wcConfigureDatabase.Controls.Add(this.m_wpDatabaseParameters);
            this.m_wcConfigureDatabase.Controls.Add(this.m_wpCompletion);
            this.m_wcConfigureDatabase.Controls.Add(this.m_wpConfigurationResults);
            this.m_wcConfigureDatabase.Controls.Add(this.m_wpServerInfo);
            this.m_wcConfigureDatabase.Name = "m_wcConfigureDatabase";
            this.m_wcConfigureDatabase.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.m_wpWelcome,
            this.m_wpDatabaseParameters,
            this.m_wpServerInfo,
            this.m_wpConfigurationResults,
            this.m_wpCompletion});
            this.m_wcConfigureDatabase.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.m_wcConfigureDatabase_NextClick);
            this.m_wcConfigureDatabase.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.m_wcConfigureDatabase_PrevClick);
            // 
            // m_wpWelcome
            // 
            this.m_wpWelcome.Controls.Add(this.m_chkUseAdvancedConfiguration);
            resources.ApplyResources(this.m_wpWelcome, "m_wpWelcome");
            this.m_wpWelcome.Name = "m_wpWelcome";
            // 
            // m_chkUseAdvancedConfiguration
            // 
            resources.ApplyResources(this.m_chkUseAdvancedConfiguration, "m_chkUseAdvancedConfiguration");
            this.m_chkUseAdvancedConfiguration.Name = "m_chkUseAdvancedConfiguration";
            this.m_chkUseAdvancedConfiguration.Properties.AutoHeight = ((bool)(resources.GetObject("m_chkUseAdvancedConfiguration.Properties.AutoHeight")));
            this.m_chkUseAdvancedConfiguration.Properties.AutoWidth = true;
            this.m_chkUseAdvancedConfiguration.Properties.Caption = resources.GetString("m_chkUseAdvancedConfiguration.Properties.Caption");
            // 
            // m_wpDatabaseParameters
            // 
            this.m_wpDatabaseParameters.Controls.Add(this.m_ctlDatabaseParameters);
            resources.ApplyResources(this.m_wpDatabaseParameters, "m_wpDatabaseParameters");
            this.m_wpDatabaseParameters.Name = "m_wpDatabaseParameters";
            // 
            // m_ctlDatabaseParameters
            // 
            resources.ApplyResources(this.m_ctlDatabaseParameters, "m_ctlDatabaseParameters");
            this.m_ctlDatabaseParameters.Name = "m_ctlDatabaseParameters";
            // 
            // m_wpCompletion
            // 
            resources.ApplyResources(this.m_wpCompletion, "m_wpCompletion");
            this.m_wpCompletion.Name = "m_wpCompletion";
            // 
            // m_wpConfigurationResults
            // 
            this.m_wpConfigurationResults.Controls.Add(this.m_lcConfigurationResults);
            resources.ApplyResources(this.m_wpConfigurationResults, "m_wpConfigurationResults");
            this.m_wpConfigurationResults.Name = "m_wpConfigurationResults";
            // 
            // m_lcConfigurationResults
            // 
            this.m_lcConfigurationResults.AllowCustomization = false;
            this.m_lcConfigurationResults.Controls.Add(this.m_btnDoRequiredDatabaseAction);
            this.m_lcConfigurationResults.Controls.Add(this.m_meOutput);
            this.m_lcConfigurationResults.Controls.Add(this.m_lblRequiredDatabaseActionDisplay);
            resources.ApplyResources(this.m_lcConfigurationResults, "m_lcConfigurationResults");
            this.m_lcConfigurationResults.Name = "m_lcConfigurationResults";
            this.m_lcConfigurationResults.Root = this.m_lcgConfigurationResults;
            // 
            // m_btnDoRequiredDatabaseAction
            // 
            resources.ApplyResources(this.m_btnDoRequiredDatabaseAction, "m_btnDoRequiredDatabaseAction");
            this.m_btnDoRequiredDatabaseAction.Name = "m_btnDoRequiredDatabaseAction";
            this.m_btnDoRequiredDatabaseAction.StyleController = this.m_lcConfigurationResults;
            this.m_btnDoRequiredDatabaseAction.Click += new System.EventHandler(this.m_btnDoRequiredDatabaseAction_Click);
            // 
            // m_meOutput
            // 
            resources.ApplyResources(this.m_meOutput, "m_meOutput");
            this.m_meOutput.Name = "m_meOutput";
            this.m_meOutput.Properties.NullValuePrompt = resources.GetString("m_meOutput.Properties.NullValuePrompt");
            this.m_meOutput.StyleController = this.m_lcConfigurationResults;
            // 
            // m_lblRequiredDatabaseActionDisplay
            // 
            resources.ApplyResources(this.m_lblRequiredDatabaseActionDisplay, "m_lblRequiredDatabaseActionDisplay");
            this.m_lblRequiredDatabaseActionDisplay.Name = "m_lblRequiredDatabaseActionDisplay";
            this.m_lblRequiredDatabaseActionDisplay.StyleController = this.m_lcConfigurationResults;
            // 
            // m_lcgConfigurationResults
            // 
            resources.ApplyResources(this.m_lcgConfigurationResults, "m_lcgConfigurationResults");
            this.m_lcgConfigurationResults.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgConfigurationResults.GroupBordersVisible = false;
            this.m_lcgConfigurationResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgUpdateDatabaseConfiguration,
            this.m_lcgCurrentConfiguration});
            this.m_lcgConfigurationResults.Name = "m_lcgConfigurationResults";
            this.m_lcgConfigurationResults.Size = new System.Drawing.Size(715, 307);
            this.m_lcgConfigurationResults.TextVisible = false;
            // 
            // m_lcgUpdateDatabaseConfiguration
            // 
            resources.ApplyResources(this.m_lcgUpdateDatabaseConfiguration, "m_lcgUpdateDatabaseConfiguration");
            this.m_lcgUpdateDatabaseConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciDoRequiredDatabaseAction,
            this.m_lciOutput});
            this.m_lcgUpdateDatabaseConfiguration.Location = new System.Drawing.Point(0, 75);
            this.m_lcgUpdateDatabaseConfiguration.Name = "m_lcgUpdateDatabaseConfiguration";
            this.m_lcgUpdateDatabaseConfiguration.Size = new System.Drawing.Size(695, 212);
            // 
            // m_lciDoRequiredDatabaseAction
            // 
            this.m_lciDoRequiredDatabaseAction.Control = this.m_btnDoRequiredDatabaseAction;
            resources.ApplyResources(this.m_lciDoRequiredDatabaseAction, "m_lciDoRequiredDatabaseAction");
            this.m_lciDoRequiredDatabaseAction.Location = new System.Drawing.Point(0, 0);
            this.m_lciDoRequiredDatabaseAction.Name = "m_lciDoRequiredDatabaseAction";
            this.m_lciDoRequiredDatabaseAction.Size = new System.Drawing.Size(671, 26);
            this.m_lciDoRequiredDatabaseAction.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_lciDoRequiredDatabaseAction.TextSize = new System.Drawing.Size(404, 13);
            // 
            // m_lciOutput
            // 
            this.m_lciOutput.Control = this.m_meOutput;
            resources.ApplyResources(this.m_lciOutput, "m_lciOutput");
            this.m_lciOutput.Location = new System.Drawing.Point(0, 26);
            this.m_lciOutput.Name = "m_lciOutput";
            this.m_lciOutput.Size = new System.Drawing.Size(671, 144);
            this.m_lciOutput.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciOutput.TextSize = new System.Drawing.Size(404, 13);
            // 
            // m_lcgCurrentConfiguration
            // 
            resources.ApplyResources(this.m_lcgCurrentConfiguration, "m_lcgCurrentConfiguration");
            this.m_lcgCurrentConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciRequiredDatabaseActionDisplay});
            this.m_lcgCurrentConfiguration.Location = new System.Drawing.Point(0, 0);
            this.m_lcgCurrentConfiguration.Name = "m_lcgCurrentConfiguration";
            this.m_lcgCurrentConfiguration.Size = new System.Drawing.Size(695, 75);
            // 
            // m_lciRequiredDatabaseActionDisplay
            // 
            this.m_lciRequiredDatabaseActionDisplay.Control = this.m_lblRequiredDatabaseActionDisplay;
            this.m_lciRequiredDatabaseActionDisplay.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.m_lciRequiredDatabaseActionDisplay, "m_lciRequiredDatabaseActionDisplay");
            this.m_lciRequiredDatabaseActionDisplay.FillControlToClientArea = false;
            this.m_lciRequiredDatabaseActionDisplay.Location = new System.Drawing.Point(0, 0);
            this.m_lciRequiredDatabaseActionDisplay.MaxSize = new System.Drawing.Size(0, 33);
            this.m_lciRequiredDatabaseActionDisplay.MinSize = new System.Drawing.Size(408, 33);
            this.m_lciRequiredDatabaseActionDisplay.Name = "m_lciRequiredDatabaseActionDisplay";
            this.m_lciRequiredDatabaseActionDisplay.Size = new System.Drawing.Size(671, 33);
            this.m_lciRequiredDatabaseActionDisplay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciRequiredDatabaseActionDisplay.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciRequiredDatabaseActionDisplay.TextSize = new System.Drawing.Size(404, 13);
            // 
            // m_wpServerInfo
            // 
            this.m_wpServerInfo.Controls.Add(this.m_lcDatabaseParameters);
            resources.ApplyResources(this.m_wpServerInfo, "m_wpServerInfo");
            this.m_wpServerInfo.Name = "m_wpServerInfo";
            // 
            // m_lcDatabaseParameters
            // 
            this.m_lcDatabaseParameters.AllowCustomization = false;
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtPassword);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtUserID);
            this.m_lcDatabaseParameters.Controls.Add(this.m_rgAuthenticationType);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtPort);
            resources.ApplyResources(this.m_lcDatabaseParameters, "m_lcDatabaseParameters");
            this.m_lcDatabaseParameters.Name = "m_lcDatabaseParameters";
            this.m_lcDatabaseParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(779, 199, 250, 350);
            this.m_lcDatabaseParameters.Root = this.m_lcgDatabaseParameters;
            // 
            // m_txtPassword
            // 
            resources.ApplyResources(this.m_txtPassword, "m_txtPassword");
            this.m_txtPassword.Name = "m_txtPassword";
            this.m_txtPassword.Properties.AutoHeight = ((bool)(resources.GetObject("m_txtPassword.Properties.AutoHeight")));
            this.m_txtPassword.Properties.Mask.EditMask = resources.GetString("m_txtPassword.Properties.Mask.EditMask");
            this.m_txtPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_txtPassword.Properties.Mask.IgnoreMaskBlank")));
            this.m_txtPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("m_txtPassword.Properties.Mask.SaveLiteral")));
            this.m_txtPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_txtPassword.Properties.Mask.ShowPlaceHolders")));
            this.m_txtPassword.Properties.NullValuePrompt = resources.GetString("m_txtPassword.Properties.NullValuePrompt");
            this.m_txtPassword.Properties.PasswordChar = ((char)(resources.GetObject("m_txtPassword.Properties.PasswordChar")));
            this.m_txtPassword.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_txtUserID
            // 
            resources.ApplyResources(this.m_txtUserID, "m_txtUserID");
            this.m_txtUserID.Name = "m_txtUserID";
            this.m_txtUserID.Properties.AutoHeight = ((bool)(resources.GetObject("m_txtUserID.Properties.AutoHeight")));
            this.m_txtUserID.Properties.Mask.EditMask = resources.GetString("m_txtUserID.Properties.Mask.EditMask");
            this.m_txtUserID.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_txtUserID.Properties.Mask.IgnoreMaskBlank")));
            this.m_txtUserID.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("m_txtUserID.Properties.Mask.SaveLiteral")));
            this.m_txtUserID.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_txtUserID.Properties.Mask.ShowPlaceHolders")));
            this.m_txtUserID.Properties.NullValuePrompt = resources.GetString("m_txtUserID.Properties.NullValuePrompt");
            this.m_txtUserID.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_rgAuthenticationType
            // 
            this.m_rgAuthenticationType.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.m_rgAuthenticationType, "m_rgAuthenticationType");
            this.m_rgAuthenticationType.Name = "m_rgAuthenticationType";
            this.m_rgAuthenticationType.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.m_rgAuthenticationType.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgAuthenticationType.Properties.Columns = 1;
            this.m_rgAuthenticationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAuthenticationType.Properties.Items"), resources.GetString("m_rgAuthenticationType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAuthenticationType.Properties.Items2"), resources.GetString("m_rgAuthenticationType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAuthenticationType.Properties.Items4"), resources.GetString("m_rgAuthenticationType.Properties.Items5"))});
            this.m_rgAuthenticationType.StyleController = this.m_lcDatabaseParameters;
            this.m_rgAuthenticationType.SelectedIndexChanged += new System.EventHandler(this.m_rgAuthenticationType_SelectedIndexChanged);
            // 
            // m_txtPort
            // 
            resources.ApplyResources(this.m_txtPort, "m_txtPort");
            this.m_txtPort.Name = "m_txtPort";
            this.m_txtPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_txtPort.Properties.AutoHeight = ((bool)(resources.GetObject("m_txtPort.Properties.AutoHeight")));
            this.m_txtPort.Properties.Mask.EditMask = resources.GetString("m_txtPort.Properties.Mask.EditMask");
            this.m_txtPort.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("m_txtPort.Properties.Mask.IgnoreMaskBlank")));
            this.m_txtPort.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("m_txtPort.Properties.Mask.SaveLiteral")));
            this.m_txtPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("m_txtPort.Properties.Mask.ShowPlaceHolders")));
            this.m_txtPort.Properties.NullValuePrompt = resources.GetString("m_txtPort.Properties.NullValuePrompt");
            this.m_txtPort.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_lcgDatabaseParameters
            // 
            resources.ApplyResources(this.m_lcgDatabaseParameters, "m_lcgDatabaseParameters");
            this.m_lcgDatabaseParameters.GroupBordersVisible = false;
            this.m_lcgDatabaseParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgServerInformation,
            this.m_lcgServerAuthentication,
            this.m_esiDatabaseParametersBottom,
            this.m_lcgButtons});
            this.m_lcgDatabaseParameters.Name = "Root";
            this.m_lcgDatabaseParameters.Size = new System.Drawing.Size(715, 307);
            this.m_lcgDatabaseParameters.TextVisible = false;
            // 
            // m_lcgServerInformation
            // 
            resources.ApplyResources(this.m_lcgServerInformation, "m_lcgServerInformation");
            this.m_lcgServerInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciServerName,
            this.emptySpaceItem1});
            this.m_lcgServerInformation.Location = new System.Drawing.Point(0, 0);
            this.m_lcgServerInformation.Name = "m_lcgServerInformation";
            this.m_lcgServerInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgServerInformation.Size = new System.Drawing.Size(407, 172);
            // 
            // m_lciServerName
            // 
            this.m_lciServerName.Control = this.m_txtPort;
            this.m_lciServerName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciServerName, "m_lciServerName");
            this.m_lciServerName.FillControlToClientArea = false;
            this.m_lciServerName.Location = new System.Drawing.Point(0, 0);
            this.m_lciServerName.MinSize = new System.Drawing.Size(193, 26);
            this.m_lciServerName.Name = "m_lciServerName";
            this.m_lciServerName.Size = new System.Drawing.Size(391, 30);
            this.m_lciServerName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciServerName.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciServerName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciServerName.TextSize = new System.Drawing.Size(130, 13);
            this.m_lciServerName.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 108);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgServerAuthentication
            // 
            resources.ApplyResources(this.m_lcgServerAuthentication, "m_lcgServerAuthentication");
            this.m_lcgServerAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciAuthenticationType,
            this.m_lciInstallPassword,
            this.m_lciInstallID});
            this.m_lcgServerAuthentication.Location = new System.Drawing.Point(407, 0);
            this.m_lcgServerAuthentication.Name = "m_lcgServerAuthentication";
            this.m_lcgServerAuthentication.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgServerAuthentication.Size = new System.Drawing.Size(308, 172);
            // 
            // m_lciAuthenticationType
            // 
            this.m_lciAuthenticationType.Control = this.m_rgAuthenticationType;
            this.m_lciAuthenticationType.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.m_lciAuthenticationType, "m_lciAuthenticationType");
            this.m_lciAuthenticationType.FillControlToClientArea = false;
            this.m_lciAuthenticationType.Location = new System.Drawing.Point(0, 0);
            this.m_lciAuthenticationType.MaxSize = new System.Drawing.Size(0, 150);
            this.m_lciAuthenticationType.MinSize = new System.Drawing.Size(164, 48);
            this.m_lciAuthenticationType.Name = "m_lciAuthenticationType";
            this.m_lciAuthenticationType.Size = new System.Drawing.Size(292, 82);
            this.m_lciAuthenticationType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAuthenticationType.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciAuthenticationType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciAuthenticationType.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAuthenticationType.TextToControlDistance = 0;
            this.m_lciAuthenticationType.TextVisible = false;
            // 
            // m_lciInstallPassword
            // 
            this.m_lciInstallPassword.Control = this.m_txtPassword;
            this.m_lciInstallPassword.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciInstallPassword, "m_lciInstallPassword");
            this.m_lciInstallPassword.FillControlToClientArea = false;
            this.m_lciInstallPassword.Location = new System.Drawing.Point(0, 110);
            this.m_lciInstallPassword.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciInstallPassword.MinSize = new System.Drawing.Size(147, 28);
            this.m_lciInstallPassword.Name = "m_lciInstallPassword";
            this.m_lciInstallPassword.Size = new System.Drawing.Size(292, 28);
            this.m_lciInstallPassword.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciInstallPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciInstallPassword.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciInstallPassword.TextSize = new System.Drawing.Size(80, 13);
            this.m_lciInstallPassword.TextToControlDistance = 5;
            // 
            // m_lciInstallID
            // 
            this.m_lciInstallID.Control = this.m_txtUserID;
            this.m_lciInstallID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciInstallID, "m_lciInstallID");
            this.m_lciInstallID.FillControlToClientArea = false;
            this.m_lciInstallID.Location = new System.Drawing.Point(0, 82);
            this.m_lciInstallID.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciInstallID.MinSize = new System.Drawing.Size(147, 28);
            this.m_lciInstallID.Name = "m_lciInstallID";
            this.m_lciInstallID.Size = new System.Drawing.Size(292, 28);
            this.m_lciInstallID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciInstallID.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciInstallID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciInstallID.TextSize = new System.Drawing.Size(80, 13);
            this.m_lciInstallID.TextToControlDistance = 5;
            // 
            // m_esiDatabaseParametersBottom
            // 
            this.m_esiDatabaseParametersBottom.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiDatabaseParametersBottom, "m_esiDatabaseParametersBottom");
            this.m_esiDatabaseParametersBottom.Location = new System.Drawing.Point(0, 256);
            this.m_esiDatabaseParametersBottom.Name = "m_esiDatabaseParametersBottom";
            this.m_esiDatabaseParametersBottom.Size = new System.Drawing.Size(715, 51);
            this.m_esiDatabaseParametersBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgButtons
            // 
            resources.ApplyResources(this.m_lcgButtons, "m_lcgButtons");
            this.m_lcgButtons.GroupBordersVisible = false;
            this.m_lcgButtons.Location = new System.Drawing.Point(0, 172);
            this.m_lcgButtons.Name = "m_lcgButtons";
            this.m_lcgButtons.Size = new System.Drawing.Size(715, 84);
            // 
            // m_lcgAuthentication
            // 
            resources.ApplyResources(this.m_lcgAuthentication, "m_lcgAuthentication");
            this.m_lcgAuthentication.Location = new System.Drawing.Point(341, 0);
            this.m_lcgAuthentication.Name = "m_lcgAuthentication";
            this.m_lcgAuthentication.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgAuthentication.Size = new System.Drawing.Size(259, 139);
            // 
            // ConfigureDatabaseWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_wcConfigureDatabase);
            this.Name = "ConfigureDatabaseWizard";
            ((System.ComponentModel.ISupportInitialize)(this.m_wcConfigureDatabase)).EndInit();
            this.m_wcConfigureDatabase.ResumeLayout(false);
            this.m_wpWelcome.ResumeLayout(false);
            this.m_wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseAdvancedConfiguration.Properties)).EndInit();
            this.m_wpDatabaseParameters.ResumeLayout(false);
            this.m_wpConfigurationResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConfigurationResults)).EndInit();
            this.m_lcConfigurationResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_meOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConfigurationResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgUpdateDatabaseConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDoRequiredDatabaseAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCurrentConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciRequiredDatabaseActionDisplay)).EndInit();
            this.m_wpServerInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcDatabaseParameters)).EndInit();
            this.m_lcDatabaseParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAuthenticationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgDatabaseParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAuthenticationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiDatabaseParametersBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAuthentication)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
