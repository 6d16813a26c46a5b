using System;
using System.IO;
using System.Reflection;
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
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, new AssemblyName(e.Name).Name + ".exe");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        public string Decide(string connectionString)
        {
            var info = new DatabaseInfo(new CompuTraceConnectionStringBuilder(connectionString), true);
            return DetermineDatabaseAction.DetermineRequiredDatabaseAction(info) + "|" + info.CurrentSchemaVersion + "|" + info.CurrentVersionDisplay;
        }
    }

    [Collection("Database")]
    public class DetermineDatabaseActionTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        readonly DatabaseFixture f;
        readonly AppDomain domain;
        readonly InstallerDomain installer;
        readonly string server;

        public DetermineDatabaseActionTests(DatabaseFixture fixture)
        {
            f = fixture;
            using (var c = f.Open("CompuTrace")) server = c.DataSource;
            string dir = Path.GetDirectoryName(new Uri(typeof(InstallerDomain).Assembly.CodeBase).LocalPath);
            domain = AppDomain.CreateDomain("Installer", null, new AppDomainSetup
            {
                ApplicationBase = dir,
                ConfigurationFile = Path.Combine(dir, "Galvinia.Server.Tools.DBTool.exe.config")
            });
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
        public void OlderSchemaIsRecreated()
        {
            Assert.Equal(0, f.Run(out _, "/create", "/catalog:CompuTraceInstalled"));
            using (var c = f.Open("CompuTraceInstalled"))
            using (var command = new System.Data.SqlClient.SqlCommand("UPDATE LocalConfiguration SET configuration_value = '6.1.21.13' WHERE configuration_name = 'DatabaseSchemaVersion'", c))
                command.ExecuteNonQuery();

            Assert.StartsWith("DeleteAndRecreateDatabase|6.1.21.13|", Decide(server, "CompuTraceInstalled"));
        }

        public void Dispose() => AppDomain.Unload(domain);
    }
}
