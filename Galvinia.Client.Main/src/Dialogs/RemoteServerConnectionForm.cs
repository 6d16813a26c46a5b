/*
 * Collects a display name and a SQL connection string for a remote project database, then
 * registers that database with the metadata editor. The connection string comes either from the
 * "DefaultRemoteDatabasConnectionString" configuration entry or from the custom text box, and the
 * constructor forces the custom path when that entry is absent. The Connect handler rejects names
 * already used by a server connection, checks the string, and hands off to getDatabase.
 * getDatabase creates, adds and saves the database, stores it in ServerConnection, and closes the
 * form with OK. Callers should read ServerConnection only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Server.Tools.Common;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class RemoteServerConnectionForm : XtraForm
    {
        #region Properties

        /// <summary>
        /// Assigned once by the constructor and read-only from outside.
        /// </summary>
        public IAgentFactory AgentFactory { get; private set; }

        // Out
        public IProjectDatabase ServerConnection { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteServerConnectionForm"/> class.
        /// </summary>
        /// <param name="agentFactory">The agent factory.</param>
        public RemoteServerConnectionForm(IAgentFactory agentFactory)
        {
            InitializeComponent();
            AgentFactory = agentFactory;
            // Without the default entry, the custom string is the only usable source, so the
            // checkbox is locked in the checked state.
            if (System.Configuration.ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"] == null)
            {
                m_chkCustomDBString.Enabled = false;
                m_chkCustomDBString.Checked = true;
                m_txtDBConnection.Enabled = true;
            }
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <param name="metaDataEditor">The meta data editor.</param>
        /// <param name="databaseName">Name of the database.</param>
        /// <param name="directServerConnection">The direct server connection.</param>
        /// <returns></returns>
        private bool getDatabase(IMetadataEditor metaDataEditor, string databaseName, string directServerConnection)
        {
            // The display name doubles as the database name, so this check is separate from the
            // connection-name check in the Connect handler.
            if (metaDataEditor.ExistsProjectDatabase(databaseName) == false)
            {
                IProjectDatabase projectDataBase = null;

                try
                {
                    // Each new database gets a fresh Guid; a failure here aborts before anything
                    // is added to the metadata.
                    projectDataBase = new ProjectDatabase(Guid.NewGuid(), databaseName, directServerConnection, e_ProjectDatabaseType.Remote);
                }
                catch (Exception sqlException)
                {
                    Messages.Show(Messages.CreateLocalServerDatabaseFailed);
                    Logging.LogException(sqlException);
                    return false;
                }

                if (projectDataBase != null)
                {
                    try
                    {
                        metaDataEditor.AddProjectDatabase(projectDataBase);
                        // Save must follow AddProjectDatabase, or the new entry would not persist
                        // beyond this editor instance.
                        metaDataEditor.Save();

                        Messages.Show(Messages.ServerConnectionCreated);

                        ServerConnection = projectDataBase;
                        // DialogResult is set before Close so the caller sees OK.
                        this.DialogResult = DialogResult.OK;
                        this.Close();

                        return true;
                    }
                    catch(Exception ex)
                    {
                        Messages.Show(Messages.CreateServerConnectionFailed);
                        Logging.LogException(ex);
                        return false;
                    }
                }
            }
            else
            {
                // The form stays open and the method still returns true, so the Connect handler
                // just ends.
                Messages.Show(Messages.SyncDatabaseExists);
            }

            return true;
        }

        #endregion Private Methods

        #region Event Handlers

        /// <summary>
        /// Handles the Click event of the m_btnConnect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void m_btnConnect_Click(object sender, EventArgs e)
        {
            // Used only to look up the localized invalid-connection-string message.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteServerConnectionForm));

            try
            {
                IMetadataEditor metaDataEditor = MetadataItemsFactory.GetMetadataEditor();
                if (metaDataEditor != null)
                {
                    // A duplicate name skips creation entirely and goes to the else branch below.
                    if (!metaDataEditor.ExistsServerConnectionName(m_txtDisplayName.Text))
                    {
                        var version = metaDataEditor.GetCompuTraceVersion();
                        string conString = string.Empty;
                        if (m_chkCustomDBString.Checked)
                            conString = m_txtDBConnection.Text;
                        else
                        {
                            conString = System.Configuration.ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"].ConnectionString;
                            // An empty configured string ends the click silently, leaving the form
                            // open.
                            if (conString.IsNullOrEmpty()) return;
                        }

                        // Short-circuiting means the message box appears only for an invalid
                        // string; choosing OK proceeds with that string anyway, while Cancel ends
                        // the dialog.
                        if (!Galvinia.Common.DomainObjects.DataStores.DataStoreFactory.IsSqlConnectionStringValid(conString) && 
                            MessageBox.Show(resources.GetString("m_InvalidConnectionString"), "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                        {
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // On false, getDatabase has already shown and logged the error, so the
                        // form stays open for another try.
                        if (!getDatabase(metaDataEditor, m_txtDisplayName.Text, conString))
                        {
                            return;
                        }
                    }
                    else
                    {
                        Messages.Show(Messages.ServerConnectionExists);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, including a null configuration entry when the checkbox is clear,
                // ends up here and leaves the form open.
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the m_btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void m_txtDisplayName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps focus in the name box until the text is non-empty and matches the
            // allowed pattern.
            if (!Regex.IsMatch(m_txtDisplayName.Text, @"^[\w-_ ]*$") || String.IsNullOrEmpty(m_txtDisplayName.Text))
            {
                e.Cancel = true;
            }
        }
        private void M_chkCustomDBString_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the connection-string box editable only while the custom option is checked.
            m_txtDBConnection.Enabled = m_chkCustomDBString.Checked;
        }
        #endregion Event Handlers
    }
}
