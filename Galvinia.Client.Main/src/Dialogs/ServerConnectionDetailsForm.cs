/*
 * A dialog that collects a host name, port, display name and service address, checks the resulting
 * server connection through the agent factory, and stores it with a sync database in the metadata
 * store. Clicking Connect gets the metadata editor, rejects a display name already in use, builds
 * a ServerConnection and asks the agent factory whether it is valid. On success, getDatabase asks
 * the user, then CreateDatabase runs the database tool in-process and wraps the new catalog as a
 * project database. That database is attached to the connection, saved, and the dialog closes with
 * OK. While the service-address checkbox is clear, edits to host or port rebuild the service
 * address from them; the checkbox decides which of the three fields can be edited.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib;
using Galvinia.Common.Controls;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.Resources;
using Galvinia.Server.Tools.DBTool;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class ServerConnectionDetailsForm : XtraForm
    {
        #region FIELDS
        
        private const int DEFAULT_PORT = 8321;

        private SimpleButton m_btnCancel;
        private SimpleButton m_btnConnect;
        private CompuTraceTextEdit m_txtHostName;
        private LayoutControl m_lcConnectionDetails;
        private LayoutControlGroup m_lcgConnectionDetails;
        private LayoutControlItem m_lciBtnConnect;
        private CompuTraceTextEdit m_txtPortNumber;
        private LayoutControlItem m_lciTxtPortNumber;
        private CompuTraceTextEdit m_txtDisplayName;
        private LayoutControlItem m_lciTxtDisplayName;
        private LayoutControlItem m_lciBtnCancel;
        private CompuTraceTextEdit m_txtServiceAddress;
        private LayoutControlItem m_lciTxtServiceAddress;
        private CompuTraceCheckEdit m_chkAllowEditServiceAddress;
        private LayoutControlItem m_lciChkAllowEditServiceAddress;
        private LayoutControlItem m_lciTxtHostName;

        #endregion //FIELDS

        #region PROPERTIES

        /// <summary>
        /// Set once in the constructor; the Connect handler uses it to check the new connection
        /// before any database is created.
        /// </summary>
        public IAgentFactory AgentFactory { get; private set; }

        /// <summary>
        /// The server connection that will be returned. 
        /// Populated when the user connects.
        /// </summary>
        public IServerConnection ServerConnection { get; set; }

        #endregion

        #region CONSTRUCTION
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="agentFactory">The agent factory</param>
        public ServerConnectionDetailsForm(IAgentFactory agentFactory)
        {
            // InitializeComponent creates the controls and wires their handlers, so it has to run
            // before the port default below is written into m_txtPortNumber.
            InitializeComponent();
            AgentFactory = agentFactory;

            //defaults
            m_txtPortNumber.Text = DEFAULT_PORT.ToString();
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Returns false only when creating the database or saving the connection throws; on that
        /// path an error message has been shown and the exception logged. It returns true when the
        /// user declines, when the database name already exists (only a message is shown and
        /// nothing is saved), and on success. Only the success path sets DialogResult.OK and closes
        /// the dialog; in every other case the dialog stays open.
        /// </summary>
        private bool getDatabase(IMetadataEditor metaDataEditor, string databaseName)
        {
            //Create CompuTrace sync db
            if (!metaDataEditor.ExistsProjectDatabase(databaseName))
            {
                // The database is created only after the user answers Yes; any other answer falls
                // through to return true without saving anything.
                if (Messages.Show(Messages.ConfirmCreateLocalServerDatabase) == DialogResult.Yes)
                {

                    IProjectDatabase projectDatabase = null;

                    try
                    {
                        // The wait cursor is shown while CreateDatabase runs; a non-zero exit code
                        // from the tool surfaces here as an exception and ends the method with
                        // false.
                        projectDatabase = ControlUtilities.SafeUseWaitCursor(this, () => CreateDatabase(databaseName));
                    }
                    catch (Exception ex)
                    {
                        Messages.Show(Messages.CreateLocalServerDatabaseFailed);
                        Logging.LogException(ex);
                        return false;
                    }


                    if (projectDatabase != null)
                    {
                        try
                        {
                            // The database is attached to the connection before
                            // AddServerConnection, so the saved connection already refers to it;
                            // Save then writes both to the metadata store.
                            ServerConnection.LocalProjectDatabase = projectDatabase;

                            metaDataEditor.AddServerConnection(ServerConnection);

                            metaDataEditor.Save();

                            Messages.Show(Messages.ServerConnectionCreated);


                            // DialogResult is set before Close so the code that opened the dialog
                            // sees OK and can read ServerConnection.
                            DialogResult = DialogResult.OK;

                            Close();
                        }
                        catch (Exception ex)
                        {
                            Messages.Show(Messages.CreateServerConnectionFailed);
                            Logging.LogException(ex);
                            return false;
                        }
                    }
                }
            }
            else
            {
                Messages.Show(Messages.SyncDatabaseExists);
            }

            return true;
        }
        /// <summary>
        /// Unlike the other overload, this one asks no question and runs no tool: it wraps the
        /// supplied connection string as a SyncDB project database, registers it as a project
        /// database rather than as a server connection, and leaves ServerConnection untouched. Its
        /// return values follow the same rules.
        /// </summary>
        private bool getDatabase(IMetadataEditor metaDataEditor, string databaseName, string directServerConnection)
        {
            // Create CompuTrace sync db
            if (!metaDataEditor.ExistsProjectDatabase(databaseName))
            {
                IProjectDatabase projectDatabase = null;

                try
                {
                    projectDatabase = new ProjectDatabase(Guid.NewGuid(), databaseName, directServerConnection, e_ProjectDatabaseType.SyncDB);
                }
                catch (Exception ex)
                {
                    Messages.Show(Messages.CreateLocalServerDatabaseFailed);
                    Logging.LogException(ex);
                    return false;
                }

                if (projectDatabase != null)
                {
                    try
                    {
                        metaDataEditor.AddProjectDatabase(projectDatabase);
                        metaDataEditor.Save();
                        Messages.Show(Messages.ServerConnectionCreated);


                        DialogResult = DialogResult.OK;

                        Close();
                    }
                    catch (Exception ex)
                    {
                        Messages.Show(Messages.CreateServerConnectionFailed);
                        Logging.LogException(ex);
                        return false;
                    }
                }
            }
            else
            {
                Messages.Show(Messages.SyncDatabaseExists);
            }

            return true;
        }

        private void m_btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // If no editor is returned, nothing further happens and the dialog stays open.
                var metaDataEditor = MetadataItemsFactory.GetMetadataEditor();

                if (metaDataEditor != null)
                {
                    //does the server connection name already exist
                    if (metaDataEditor.ExistsServerConnectionName(m_txtDisplayName.Text) == false)
                    {
                        //Creates a server connection
                        var compuTraceVersion = metaDataEditor.GetCompuTraceVersion();

                        // The two timestamps are set to one hour and one day before the current
                        // UTC time; the version and its compatibility revision come from the
                        // metadata editor.
                        ServerConnection = new ServerConnection(Guid.NewGuid(), m_txtHostName.Text, m_txtDisplayName.Text,
                            m_txtServiceAddress.Text, compuTraceVersion, compuTraceVersion.CollaborationCompatibilityRevision,
                            DateTime.UtcNow.AddHours(-1), DateTime.UtcNow.AddDays(-1), null);
                        
                        Logging.LogWarning("New Server Connection:" + m_txtHostName.Text + m_txtServiceAddress.Text + compuTraceVersion.CollaborationCompatibilityRevision);

                        // Three outcomes follow: success goes on to create the sync database;
                        // incompatible versions show the message returned with the result; any
                        // other code is logged and a generic invalid-connection message is shown.
                        IAgentActionResult result = AgentFactory.IsValidServerConnection(ServerConnection);
                        if (result.IsSuccessful)
                        {
                            // The catalog name is the display name with a fixed prefix and every
                            // space removed: "My Site" gives "CompuTraceSyncMySite".
                            var databaseName = string.Format("CompuTraceSync{0}", m_txtDisplayName.Text);
                            databaseName = databaseName.Replace(" ", string.Empty);

                            //Create a synchronization database
                            if (!getDatabase(metaDataEditor, databaseName))
                                return;
                        }
                        else if (result.ResponseCode == e_CollaborationResponseCode.IncompatibleVersions)
                        {
                            // The text comes from the validation result, so the user sees the
                            // server's own explanation of the version mismatch.
                            var msg = new Message
                            {
                                Caption =
                                    ExternalMessages.UI_Message_Server_Connection_Invalid_Caption,
                                MessageType = MessageType.Error,
                                Text = result.Message,
                            };

                            msg.Show();
                        }
                        else
                        {
                            // Both the response code and its description are logged to help
                            // diagnose the failure.
                            Logging.LogError("Unable to connect to database:" + result.ResponseCode.ToString() + result.ResponseCode.ToDescription());
                            Messages.Show(Messages.ServerConnectionInvalid);
                        }
                    }
                    else
                    {
                        Messages.Show(Messages.ServerConnectionExists);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the metadata store, the connection check or the database
                // steps ends here with a generic message, and the dialog stays open.
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
            }
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Creates the Sync database
        /// </summary>
        /// <param name="databaseName">The name of the database we are creating</param>
        /// <returns></returns>
        public IProjectDatabase CreateDatabase(string databaseName)
        {
            // Reads the configured database connection, then runs the database tool's Main in the
            // same process with switches built from it. An exit code of 0 yields a LocalServerDB
            // project database; any other code throws, and getDatabase catches that exception.
            IProjectDatabase projectDatabase = null;

            DatabaseInfo databaseInfo = DatabaseInfo.ReadConfiguration(Configuration.AssemblyAttributes.CompuTraceDatabaseType.Database);

            // The server is written as name and instance: "db01" and "SQLEXPRESS" give
            // "db01\SQLEXPRESS".
            string serverName = databaseInfo.ConnectionParameters.ServerName + "\\" + databaseInfo.ConnectionParameters.InstanceName;
            var databaseNameParam = "/catalog:" + databaseName;
            var serverNameParam = "/server:" + serverName;
            var connectionInfo = new SqlConnectionStringBuilder(databaseInfo.ConnectionParameters.ConnectionString);
            // The switch carries the IntegratedSecurity flag as text, so it reads
            // "/authentication:True" or "/authentication:False".
            var authenticationParam = "/authentication:" + connectionInfo.IntegratedSecurity;
            var usernameParam = "/user:" + connectionInfo.UserID;
            var passwordParam = "/password:" + connectionInfo.Password;
            var allParam = "/all";
            var creatingSyncDBParam = "/creatingsyncdb";

            var result = Galvinia.Server.Tools.DBTool.Program.Main(new[] { databaseNameParam, serverNameParam, authenticationParam, usernameParam, passwordParam,
                                              "/environment:local", allParam, creatingSyncDBParam});

            if (result == 0)
            {
                // The stored connection string uses the same server, catalog and login that were
                // passed to the tool.
                string login = connectionInfo.IntegratedSecurity ? ";Integrated Security=True" : ";User ID=" + connectionInfo.UserID + ";Password=" + connectionInfo.Password;
                // For server "db01\SQLEXPRESS", catalog "CompuTraceSyncMySite" and integrated
                // security this gives "Data Source=db01\SQLEXPRESS;Initial
                // Catalog=CompuTraceSyncMySite;Integrated Security=True;Connect Timeout=30".
                projectDatabase = new ProjectDatabase(Guid.NewGuid(), databaseName, "Data Source=" + serverName + ";Initial Catalog=" + databaseName + login + ";Connect Timeout=30", e_ProjectDatabaseType.LocalServerDB);
            }
            else
                throw new Exception("Program Main returned an non-zero exit code");

            return projectDatabase;
        }

        private void m_txtDisplayName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name cancels validation, which in WinForms keeps focus in the field until
            // the name is changed.
            if (!Regex.IsMatch(m_txtDisplayName.Text, "^[\\w-_ ]*$") || String.IsNullOrEmpty(m_txtDisplayName.Text))
            {
                e.Cancel = true;
                return;
            }
        }

        private void m_txtServiceAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Regex.IsMatch(m_txtServiceAddress.Text, "(http(s)?://)?(([a-z]+[a-z0-9-]*[.])?([a-z0-9]+[a-z0-9-]*[.])+[a-z]{2,3}|localhost)(:[0-9]*)?(/[a-z0-9_-]+[a-z0-9_ -]*)*/?(\\?[a-z0-9_-]+=[a-z0-9 ',.-]*(&amp;[a-z0-9_-]+=[a-z0-9 ',.-]*)*)?(#[a-z0-9/_-]*)?$"))
            {
                Uri.IsWellFormedUriString(m_txtServiceAddress.Text, UriKind.RelativeOrAbsolute);
            }
        }

        private void m_txtHostName_EditValueChanged(object sender, EventArgs e)
        {
            // The port box can be edited only while a host name is present.
            m_txtPortNumber.Enabled = !string.IsNullOrEmpty(m_txtHostName.Text);
            TryBuildServiceAddress();
        }

        private void m_chkAllowEditServiceAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box makes the service address editable and locks host and port;
            // clearing it does the reverse. Clearing it does not rebuild the address, so typed
            // text stays until host or port next changes.
            m_txtServiceAddress.Enabled = m_chkAllowEditServiceAddress.Checked;
            m_txtHostName.Enabled = !m_chkAllowEditServiceAddress.Checked;
            m_txtPortNumber.Enabled = !m_chkAllowEditServiceAddress.Checked;
        }

        private void TryBuildServiceAddress()
        {
            if (!m_chkAllowEditServiceAddress.Checked && !string.IsNullOrEmpty(m_txtHostName.Text))
            {
                var defaultServiceAddress = string.Format("http://{0}:{1}/",
                    m_txtHostName.Text,
                    string.IsNullOrEmpty(m_txtPortNumber.Text) ? DEFAULT_PORT.ToString() : m_txtPortNumber.Text);

                m_txtServiceAddress.Text = defaultServiceAddress;
            }
        }

        private void m_txtPortNumber_EditValueChanged(object sender, EventArgs e)
        {
            // A port change rebuilds the address under the same conditions as a host change.
            TryBuildServiceAddress();
        }

        #endregion //EVENTS
    }
}
