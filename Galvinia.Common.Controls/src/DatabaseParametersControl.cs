/*
 * Lets a user view and edit the connection settings held by a DatabaseInfo and its
 * ConnectionParameters object, using DevExpress editors arranged in a LayoutControl. Two
 * BindingSources carry the data: one over the DatabaseInfo for the version label and the
 * test-result caption, and one over ConnectionParameters for the server, instance, timeout,
 * database, credential and authentication editors. Callers construct the control, call Initialize
 * for the port button's text, then set DefaultDatabaseInfo and DatabaseInfo, because the handlers
 * read DatabaseInfo without a null check. Leaving an editor, testing the connection or resetting
 * to defaults makes the bound editors re-read their values. The port button hands the current TCP
 * port to SqlServerPort_Open subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;

namespace Galvinia.Common.Controls
{
    /// <summary>
    /// Control for editing database connection parameters.
    /// </summary>
    public class DatabaseParametersControl : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Backing field for DatabaseInfo. It stays null until the property is set, and the reset,
        /// authentication and port handlers dereference it directly.
        /// </summary>
        private DatabaseInfo m_DatabaseInfo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_lcDatabaseParameters;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgDatabaseParameters;
        private DevExpress.XtraEditors.TextEdit m_txtServerName;
        private DevExpress.XtraLayout.LayoutControlItem m_lciServerName;
        private DevExpress.XtraEditors.TextEdit m_txtConnectionString;
        private DevExpress.XtraEditors.TextEdit m_txtDatabaseName;
        private DevExpress.XtraEditors.TextEdit m_txtPassword;
        private DevExpress.XtraEditors.TextEdit m_txtUserID;
        private DevExpress.XtraEditors.RadioGroup m_rgAuthenticationType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciAuthenticationType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUserID;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPassword;
        private DevExpress.XtraEditors.TextEdit m_txtConnectionTimeout;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgServerInformation;
        private DevExpress.XtraLayout.LayoutControlItem m_lciConnectionTimeout;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem m_lciDatabaseName;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionString;
        private DevExpress.XtraLayout.LayoutControlItem m_lciConnectionString;
        private DevExpress.XtraEditors.SimpleButton m_btnTestConnection;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiDatabaseParametersBottom;
        private DevExpress.XtraEditors.LabelControl m_lblDatabaseVersion;
        /// <summary>
        /// Source over the whole DatabaseInfo. It feeds the version label (Text from
        /// CurrentVersionDisplay, Visible from Exists, both with update mode Never) and the
        /// test-connection caption.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindDatabaseInfo;
        private DevExpress.XtraEditors.SimpleButton m_btnResetToDefaults;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgButtons;
        private DevExpress.XtraLayout.LayoutControlItem m_lciResetToDefaults;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTestConnection;
        private DevExpress.XtraLayout.LayoutControlItem m_lciDatabaseVersion;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiResetToDefaultsRight;
        private DevExpress.XtraEditors.TextEdit m_txtInstanceName;
        private DevExpress.XtraLayout.LayoutControlItem m_lciInstanceName;
        /// <summary>
        /// Source over ConnectionParameters. The input editors bind EditValue to it with
        /// OnPropertyChanged, and the read-only connection string, the reset button's Enabled
        /// (IsDefault) and the credential editors' Enabled (UseSQLAuthentication) are read from it.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindCompuTraceConnectionStringBuilder;
        /// <summary>
        /// Runs in Auto mode with two rules set in InitializeComponent: the timeout must lie
        /// between 0 and 60, and the server name must not be blank.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider m_dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton m_btnUpdateSqlPort;
        /// <summary>
        /// Layout item for the port button, held at a fixed 140 by 40.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        #endregion

        #region Events
        /// <summary>
        /// Clicked to open port manager
        /// </summary>
        public virtual event EventHandler<EventArgs> SqlServerPort_Open;

        #endregion

        #region Properties

        /// <summary>
        /// The default database info.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DatabaseInfo DefaultDatabaseInfo { get; set; }

        /// <summary>
        /// Control info.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DatabaseInfo DatabaseInfo
        {
            get => this.m_DatabaseInfo;
            set
            {
                // Both binding sources are repointed together, so editors bound to either always
                // show the same DatabaseInfo. ConnectionParameters is read here, so a null value
                // throws after the first binding source has already been switched.
                this.m_DatabaseInfo = value;
                this.m_bindDatabaseInfo.DataSource = this.m_DatabaseInfo;
                // The second source takes the ConnectionParameters instance held at this moment.
                // If DatabaseInfo later replaces that object, the editors keep showing the old one
                // until this setter runs again.
                this.m_bindCompuTraceConnectionStringBuilder.DataSource = this.m_DatabaseInfo.ConnectionParameters;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DatabaseParametersControl()
        {
            this.InitializeComponent();            
            // Mono's BindingSource over one object doesn't pass the object's PropertyChanged on to its bindings: they
            // are refreshed where the object changes, here when an editor is left.
            foreach (BaseEdit editor in new BaseEdit[] { m_txtServerName, m_txtInstanceName, m_txtConnectionTimeout, m_txtDatabaseName, m_txtUserID, m_txtPassword, m_rgAuthenticationType })
            {
                // Example: a user edits the server name and tabs away. Validated fires, both
                // sources reset, and the read-only connection string box and the reset button's
                // Enabled state re-read the changed object. The connection string editor is not in
                // this list; it is refreshed through the others.
                editor.Validated += (s, e) => this.RefreshBindings();
            }
        }

        /// <summary>
        /// Passing false tells each BindingSource that only values changed, not the property list,
        /// so bindings re-read their values without being rebuilt.
        /// </summary>
        private void RefreshBindings()
        {
            this.m_bindDatabaseInfo.ResetBindings(false);
            this.m_bindCompuTraceConnectionStringBuilder.ResetBindings(false);
        }

        /// <summary>
        /// Builds the same layout as the default constructor but attaches no Validated handlers.
        /// Bound displays on this instance refresh only from the test-connection handler or when
        /// DatabaseInfo is reassigned.
        /// </summary>
        public DatabaseParametersControl(string sqlServerPrtNumber)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Executed when control is initialized.
        /// </summary>
        public void Initialize()
        {
            // Button text and tooltip come from resources at run time, not from the designer, so
            // this must be called after construction for them to appear.
            this.m_btnUpdateSqlPort.Text = InstallationMessages.UI_SqlServerUpdateButton;
            this.m_btnUpdateSqlPort.ToolTip = InstallationMessages.UI_SqlServerUpdateButtonTooltip;
        }

        private void mctl_SqlServerPort_Lookup(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// recreate the database info.
        /// </summary>
        public virtual void RecreateDatabaseInfo()
        {
            // Copies the defaults into a new DatabaseInfo and assigns it through the property,
            // which rebinds every editor. DefaultDatabaseInfo must be set before this is called.
            this.DatabaseInfo = new DatabaseInfo(this.DefaultDatabaseInfo);
        }

        /// <summary>
        /// Wired in InitializeComponent. The button is enabled only while the bound IsDefault value
        /// is true.
        /// </summary>
        private void m_btnResetToDefaults_Click(object sender, EventArgs e)
        {
            this.ResetDefaults();
        }

        /// <summary>
        /// Performs the defaults reset.
        /// </summary>
        public void ResetDefaults()
        {
            // The current parameters' DefaultString is written into DefaultDatabaseInfo first, so
            // the copy made by RecreateDatabaseInfo starts from that string. Swapping the two
            // lines would copy the defaults as they were before this reset.
            this.DefaultDatabaseInfo.ConnectionParameters.ConnectionString = this.DatabaseInfo.ConnectionParameters.DefaultString;
            // RecreateDatabaseInfo is virtual, so an override changes what this reset produces.
            this.RecreateDatabaseInfo();
        }

        private void m_btnTestConnection_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception is logged and reported with a generic message, so the test never
                // throws out of the click handler.
                this.DatabaseInfo.TryConnection();
                // Runs only when TryConnection returns normally. The caption, version label and
                // its Exists-driven visibility then re-read the DatabaseInfo after the attempt.
                this.RefreshBindings();
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);

                // Message text and caption come from resources. The exception details go to the
                // log, not to the user.
                MessageBox.Show(
                    ExternalMessages.UI_Message_UnknownTryConnectionError_Text,
                    ExternalMessages.UI_Message_UnknownTryConnectionError_Caption);
            }
        }

        /// <summary>
        /// Return UserID
        /// </summary>
        private String m_strID { get; set; }

        /// <summary>
        /// Return password
        /// </summary>
        private string m_strPass { get; set; }
        /// <summary>
        /// Detect change in UI changes
        /// </summary>
        /// <param name="sender">triggering sender</param>
        /// <param name="e">no parameters</param>
        private void m_rgAuthenticationType_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the last non-empty user ID and password across switches, so going back to SQL
            // login can restore them. An empty value never overwrites a remembered one.
            this.m_strID = this.DatabaseInfo.ConnectionParameters.UserID.IsNullOrEmpty() ? this.m_strID : this.DatabaseInfo.ConnectionParameters.UserID;
            this.m_strPass = this.DatabaseInfo.ConnectionParameters.Password.IsNullOrEmpty() ? this.m_strPass : this.DatabaseInfo.ConnectionParameters.Password;

            // Index 0 and index 1 follow the order of the two radio items set up in
            // InitializeComponent. Reordering those items changes which branch runs.
            if (this.m_rgAuthenticationType.SelectedIndex == 0)
            {
                this.m_strID = this.DatabaseInfo.ConnectionParameters.UserID.IsNullOrEmpty() ? this.m_strID : this.DatabaseInfo.ConnectionParameters.UserID;
                this.m_strPass = this.DatabaseInfo.ConnectionParameters.Password.IsNullOrEmpty() ? this.m_strPass : this.DatabaseInfo.ConnectionParameters.Password;
            }
            else if (this.m_rgAuthenticationType.SelectedIndex == 1)
            {
                // Writes the remembered credentials back into the editors when SQL login is
                // picked. The ?? keeps Text from being set to null when nothing has been
                // remembered yet.
                this.DatabaseInfo.ConnectionParameters.UseIntegratedSecurity = false;
                // Example: with UserID "sa", picking index 0 stores "sa" in m_strID. If UserID is
                // empty when index 1 is picked again, m_strID stays "sa" and is written into the
                // editor here.
                this.m_txtUserID.Text = this.m_strID ?? string.Empty;
                this.m_txtPassword.Text = this.m_strPass ?? string.Empty;
            }
        }

        /// <summary>
        /// Wired in InitializeComponent. Nothing is raised when no handler is attached.
        /// </summary>
        private void m_btnUpdateSqlPort_Click(object sender, EventArgs e)
        {
            // The port is passed as the sender and the event args as null, so handlers must read
            // the port from sender and must not touch e.
            this.SqlServerPort_Open?.Invoke(this.DatabaseInfo.SqlServerInstanceTcpPort, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds components that need it, so it may
            // be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether or not components exists, so the base class still disposes the child
            // controls it owns.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Creates every editor and layout item, binds them to the two sources, sets the validation
        /// rules, and wires the click and EditValueChanged handlers. Both binding sources start
        /// with a type as DataSource, so bindings can be made before any object exists; the
        /// DatabaseInfo setter later replaces them with instances. Texts, sizes and the timeout
        /// mask come from the resource file. The order of the radio items here fixes the indexes
        /// the authentication handler tests.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseParametersControl));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.m_lcDatabaseParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnUpdateSqlPort = new DevExpress.XtraEditors.SimpleButton();
            this.m_txtInstanceName = new DevExpress.XtraEditors.TextEdit();
            this.m_btnResetToDefaults = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblDatabaseVersion = new DevExpress.XtraEditors.LabelControl();
            this.m_btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.m_txtConnectionTimeout = new DevExpress.XtraEditors.TextEdit();
            this.m_txtConnectionString = new DevExpress.XtraEditors.TextEdit();
            this.m_txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.m_txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.m_txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.m_rgAuthenticationType = new DevExpress.XtraEditors.RadioGroup();
            this.m_txtServerName = new DevExpress.XtraEditors.TextEdit();
            this.m_lcgDatabaseParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgServerInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciConnectionTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDatabaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciInstanceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgConnectionString = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciConnectionString = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciAuthenticationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiDatabaseParametersBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciResetToDefaults = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTestConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDatabaseVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiResetToDefaultsRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.m_bindCompuTraceConnectionStringBuilder = new System.Windows.Forms.BindingSource();
            this.m_bindDatabaseInfo = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcDatabaseParameters)).BeginInit();
            this.m_lcDatabaseParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtInstanceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtConnectionTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtConnectionString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAuthenticationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgDatabaseParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectionTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstanceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAuthenticationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiDatabaseParametersBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciResetToDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTestConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDatabaseVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiResetToDefaultsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCompuTraceConnectionStringBuilder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDatabaseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcDatabaseParameters
            // 
            this.m_lcDatabaseParameters.AllowCustomization = false;
            this.m_lcDatabaseParameters.Controls.Add(this.m_btnUpdateSqlPort);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtInstanceName);
            this.m_lcDatabaseParameters.Controls.Add(this.m_btnResetToDefaults);
            this.m_lcDatabaseParameters.Controls.Add(this.m_lblDatabaseVersion);
            this.m_lcDatabaseParameters.Controls.Add(this.m_btnTestConnection);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtConnectionTimeout);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtConnectionString);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtDatabaseName);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtPassword);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtUserID);
            this.m_lcDatabaseParameters.Controls.Add(this.m_rgAuthenticationType);
            this.m_lcDatabaseParameters.Controls.Add(this.m_txtServerName);
            resources.ApplyResources(this.m_lcDatabaseParameters, "m_lcDatabaseParameters");
            this.m_lcDatabaseParameters.Name = "m_lcDatabaseParameters";
            this.m_lcDatabaseParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1078, 39, 650, 400);
            this.m_lcDatabaseParameters.Root = this.m_lcgDatabaseParameters;
            // 
            // m_btnUpdateSqlPort
            // 
            this.m_btnUpdateSqlPort.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.m_btnUpdateSqlPort, "m_btnUpdateSqlPort");
            this.m_btnUpdateSqlPort.Name = "m_btnUpdateSqlPort";
            this.m_btnUpdateSqlPort.StyleController = this.m_lcDatabaseParameters;
            this.m_btnUpdateSqlPort.Click += new System.EventHandler(this.m_btnUpdateSqlPort_Click);
            // 
            // m_txtInstanceName
            // 
            this.m_txtInstanceName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "InstanceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_txtInstanceName, "m_txtInstanceName");
            this.m_txtInstanceName.Name = "m_txtInstanceName";
            this.m_txtInstanceName.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_btnResetToDefaults
            // 
            resources.ApplyResources(this.m_btnResetToDefaults, "m_btnResetToDefaults");
            this.m_btnResetToDefaults.AutoWidthInLayoutControl = true;
            this.m_btnResetToDefaults.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindCompuTraceConnectionStringBuilder, "IsDefault", true));
            this.m_btnResetToDefaults.Name = "m_btnResetToDefaults";
            this.m_btnResetToDefaults.StyleController = this.m_lcDatabaseParameters;
            this.m_btnResetToDefaults.Click += new System.EventHandler(this.m_btnResetToDefaults_Click);
            // 
            // m_lblDatabaseVersion
            // 
            this.m_lblDatabaseVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindDatabaseInfo, "CurrentVersionDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_lblDatabaseVersion.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.m_bindDatabaseInfo, "Exists", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_lblDatabaseVersion, "m_lblDatabaseVersion");
            this.m_lblDatabaseVersion.Name = "m_lblDatabaseVersion";
            this.m_lblDatabaseVersion.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_btnTestConnection
            // 
            this.m_btnTestConnection.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.m_btnTestConnection, "m_btnTestConnection");
            this.m_btnTestConnection.Name = "m_btnTestConnection";
            this.m_btnTestConnection.StyleController = this.m_lcDatabaseParameters;
            this.m_btnTestConnection.Click += new System.EventHandler(this.m_btnTestConnection_Click);
            // 
            // m_txtConnectionTimeout
            // 
            this.m_txtConnectionTimeout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "ConnectTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_txtConnectionTimeout, "m_txtConnectionTimeout");
            this.m_txtConnectionTimeout.Name = "m_txtConnectionTimeout";
            this.m_txtConnectionTimeout.Properties.Mask.EditMask = resources.GetString("m_txtConnectionTimeout.Properties.Mask.EditMask");
            this.m_txtConnectionTimeout.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_txtConnectionTimeout.Properties.Mask.MaskType")));
            this.m_txtConnectionTimeout.StyleController = this.m_lcDatabaseParameters;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Between;
            conditionValidationRule1.ErrorText = "failed: Must be between 0 and 60";
            conditionValidationRule1.Value1 = 0;
            conditionValidationRule1.Value2 = 60;
            this.m_dxValidationProvider.SetValidationRule(this.m_txtConnectionTimeout, conditionValidationRule1);
            // 
            // m_txtConnectionString
            // 
            this.m_txtConnectionString.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "ConnectionString", true));
            resources.ApplyResources(this.m_txtConnectionString, "m_txtConnectionString");
            this.m_txtConnectionString.Name = "m_txtConnectionString";
            this.m_txtConnectionString.Properties.ReadOnly = true;
            this.m_txtConnectionString.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_txtDatabaseName
            // 
            this.m_txtDatabaseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "DatabaseName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_txtDatabaseName, "m_txtDatabaseName");
            this.m_txtDatabaseName.Name = "m_txtDatabaseName";
            this.m_txtDatabaseName.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_txtPassword
            // 
            this.m_txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindCompuTraceConnectionStringBuilder, "UseSQLAuthentication", true));
            resources.ApplyResources(this.m_txtPassword, "m_txtPassword");
            this.m_txtPassword.Name = "m_txtPassword";
            this.m_txtPassword.Properties.PasswordChar = ((char)(resources.GetObject("m_txtPassword.Properties.PasswordChar")));
            this.m_txtPassword.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_txtUserID
            // 
            this.m_txtUserID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "UserID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtUserID.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindCompuTraceConnectionStringBuilder, "UseSQLAuthentication", true));
            resources.ApplyResources(this.m_txtUserID, "m_txtUserID");
            this.m_txtUserID.Name = "m_txtUserID";
            this.m_txtUserID.StyleController = this.m_lcDatabaseParameters;
            // 
            // m_rgAuthenticationType
            // 
            this.m_rgAuthenticationType.AutoSizeInLayoutControl = true;
            this.m_rgAuthenticationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "UseIntegratedSecurity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgAuthenticationType, "m_rgAuthenticationType");
            this.m_rgAuthenticationType.Name = "m_rgAuthenticationType";
            this.m_rgAuthenticationType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgAuthenticationType.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgAuthenticationType.Properties.Columns = 1;
            this.m_rgAuthenticationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAuthenticationType.Properties.Items"), resources.GetString("m_rgAuthenticationType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAuthenticationType.Properties.Items2"), resources.GetString("m_rgAuthenticationType.Properties.Items3"))});
            this.m_rgAuthenticationType.StyleController = this.m_lcDatabaseParameters;
            this.m_rgAuthenticationType.EditValueChanged += new System.EventHandler(this.m_rgAuthenticationType_EditValueChanged);
            // 
            // m_txtServerName
            // 
            this.m_txtServerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCompuTraceConnectionStringBuilder, "ServerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_txtServerName, "m_txtServerName");
            this.m_txtServerName.Name = "m_txtServerName";
            this.m_txtServerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_txtServerName.StyleController = this.m_lcDatabaseParameters;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "failed: Cannot be blank";
            this.m_dxValidationProvider.SetValidationRule(this.m_txtServerName, conditionValidationRule2);
            // 
            // m_lcgDatabaseParameters
            // 
            resources.ApplyResources(this.m_lcgDatabaseParameters, "m_lcgDatabaseParameters");
            this.m_lcgDatabaseParameters.GroupBordersVisible = false;
            this.m_lcgDatabaseParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgServerInformation,
            this.m_lcgConnectionString,
            this.m_lcgAuthentication,
            this.m_esiDatabaseParametersBottom,
            this.m_lcgButtons});
            this.m_lcgDatabaseParameters.Name = "Root";
            this.m_lcgDatabaseParameters.Size = new System.Drawing.Size(671, 290);
            this.m_lcgDatabaseParameters.TextVisible = false;
            // 
            // m_lcgServerInformation
            // 
            resources.ApplyResources(this.m_lcgServerInformation, "m_lcgServerInformation");
            this.m_lcgServerInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciServerName,
            this.m_lciConnectionTimeout,
            this.m_lciDatabaseName,
            this.m_lciInstanceName});
            this.m_lcgServerInformation.Location = new System.Drawing.Point(0, 0);
            this.m_lcgServerInformation.Name = "m_lcgServerInformation";
            this.m_lcgServerInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgServerInformation.Size = new System.Drawing.Size(335, 140);
            // 
            // m_lciServerName
            // 
            this.m_lciServerName.Control = this.m_txtServerName;
            this.m_lciServerName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciServerName, "m_lciServerName");
            this.m_lciServerName.FillControlToClientArea = false;
            this.m_lciServerName.Location = new System.Drawing.Point(0, 0);
            this.m_lciServerName.MinSize = new System.Drawing.Size(193, 26);
            this.m_lciServerName.Name = "m_lciServerName";
            this.m_lciServerName.Size = new System.Drawing.Size(317, 26);
            this.m_lciServerName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciServerName.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciServerName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciServerName.TextSize = new System.Drawing.Size(130, 13);
            this.m_lciServerName.TextToControlDistance = 5;
            // 
            // m_lciConnectionTimeout
            // 
            this.m_lciConnectionTimeout.Control = this.m_txtConnectionTimeout;
            this.m_lciConnectionTimeout.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciConnectionTimeout, "m_lciConnectionTimeout");
            this.m_lciConnectionTimeout.FillControlToClientArea = false;
            this.m_lciConnectionTimeout.Location = new System.Drawing.Point(0, 52);
            this.m_lciConnectionTimeout.MinSize = new System.Drawing.Size(193, 26);
            this.m_lciConnectionTimeout.Name = "m_lciConnectionTimeout";
            this.m_lciConnectionTimeout.Size = new System.Drawing.Size(317, 26);
            this.m_lciConnectionTimeout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciConnectionTimeout.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciConnectionTimeout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciConnectionTimeout.TextSize = new System.Drawing.Size(130, 13);
            this.m_lciConnectionTimeout.TextToControlDistance = 5;
            // 
            // m_lciDatabaseName
            // 
            this.m_lciDatabaseName.Control = this.m_txtDatabaseName;
            this.m_lciDatabaseName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciDatabaseName, "m_lciDatabaseName");
            this.m_lciDatabaseName.FillControlToClientArea = false;
            this.m_lciDatabaseName.Location = new System.Drawing.Point(0, 78);
            this.m_lciDatabaseName.MinSize = new System.Drawing.Size(193, 26);
            this.m_lciDatabaseName.Name = "m_lciDatabaseName";
            this.m_lciDatabaseName.Size = new System.Drawing.Size(317, 26);
            this.m_lciDatabaseName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDatabaseName.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciDatabaseName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciDatabaseName.TextSize = new System.Drawing.Size(130, 13);
            this.m_lciDatabaseName.TextToControlDistance = 5;
            // 
            // m_lciInstanceName
            // 
            this.m_lciInstanceName.Control = this.m_txtInstanceName;
            this.m_lciInstanceName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciInstanceName, "m_lciInstanceName");
            this.m_lciInstanceName.FillControlToClientArea = false;
            this.m_lciInstanceName.Location = new System.Drawing.Point(0, 26);
            this.m_lciInstanceName.MinSize = new System.Drawing.Size(189, 24);
            this.m_lciInstanceName.Name = "m_lciInstanceName";
            this.m_lciInstanceName.Size = new System.Drawing.Size(317, 26);
            this.m_lciInstanceName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciInstanceName.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciInstanceName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciInstanceName.TextSize = new System.Drawing.Size(130, 13);
            this.m_lciInstanceName.TextToControlDistance = 5;
            // 
            // m_lcgConnectionString
            // 
            resources.ApplyResources(this.m_lcgConnectionString, "m_lcgConnectionString");
            this.m_lcgConnectionString.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciConnectionString});
            this.m_lcgConnectionString.Location = new System.Drawing.Point(0, 140);
            this.m_lcgConnectionString.Name = "m_lcgConnectionString";
            this.m_lcgConnectionString.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgConnectionString.Size = new System.Drawing.Size(671, 66);
            // 
            // m_lciConnectionString
            // 
            this.m_lciConnectionString.Control = this.m_txtConnectionString;
            resources.ApplyResources(this.m_lciConnectionString, "m_lciConnectionString");
            this.m_lciConnectionString.Location = new System.Drawing.Point(0, 0);
            this.m_lciConnectionString.Name = "m_lciConnectionString";
            this.m_lciConnectionString.Size = new System.Drawing.Size(653, 30);
            this.m_lciConnectionString.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciConnectionString.TextVisible = false;
            // 
            // m_lcgAuthentication
            // 
            resources.ApplyResources(this.m_lcgAuthentication, "m_lcgAuthentication");
            this.m_lcgAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciAuthenticationType,
            this.m_lciUserID,
            this.m_lciPassword});
            this.m_lcgAuthentication.Location = new System.Drawing.Point(335, 0);
            this.m_lcgAuthentication.Name = "m_lcgAuthentication";
            this.m_lcgAuthentication.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgAuthentication.Size = new System.Drawing.Size(336, 140);
            // 
            // m_lciAuthenticationType
            // 
            this.m_lciAuthenticationType.Control = this.m_rgAuthenticationType;
            this.m_lciAuthenticationType.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.m_lciAuthenticationType, "m_lciAuthenticationType");
            this.m_lciAuthenticationType.FillControlToClientArea = false;
            this.m_lciAuthenticationType.Location = new System.Drawing.Point(0, 0);
            this.m_lciAuthenticationType.MaxSize = new System.Drawing.Size(0, 48);
            this.m_lciAuthenticationType.MinSize = new System.Drawing.Size(164, 48);
            this.m_lciAuthenticationType.Name = "m_lciAuthenticationType";
            this.m_lciAuthenticationType.Size = new System.Drawing.Size(318, 48);
            this.m_lciAuthenticationType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAuthenticationType.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciAuthenticationType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciAuthenticationType.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAuthenticationType.TextToControlDistance = 0;
            this.m_lciAuthenticationType.TextVisible = false;
            // 
            // m_lciUserID
            // 
            this.m_lciUserID.Control = this.m_txtUserID;
            this.m_lciUserID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciUserID, "m_lciUserID");
            this.m_lciUserID.FillControlToClientArea = false;
            this.m_lciUserID.Location = new System.Drawing.Point(0, 48);
            this.m_lciUserID.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciUserID.MinSize = new System.Drawing.Size(147, 28);
            this.m_lciUserID.Name = "m_lciUserID";
            this.m_lciUserID.Size = new System.Drawing.Size(318, 28);
            this.m_lciUserID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUserID.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciUserID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciUserID.TextSize = new System.Drawing.Size(90, 13);
            this.m_lciUserID.TextToControlDistance = 5;
            // 
            // m_lciPassword
            // 
            this.m_lciPassword.Control = this.m_txtPassword;
            this.m_lciPassword.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciPassword, "m_lciPassword");
            this.m_lciPassword.FillControlToClientArea = false;
            this.m_lciPassword.Location = new System.Drawing.Point(0, 76);
            this.m_lciPassword.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciPassword.MinSize = new System.Drawing.Size(147, 28);
            this.m_lciPassword.Name = "m_lciPassword";
            this.m_lciPassword.Size = new System.Drawing.Size(318, 28);
            this.m_lciPassword.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPassword.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciPassword.TextSize = new System.Drawing.Size(90, 13);
            this.m_lciPassword.TextToControlDistance = 5;
            // 
            // m_esiDatabaseParametersBottom
            // 
            this.m_esiDatabaseParametersBottom.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiDatabaseParametersBottom, "m_esiDatabaseParametersBottom");
            this.m_esiDatabaseParametersBottom.Location = new System.Drawing.Point(0, 280);
            this.m_esiDatabaseParametersBottom.Name = "m_esiDatabaseParametersBottom";
            this.m_esiDatabaseParametersBottom.Size = new System.Drawing.Size(671, 10);
            this.m_esiDatabaseParametersBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgButtons
            // 
            resources.ApplyResources(this.m_lcgButtons, "m_lcgButtons");
            this.m_lcgButtons.GroupBordersVisible = false;
            this.m_lcgButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciResetToDefaults,
            this.m_lciTestConnection,
            this.m_lciDatabaseVersion,
            this.m_esiResetToDefaultsRight,
            this.layoutControlItem2});
            this.m_lcgButtons.Location = new System.Drawing.Point(0, 206);
            this.m_lcgButtons.Name = "m_lcgButtons";
            this.m_lcgButtons.Size = new System.Drawing.Size(671, 74);
            // 
            // m_lciResetToDefaults
            // 
            this.m_lciResetToDefaults.AppearanceItemCaption.BorderColor = System.Drawing.Color.Gray;
            this.m_lciResetToDefaults.AppearanceItemCaption.Options.UseBorderColor = true;
            this.m_lciResetToDefaults.BestFitWeight = 50;
            this.m_lciResetToDefaults.Control = this.m_btnResetToDefaults;
            this.m_lciResetToDefaults.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            resources.ApplyResources(this.m_lciResetToDefaults, "m_lciResetToDefaults");
            this.m_lciResetToDefaults.FillControlToClientArea = false;
            this.m_lciResetToDefaults.Location = new System.Drawing.Point(140, 0);
            this.m_lciResetToDefaults.MaxSize = new System.Drawing.Size(160, 0);
            this.m_lciResetToDefaults.MinSize = new System.Drawing.Size(1, 29);
            this.m_lciResetToDefaults.Name = "m_lciResetToDefaults";
            this.m_lciResetToDefaults.OptionsPrint.AppearanceItemCaption.Options.UseBorderColor = true;
            this.m_lciResetToDefaults.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 3, 0);
            this.m_lciResetToDefaults.Size = new System.Drawing.Size(146, 74);
            this.m_lciResetToDefaults.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciResetToDefaults.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciResetToDefaults.TextVisible = false;
            // 
            // m_lciTestConnection
            // 
            this.m_lciTestConnection.Control = this.m_btnTestConnection;
            resources.ApplyResources(this.m_lciTestConnection, "m_lciTestConnection");
            this.m_lciTestConnection.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindDatabaseInfo, "TestConnectionDisplay", true));
            this.m_lciTestConnection.Location = new System.Drawing.Point(286, 0);
            this.m_lciTestConnection.Name = "m_lciTestConnection";
            this.m_lciTestConnection.Size = new System.Drawing.Size(379, 51);
            this.m_lciTestConnection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.m_lciTestConnection.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.m_lciTestConnection.TextSize = new System.Drawing.Size(316, 13);
            // 
            // m_lciDatabaseVersion
            // 
            this.m_lciDatabaseVersion.Control = this.m_lblDatabaseVersion;
            resources.ApplyResources(this.m_lciDatabaseVersion, "m_lciDatabaseVersion");
            this.m_lciDatabaseVersion.Location = new System.Drawing.Point(286, 51);
            this.m_lciDatabaseVersion.Name = "m_lciDatabaseVersion";
            this.m_lciDatabaseVersion.Size = new System.Drawing.Size(379, 23);
            this.m_lciDatabaseVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.m_lciDatabaseVersion.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDatabaseVersion.TextVisible = false;
            // 
            // m_esiResetToDefaultsRight
            // 
            this.m_esiResetToDefaultsRight.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiResetToDefaultsRight, "m_esiResetToDefaultsRight");
            this.m_esiResetToDefaultsRight.Location = new System.Drawing.Point(665, 0);
            this.m_esiResetToDefaultsRight.MinSize = new System.Drawing.Size(4, 10);
            this.m_esiResetToDefaultsRight.Name = "m_esiResetToDefaultsRight";
            this.m_esiResetToDefaultsRight.Size = new System.Drawing.Size(6, 74);
            this.m_esiResetToDefaultsRight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_esiResetToDefaultsRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_btnUpdateSqlPort;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(140, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(140, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(140, 74);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_dxValidationProvider
            // 
            this.m_dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // m_bindCompuTraceConnectionStringBuilder
            // 
            this.m_bindCompuTraceConnectionStringBuilder.DataSource = typeof(CompuTraceConnectionStringBuilder);
            // 
            // m_bindDatabaseInfo
            // 
            this.m_bindDatabaseInfo.DataSource = typeof(DatabaseInfo);
            // 
            // DatabaseParametersControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcDatabaseParameters);
            this.Name = "DatabaseParametersControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcDatabaseParameters)).EndInit();
            this.m_lcDatabaseParameters.ResumeLayout(false);
            this.m_lcDatabaseParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtInstanceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtConnectionTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtConnectionString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAuthenticationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgDatabaseParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgServerInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectionTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstanceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAuthenticationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiDatabaseParametersBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciResetToDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTestConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDatabaseVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiResetToDefaultsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCompuTraceConnectionStringBuilder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDatabaseInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
