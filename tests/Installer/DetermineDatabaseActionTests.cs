/*
 * Drives the installer's database decision against a live server from a second application domain
 * whose configuration file is the database tool's. InstallerDomain runs in that domain and is
 * reached through a remoting proxy, so each of its methods passes only strings back across the
 * boundary: either the action and version texts joined by '|', or the texts the wizard's
 * test-connection page shows. The test class creates one domain per test, builds connection
 * strings from the fixture's server, prepares catalogs by running the tool through the fixture,
 * and unloads the domain in Dispose.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Galvinia.Common.Controls;
using Galvinia.Installation.Database;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Installer
{
    /// <summary>
    /// The installer's decision in an application domain that reads the database tool's configuration, where the
    /// newest update entry comes from.
    /// </summary>
    public class InstallerDomain : MarshalByRefObject
    {
        public InstallerDomain()
        {
            // The installer and the tool are .exe files, which the domain's probing does not look for.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                // Looks in the domain's base directory for the requested assembly's simple name
                // plus .exe, and returns null when that file is absent.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, new AssemblyName(e.Name).Name + ".exe");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        public string Decide(string connectionString)
        {
            // The result joins the chosen action, the raw schema version and its display text with
            // '|'; a missing database leaves both version parts empty, as the second assert of
            // ActionFollowsTheDatabaseFound expects.
            var info = new DatabaseInfo(new CompuTraceConnectionStringBuilder(connectionString), true);
            return DetermineDatabaseAction.DetermineRequiredDatabaseAction(info) + "|" + info.CurrentSchemaVersion + "|" + info.CurrentVersionDisplay;
        }

        /// <summary>The wizard's decision on a connection that fails, and the test result it shows.</summary>
        public string DecideOnFailure(string connectionString)
        {
            var info = new DatabaseInfo(new CompuTraceConnectionStringBuilder(connectionString), true);
            return DetermineDatabaseAction.DetermineRequiredDatabaseAction(info) + "|" + info.TestConnectionDisplay;
        }

        /// <summary>
        /// The connection parameters of the wizard's advanced page on a form, "Test connection" clicked: the result
        /// text, the version label and the connection-string box it then shows.
        /// </summary>
        public string[] TestConnectionOnScreen(string connectionString)
        {
            using (var form = new Form { ShowInTaskbar = false })
            {
                var control = new DatabaseParametersControl { DefaultDatabaseInfo = new DatabaseInfo(new CompuTraceConnectionStringBuilder(connectionString), true), Dock = DockStyle.Fill };
                control.RecreateDatabaseInfo();
                form.Controls.Add(control);
                form.Show();
                // DoEvents lets the shown form process its pending messages before the click, and
                // the second call lets the click's handlers run before the controls are read.
                Application.DoEvents();
                // Reads a private field of the control by name; the button and the three result
                // controls are reached this way.
                T Field<T>(string name) => (T)typeof(DatabaseParametersControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                Field<SimpleButton>("m_btnTestConnection").PerformClick();
                Application.DoEvents();
                return new[] { Field<LayoutControlItem>("m_lciTestConnection").Text, Field<LabelControl>("m_lblDatabaseVersion").Text, (string)Field<TextEdit>("m_txtConnectionString").EditValue };
            }
        }
    }

    [Collection("Database")]
    public class DetermineDatabaseActionTests : IDisposable
    {
        readonly DatabaseFixture f;
        readonly AppDomain domain;
        readonly InstallerDomain installer;
        readonly string server;

        public DetermineDatabaseActionTests(DatabaseFixture fixture)
        {
            f = fixture;
            // The server name comes from an open fixture connection, so every connection string
            // below targets the same server.
            using (var c = f.Open("CompuTrace")) server = c.DataSource;
            string dir = Path.GetDirectoryName(new Uri(typeof(InstallerDomain).Assembly.CodeBase).LocalPath);
            // ApplicationBase is the test assembly's folder so InstallerDomain's assembly loads
            // there, and the resolver added in its constructor then finds the .exe assemblies
            // beside it.
            domain = AppDomain.CreateDomain("Installer", null, new AppDomainSetup
            {
                ApplicationBase = dir,
                ConfigurationFile = Path.Combine(dir, "Galvinia.Server.Tools.DBTool.exe.config")
            });
            // Because InstallerDomain derives from MarshalByRefObject, this returns a proxy, and
            // the constructor, along with the resolver it adds, runs in the new domain.
            installer = (InstallerDomain)domain.CreateInstanceAndUnwrap(typeof(InstallerDomain).Assembly.FullName, typeof(InstallerDomain).FullName);
        }

        string Decide(string dataSource, string catalog) =>
            installer.Decide("Data Source=" + dataSource + ";Initial Catalog=" + catalog + ";User ID=sa;Password=sa;Connect Timeout=5");

        [Fact]
        public void ActionFollowsTheDatabaseFound()
        {
            Assert.Equal("NoUpdateRequired|6.1.21.11600|Version 6.1.<font color=\"gray\">21.11600</font>", Decide(server, "CompuTrace"));
            Assert.Equal("CreateDatabase||", Decide(server, "NoSuchDatabase"));
        }

        [Fact]
        public void OlderSchemaIsDeletedAndRecreated()
        {
            // A fresh catalog is created with the tool (exit code 0 expected), and its stored
            // schema version is then set lower.
            Assert.Equal(0, f.Run(out _, "/create", "/catalog:CompuTraceInstalled"));
            using (var c = f.Open("CompuTraceInstalled"))
            using (var command = new System.Data.SqlClient.SqlCommand("UPDATE LocalConfiguration SET configuration_value = '6.1.21.13' WHERE configuration_name = 'DatabaseSchemaVersion'", c))
                command.ExecuteNonQuery();

            Assert.StartsWith("DeleteAndRecreateDatabase|6.1.21.13|", Decide(server, "CompuTraceInstalled"));

            // The wizard's "Delete and Create" runs the tool with /recreate.
            Assert.True(f.Run(out string output, "/recreate", "/catalog:CompuTraceInstalled") == 0, output);
            Assert.StartsWith("NoUpdateRequired|", Decide(server, "CompuTraceInstalled"));
        }

        [Fact]
        public void UnreachableServerAndFailedWindowsLoginGiveTheWizardsMessages()
        {
            // Binding to port 0 lets the OS pick a free port, and stopping the listener leaves
            // nothing listening on it, so the connection is refused.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Assert.Equal("ServerMisconfigured|" + InstallationMessages.UI_TestConnectionServerUnavailable,
                installer.DecideOnFailure("Data Source=127.0.0.1," + closedPort + ";Initial Catalog=CompuTrace;User ID=sa;Password=sa;Connect Timeout=2"));
            // The reserved .invalid top-level domain never resolves, so this case is a name-lookup
            // failure rather than a refused port, and both give the same message.
            Assert.Equal("ServerMisconfigured|" + InstallationMessages.UI_TestConnectionServerUnavailable,
                installer.DecideOnFailure("Data Source=nosuchhost.invalid,1433;Initial Catalog=CompuTrace;User ID=sa;Password=sa;Connect Timeout=2"));
            // Integrated Security makes the login use the current Windows account, which the
            // server rejects here; only the message part is asserted, not the action.
            Assert.EndsWith("|" + InstallationMessages.UI_TestConnectionDatabaseAuthenticationFailed,
                installer.DecideOnFailure("Data Source=" + server + ";Initial Catalog=CompuTrace;Integrated Security=True;Connect Timeout=2"));
        }

        [Fact]
        public void TestConnectionShowsItsResultVersionAndConnectionString()
        {
            // AttachDbFilename is added so the test can check that the connection string shown by
            // the control drops it while keeping the catalog.
            string[] shown = installer.TestConnectionOnScreen("Data Source=" + server + ";Initial Catalog=CompuTrace;AttachDbFilename=/tmp/CompuTrace.mdf;User ID=sa;Password=sa;Connect Timeout=5");

            Assert.Equal(InstallationMessages.UI_TestConnectionDatabaseSucceeded, shown[0]);
            Assert.Equal("Version " + f.Setting("CompuTrace", "DatabaseSchemaVersion"), shown[1]);
            Assert.DoesNotContain("AttachDbFilename", shown[2], StringComparison.OrdinalIgnoreCase);
            Assert.Contains("Initial Catalog=CompuTrace", shown[2]);
        }

        public void Dispose() => AppDomain.Unload(domain);
    }
}
