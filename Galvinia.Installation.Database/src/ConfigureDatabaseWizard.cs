/*
 * Drives a five-page database configuration wizard whose flow differs for server and local
 * installs. On load it reads the stored database settings and hands them to the parameters
 * control. The Next and Back handlers then decide which pages a simple or advanced run visits.
 * Before the results page is shown, console output is redirected into the output memo, so that
 * running the database tool in-process writes its text there. For server installs, Finish also
 * reserves the service URL with netsh and restarts the collaboration service.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Controls;
using Galvinia.Common.Controls.Utility;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Installation.Database.Tools;
using Galvinia.Installation.SqlServer;
using Galvinia.Server.Tools.DBTool;

namespace Galvinia.Installation.Database
{
    public partial class ConfigureDatabaseWizard : XtraForm
    {
        /// <summary>
        /// Read from stored configuration in OnLoad and updated from the parameters control on the
        /// DatabaseParameters page; RunDBTool builds its arguments from this object.
        /// </summary>
        private DatabaseInfo m_dbInfoDefault = null;

        private RequiredDatabaseAction m_eRequiredDatabaseAction;
        /// <summary>
        /// Stays null until DetermineActionAndUpdateButtons sees a create, recreate or update
        /// action; the other actions leave the previous value in place.
        /// </summary>
        private string m_strActionParameterToDBTool = null;
        /// <summary>
        /// Current writer that Console output is sent to; replaced by RedirectConsoleOut and
        /// disposed with the form.
        /// </summary>
        private StringRedirect m_redirectTextWriter = null;
        /// <summary>
        /// Set to Global by the parameterless constructor; only the value Server makes
        /// IsServerInstall true.
        /// </summary>
        private e_ProjectDatabaseType ProjectDataBaseType;
        public bool IsServerInstall { get { return ProjectDataBaseType == Common.Base.Metadata.MetadataItems.e_ProjectDatabaseType.Server; } }

        /// <summary>
        /// Each member name must equal a wizard page's control name with the "m_wp" prefix removed,
        /// because the Next and Back handlers map pages to members by that rule.
        /// </summary>
        private enum e_Page
        {
            Welcome,
            DatabaseParameters,
            ServerInfo,
            ConfigurationResults,
            Completion
        }



        /// <summary>
        /// The other constructors chain here, so their database type is applied after the Global
        /// default set below.
        /// </summary>
        public ConfigureDatabaseWizard()
        {
            this.InitializeComponent();

            // Cancel closes the form directly, while Finish goes through OnFinish so that server
            // installs are configured first.
            this.m_wcConfigureDatabase.CancelClick += (e, p) => this.Close();
            this.m_wcConfigureDatabase.FinishClick += (e, p) => OnFinish();

            this.ProjectDataBaseType = Common.Base.Metadata.MetadataItems.e_ProjectDatabaseType.Global;
            // These assignments run after the field initializers below, so the empty-string
            // defaults are overwritten; a key missing from app settings leaves the field null.
            _getSqlPortsScriptName = System.Configuration.ConfigurationManager.AppSettings["ScriptName.GetSqlPorts"];
            _getSqlPortsScriptPath = System.Configuration.ConfigurationManager.AppSettings["ScriptPath.GetSqlPorts"];
            _updateSqlPortsScriptName = System.Configuration.ConfigurationManager.AppSettings["ScriptName.UpdateSqlPorts"];
            _updateSqlPortsScriptPath = System.Configuration.ConfigurationManager.AppSettings["ScriptPath.UpdateSqlPorts"];
        }

        private string _getSqlPortsScriptName = "";
        private string _getSqlPortsScriptPath = "";
        private string _updateSqlPortsScriptName = "";
        private string _updateSqlPortsScriptPath = "";
        /// <summary>
        /// Instance name used when updating ports and when opening the port form; the port lookup
        /// uses the constant instead.
        /// </summary>
        private string _sqlInstanceName = "SQLEXPRESS";
        private const string DEFAULT_SQINSTANCE_SQLEXPRESS = "SQLEXPRESS";

        /// <summary>
        /// Local installs only close the form; the URL reservation and service restart run only for
        /// server installs.
        /// </summary>
        public void OnFinish()
        {
            if (this.IsServerInstall)
            {
                try
                {
                    var firewallopen = this.m_txtPort.Text.Replace("://localhost:", "://+:").Replace("\"", "");
                    var parms = $" http add urlacl url=\"{firewallopen}\" user=\"network service\"";
                    Logging.LogInfo("Creating hole in firewall: netsh " + parms);
                    // Output is redirected and no window is created, so netsh runs hidden and its
                    // output is read here rather than shown.
                    var procStartInfo = new ProcessStartInfo("netsh", parms) { RedirectStandardOutput = true, UseShellExecute = false, CreateNoWindow = true };
                    // netsh is awaited before the restart below, so the URL reservation exists
                    // when the service starts.
                    var proc = System.Diagnostics.Process.Start(procStartInfo);
                    // Standard output is drained before WaitForExit so the wait is not blocked by
                    // a full output pipe.
                    proc.StandardOutput.ReadToEnd();
                    proc.WaitForExit();
                    // The service name carries the assembly version suffix; it gets a 3000 ms
                    // budget shared between stopping and starting.
                    RestartService("Galvinia.Collaboration.Server.CollaborationService." + AssemblyConstants.VERSION, 3000);
                }
                catch (Exception ex)
                {
                    // A netsh or restart failure is logged and shown, and the form still closes
                    // below.
                    Logging.LogException(ex);
                    MessageBox.Show(ex.Message, InstallationMessages.ConfigureDatabaseWizard_Unknown_Exception_Starting_Service);
                }
            }
            this.Close();
        }

        /// <summary>
        /// Restarts the specified service.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <param name="timeoutMilliseconds">The timeout milliseconds.</param>
        public static void RestartService(string serviceName, int timeoutMilliseconds)
        {
            ServiceController service = new ServiceController(serviceName);
            try
            {
                // Start tick used to charge the stop phase against the single timeout budget.
                int millisec1 = Environment.TickCount;
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                try
                {
                    // Any failure to stop, or to reach Stopped in time, is swallowed so that the
                    // start is still attempted.
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                catch
                {
                }

                // count the rest of the timeout
                int millisec2 = Environment.TickCount;
                // The start gets only the time left, e.g. a 3000 ms budget with a 1200 ms stop
                // leaves 1800 ms.
                timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds - (millisec2 - millisec1));

                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (System.ServiceProcess.TimeoutException ex)
            {
                MessageBox.Show(InstallationMessages.ConfigureDatabaseWizard_Timeout_starting_the_service);
                Logging.LogException(ex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, InstallationMessages.ConfigureDatabaseWizard_Unknown_Exception_Starting_Service);
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Lets the caller pick any project database type; only Server turns on the server-install
        /// path.
        /// </summary>
        public ConfigureDatabaseWizard(e_ProjectDatabaseType projectDatabaseType) : this()
        {
            this.ProjectDataBaseType = projectDatabaseType;
        }

        /// <summary>
        /// Passing false keeps the Global default set by the parameterless constructor.
        /// </summary>
        public ConfigureDatabaseWizard(bool ServerMode) : this()
        {
            if (ServerMode)
            {
                this.ProjectDataBaseType = e_ProjectDatabaseType.Server;
            }
        }

        /// <summary>
        /// Also disposes the console redirect writer created for the output memo.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.m_redirectTextWriter != null)
                {
                    this.m_redirectTextWriter.Dispose();
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Skipped in the designer because it reads configuration and connection strings at run
        /// time.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                // A server install configures the Global database; every other type configures the
                // Local one.
                var databaseType = IsServerInstall ? CompuTraceDatabaseType.Global : CompuTraceDatabaseType.Local;
                m_dbInfoDefault = DatabaseInfo.ReadConfiguration(databaseType);
                m_dbInfoDefault.ConnectionParameters.DefaultString = ConnectionStrings.GetDefaultConnectionString(databaseType);

                // The control gets the defaults and its port event handler before Initialize is
                // called on it.
                this.m_ctlDatabaseParameters.DefaultDatabaseInfo = m_dbInfoDefault;
                this.m_ctlDatabaseParameters.RecreateDatabaseInfo();
                // Opening the SQL Server port from the control shows the port configuration form.
                m_ctlDatabaseParameters.SqlServerPort_Open += m_ctlDatabaseParameters_SqlServerPort_Changed;
                this.m_ctlDatabaseParameters.Initialize();
            }

            this.Activate();
            base.OnLoad(e);
        }

        private async Task LoadPortDataFromPowershell()
        {
            try
            {
                // With no TCP entry the conditional access leaves the stored port null.
                var protocol = (await GetSqlTcpProtocolFromPowershell()).GetTcpPort();
                var portnum = protocol?.port;
                m_dbInfoDefault.SqlServerInstanceTcpPort = portnum;
            }
            catch (Exception ex)
            {
                // Console may already be redirected into the output memo; the exception is
                // rethrown after writing.
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Only the get-ports script name is passed, and the lookup always uses the SQLEXPRESS
        /// constant rather than _sqlInstanceName.
        /// </summary>
        private async Task<SqlServerProtocolService> GetSqlTcpProtocolFromPowershell()
        {
            return await
                new SqlServerProtocolService(
                    _getSqlPortsScriptName,
                    "",
                    "", "")
                .LoadPorts(DEFAULT_SQINSTANCE_SQLEXPRESS);
        }
        /// <summary>
        /// Unlike the lookup, the update passes both script names and paths and uses the configured
        /// instance name.
        /// </summary>
        private async Task<SqlServerProtocolService> UpdateSqlTcpProtocolFromPowershell(int tcpPortNumber)
        {
            return await
                new SqlServerProtocolService(
                    _getSqlPortsScriptName,
                    _updateSqlPortsScriptName,
                    _getSqlPortsScriptPath,
                    _updateSqlPortsScriptPath)
                .UpdatePorts(tcpPortNumber, _sqlInstanceName);
        }
        private async Task<SqlServerProtocolService> UpdateSqlTcpProtocolFromPowershell(string tcpPortNumber)
        {
            // int.Parse throws FormatException on non-numeric text and OverflowException on values
            // outside the int range.
            int n = int.Parse(tcpPortNumber);
            return await UpdateSqlTcpProtocolFromPowershell(n);
        }

        /// <summary>
        /// Awaits the lookup so its stored port is set before the handler returns; the async void
        /// form suits event handlers.
        /// </summary>
        private async void m_ctlDatabaseParameters_SqlServerPort_Lookup(object sender, EventArgs e)
        {
            await LoadPortDataFromPowershell();
        }
        /// <summary>
        /// The form is shown modeless with this wizard as owner and gets its own service built from
        /// the get-ports script name.
        /// </summary>
        private void m_ctlDatabaseParameters_SqlServerPort_Changed(object sender, EventArgs e)
        {
            var form = new ConfigureSqlTcpPortForm(new SqlServerProtocolService(
                                    _getSqlPortsScriptName,
                                    "",
                                    "", "") { SqlInstanceName = this._sqlInstanceName });
            form.Show(this);
        }

        /// <summary>
        /// Setting e.Handled after choosing SelectedPage replaces the wizard's default move to the
        /// next page in order.
        /// </summary>
        private void m_wcConfigureDatabase_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Page names map to e_Page by removing the prefix, e.g. "m_wpServerInfo" gives
            // ServerInfo; a page with no match throws.
            e_Page eRetreivedPage = EnumHelper.TryParseEnum<e_Page>(e.Page.Name.Replace("m_wp", ""))
                ?? throw new InvalidOperationException("Wizard page name does not have a corresponding enumeration value.");

            switch (eRetreivedPage)
            {
                case e_Page.Welcome:
                    {
                        // The advanced path falls through to the default next page,
                        // DatabaseParameters.
                        if (this.m_chkUseAdvancedConfiguration.Checked)
                        {
                            break;
                        }

                        // The simple path skips parameter entry, so the action is worked out from
                        // the control's current settings and the tool runs with the values read in
                        // OnLoad.
                        DetermineActionAndUpdateButtons();
                        // The tool's text shows on the results page, as on the advanced path.
                        this.RedirectConsoleOut();

                        // Jumps straight from Welcome to the results page.
                        this.m_wcConfigureDatabase.SelectedPage = this.m_wpConfigurationResults;

                        e.Handled = true;
                        break;
                    }
                case e_Page.DatabaseParameters:
                    {
                        DetermineActionAndUpdateButtons();

                        // Copies the entered connection settings into the object RunDBTool reads,
                        // after the action has been determined from the control.
                        m_dbInfoDefault.ConnectionParameters = m_ctlDatabaseParameters.DatabaseInfo.ConnectionParameters;

                        // Server installs continue to the ServerInfo page and write no
                        // configuration here.
                        if (this.IsServerInstall)
                        {
                            break;
                        }

                        // IsServerInstall is false at this point, so this always writes the Local
                        // configuration.
                        m_dbInfoDefault.WriteCurrentConfiguration(this.IsServerInstall ? CompuTraceDatabaseType.Global : CompuTraceDatabaseType.Local);
                        this.RedirectConsoleOut();
                        this.m_wcConfigureDatabase.SelectedPage = this.m_wpConfigurationResults;

                        e.Handled = true;
                        break;
                    }
                // ServerInfo's default next page is ConfigurationResults, so only the redirect is
                // needed.
                case e_Page.ServerInfo:
                    {
                        this.RedirectConsoleOut();

                        break;
                    }
            }
        }

        /// <summary>
        /// Back from the results page returns to the page that led there instead of going back one
        /// page by position.
        /// </summary>
        private void m_wcConfigureDatabase_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            e_Page? eRetreivedPage = EnumHelper.TryParseEnum<e_Page>(e.Page.Name.Replace("m_wp", ""));

            switch (eRetreivedPage)
            {
                case e_Page.ConfigurationResults:
                    {
                        // The simple path came from Welcome, so Back returns there.
                        if (!this.m_chkUseAdvancedConfiguration.Checked)
                        {
                            this.m_wcConfigureDatabase.SelectedPage = this.m_wpWelcome;
                            e.Handled = true;

                            break;
                        }
                        // Advanced local installs skipped ServerInfo, so Back goes to
                        // DatabaseParameters; server installs take the default back to ServerInfo.
                        if (!this.IsServerInstall)
                        {
                            this.m_wcConfigureDatabase.SelectedPage = this.m_wpDatabaseParameters;
                            e.Handled = true;
                        }

                        break;
                    }
            }
        }

        private void m_btnDoRequiredDatabaseAction_Click(object sender, EventArgs e)
        {
            this.m_meOutput.Text = "";

            // Runs the tool synchronously behind a wait cursor; its console text goes to the
            // output memo through the redirect.
            ControlUtilities.SafeUseWaitCursor(this, this.RunDBTool);

            this.m_meOutput.Reset();
            // Re-evaluates the database after the run so the label, the button and whether Next is
            // allowed match its new state.
            this.DetermineActionAndUpdateButtons();

            this.m_wcConfigureDatabase.Focus();
        }

        private void m_rgAuthenticationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 enables the user and password boxes; any other choice disables and clears
            // them, and RunDBTool reads the same indices.
            if (this.m_rgAuthenticationType.SelectedIndex == 1)
            {
                this.m_txtPassword.Enabled = true;
                this.m_txtUserID.Enabled = true;
            }
            else
            {
                this.m_txtPassword.Enabled = false;
                this.m_txtUserID.Enabled = false;
                this.m_txtPassword.EditValue = "";
                this.m_txtUserID.EditValue = "";

            }
        }

        #region Helper Methods
        private void DetermineActionAndUpdateButtons()
        {

            // The action comes from the control's current DatabaseInfo, not from m_dbInfoDefault.
            this.m_eRequiredDatabaseAction = DetermineDatabaseAction.DetermineRequiredDatabaseAction(this.m_ctlDatabaseParameters.DatabaseInfo);
            this.m_lblRequiredDatabaseActionDisplay.Text = this.m_eRequiredDatabaseAction.GetLocalizedDescription();
            this.m_wpConfigurationResults.DescriptionText = this.m_ctlDatabaseParameters.DatabaseInfo.CurrentVersionDisplay;

            switch (this.m_eRequiredDatabaseAction)
            {
                // For these actions there is nothing to run, so the button is disabled with the
                // "none" caption.
                case RequiredDatabaseAction.ServerMisconfigured:
                case RequiredDatabaseAction.DatabaseMisconfigured:
                case RequiredDatabaseAction.NoUpdateRequired:
                    {
                        this.m_btnDoRequiredDatabaseAction.Enabled = false;
                        this.m_btnDoRequiredDatabaseAction.Text = InstallationMessages.UI_RequiredActionButtonNone;

                        break;
                    }
                case RequiredDatabaseAction.CreateDatabase:
                    {
                        this.m_btnDoRequiredDatabaseAction.Enabled = true;
                        this.m_btnDoRequiredDatabaseAction.Text = InstallationMessages.UI_RequiredActionButtonCreate;
                        this.m_strActionParameterToDBTool = "/all";

                        break;
                    }
                case RequiredDatabaseAction.DeleteAndRecreateDatabase:
                    {
                        this.m_btnDoRequiredDatabaseAction.Enabled = true;
                        this.m_btnDoRequiredDatabaseAction.Text = InstallationMessages.UI_RequiredActionButtonDeleteAndRecreate;
                        this.m_strActionParameterToDBTool = "/recreate";

                        break;
                    }
                case RequiredDatabaseAction.UpdateDatabase:
                    {
                        this.m_btnDoRequiredDatabaseAction.Enabled = true;
                        this.m_btnDoRequiredDatabaseAction.Text = InstallationMessages.UI_RequiredActionButtonUpdate;
                        this.m_strActionParameterToDBTool = "/upgrade";

                        break;
                    }
            }

            // Next on the results page stays enabled only when the database needs no update.
            this.m_wpConfigurationResults.AllowNext = m_eRequiredDatabaseAction == RequiredDatabaseAction.NoUpdateRequired;
        }

        /// <summary>
        /// Each call disposes the previous writer and points Console at a new one bound to the
        /// output memo.
        /// </summary>
        private void RedirectConsoleOut()
        {
            if (this.m_redirectTextWriter != null)
            {
                this.m_redirectTextWriter.Dispose();
            }

            this.m_redirectTextWriter = new StringRedirect(ref this.m_meOutput);
            Console.SetOut(this.m_redirectTextWriter);
        }



        private int RunDBTool()
        {
            string strCatalog = "/catalog:" + this.m_dbInfoDefault.ConnectionParameters.DatabaseName;
            // Server and instance are joined by a backslash, e.g. "HOST" and "SQLEXPRESS" give
            // "/server:HOST\SQLEXPRESS".
            string strServer = "/server:" + this.m_dbInfoDefault.ConnectionParameters.ServerName + "\\" + this.m_dbInfoDefault.ConnectionParameters.InstanceName;
            string strAuthentication = "/authentication:" + this.m_dbInfoDefault.ConnectionParameters.UseIntegratedSecurity.ToString();

            string strUser = "/user:" + this.m_dbInfoDefault.ConnectionParameters.UserID;
            string strPassword = "/password:" + this.m_dbInfoDefault.ConnectionParameters.Password;
            // The server-only switches become empty strings on local installs and stay in the
            // argument array as empty entries.
            string strRunForServer = (this.IsServerInstall ? "/runforserver" : "");
            string strSQLPort = (this.IsServerInstall ? "/port:" + this.m_txtPort.EditValue : "");

            // Install credentials are passed only for server installs with authentication choice
            // 1.
            string strInstallUser = (this.IsServerInstall && this.m_rgAuthenticationType.SelectedIndex == 1 ? "/installuser:" + this.m_txtUserID.EditValue : "");
            string strInstallPassword = (this.IsServerInstall && this.m_rgAuthenticationType.SelectedIndex == 1 ? "/installpassword:" + this.m_txtPassword.EditValue : "");
            // Integrated install is used for choice 0, or for choice 2 when the connection itself
            // uses integrated security.
            string strInstallIntegrated = (this.IsServerInstall && (this.m_rgAuthenticationType.SelectedIndex == 0 || (this.m_rgAuthenticationType.SelectedIndex == 2 && this.m_dbInfoDefault.ConnectionParameters.UseIntegratedSecurity)) ? "/installintegrated" : "");

            // The action switch comes from DetermineActionAndUpdateButtons and may be null if no
            // runnable action has been seen yet.
            string[] strArgvs = new string[] {strCatalog, strServer, strAuthentication, strUser, strPassword,
                                              "/environment:local",
                                              strSQLPort, strInstallUser, strInstallPassword,
                                              this.m_strActionParameterToDBTool, strRunForServer, strInstallIntegrated };

            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, "Running DB Install from Wizard"));
            // Only the logged copy is masked, e.g. "/password:abc" is logged as "/password:****";
            // null entries pass through unchanged.
            string[] strLogArgvs = strArgvs.Select(s => s != null && (s.StartsWith("/password:", StringComparison.Ordinal) || s.StartsWith("/installpassword:", StringComparison.Ordinal)) ? s.Substring(0, s.IndexOf(':') + 1) + "****" : s).ToArray();
            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, "Parameters: {0}", string.Join(", ", strLogArgvs)));

            // Runs the database tool in this process and returns its exit code.
            return Galvinia.Server.Tools.DBTool.Program.Main(strArgvs);
        }
        #endregion
    }
}
