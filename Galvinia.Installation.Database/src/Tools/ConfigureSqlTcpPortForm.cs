/*
 * Shows the TCP port of a SQL Server instance in a small dialog and lets the user set a new one
 * through a shared SqlServerProtocolService. On load the form awaits LoadPorts for the service's
 * instance name, then ShowPorts copies the port from GetTcpPort into the text box. ShowPorts also
 * shows the service's Error, or its Message when Error is blank. Setting a port awaits
 * UpdatePorts, keeps that call's Message, reloads and shows the ports again, then puts the kept
 * message above the new text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Common.Controls;
using Galvinia.Installation.SqlServer;

namespace Galvinia.Installation.Database.Tools
{
    /// <summary>
    /// Opened by the port button of the database parameters: shows the TCP port of the SQL Server
    /// instance as the service's PowerShell script reports it, and sets a new port through the
    /// update script.
    /// </summary>
    public class ConfigureSqlTcpPortForm : XtraForm
    {
        /// <summary>
        /// The form reads this one object's port, Message and Error after every awaited call, so
        /// what it shows always comes from the most recent call.
        /// </summary>
        private readonly SqlServerProtocolService m_sqlServerProtocolService;
        private readonly TextEdit m_txtPort = new TextEdit();
        private readonly SimpleButton m_btnUpdatePort = new SimpleButton();
        private readonly TextBox m_txtMessage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public ConfigureSqlTcpPortForm(SqlServerProtocolService sqlServerProtocolService)
        {
            m_sqlServerProtocolService = sqlServerProtocolService;

            this.Text = sqlServerProtocolService.SqlInstanceName;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.StartPosition = FormStartPosition.CenterParent;
            var lblPort = new LabelControl { Text = InstallationMessages.UI_SqlServerPortLabel, Location = new System.Drawing.Point(12, 15) };
            m_txtPort.SetBounds(60, 12, 120, 20);
            m_txtPort.ToolTip = InstallationMessages.UI_SqlServerPortTextBoxTooltip;
            m_btnUpdatePort.SetBounds(190, 10, 100, 24);
            m_btnUpdatePort.Text = "Set port";
            m_btnUpdatePort.Click += m_btnUpdatePort_Click;
            var pnlPort = new Panel { Dock = DockStyle.Top, Height = 42 };
            pnlPort.Controls.AddRange(new Control[] { lblPort, m_txtPort, m_btnUpdatePort });
            // Docking is laid out from the last control in the collection back to the first. The
            // panel therefore takes the top strip before the message box fills the rest; swapping
            // the order would let the box cover the panel.
            this.Controls.AddRange(new Control[] { m_txtMessage, pnlPort });
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The form is already visible while this awaits; ShowPorts runs on the UI thread once
            // LoadPorts completes.
            await m_sqlServerProtocolService.LoadPorts(m_sqlServerProtocolService.SqlInstanceName);
            this.ShowPorts();
        }

        private async void m_btnUpdatePort_Click(object sender, EventArgs e)
        {
            // Text that is not a whole number, such as empty text or "14 33", is ignored without
            // any message.
            if (!int.TryParse(m_txtPort.Text, out int nPort))
            {
                return;
            }

            // Disabled while the update and reload are awaited, so a second click cannot start
            // another update in between.
            m_btnUpdatePort.Enabled = false;
            await m_sqlServerProtocolService.UpdatePorts(nPort, m_sqlServerProtocolService.SqlInstanceName);
            // Kept before the reload, because ShowPorts below shows the Message or Error left by
            // the reload rather than by the update.
            string strUpdateMessage = m_sqlServerProtocolService.Message;
            // Read back what the instance is now configured with.
            await m_sqlServerProtocolService.LoadPorts(m_sqlServerProtocolService.SqlInstanceName);
            this.ShowPorts();
            // The update's message goes on top, followed by the reload's Message or Error that
            // ShowPorts just wrote.
            m_txtMessage.Text = strUpdateMessage + Environment.NewLine + m_txtMessage.Text;
            m_btnUpdatePort.Enabled = true;
        }

        private void ShowPorts()
        {
            m_txtPort.Text = m_sqlServerProtocolService.GetTcpPort().port;
            m_txtMessage.Text = String.IsNullOrWhiteSpace(m_sqlServerProtocolService.Error) ? m_sqlServerProtocolService.Message : m_sqlServerProtocolService.Error;
        }
    }
}
