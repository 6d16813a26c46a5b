/*
 * Runs the DB tool end to end against an in-process SQL Server and checks the databases it
 * creates, upgrades and describes. DatabaseFixture starts the server on a free loopback port,
 * loads the tool into a separate domain through DbToolDomain and performs one /all run that makes
 * the shared CompuTrace catalog; every test in the Database collection gets that same fixture.
 * Tests drive further runs through Run, which appends the server and login, and they inspect
 * results over SQL with Open and Setting. The last test compiles the entity model without a
 * database and loads every set from the created catalog.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Dapper;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Server.Tools.Common;
using Xunit;

namespace Galvinia.Tests.Database
{
    /// <summary>The database tool in an application domain of its own, so that it reads its own configuration file.</summary>
    public class DbToolDomain : MarshalByRefObject
    {
        /// <summary>
        /// The constructor runs inside the tool's domain, so the resolver below is registered there
        /// and not in the test domain.
        /// </summary>
        public DbToolDomain()
        {
            // The tool is an .exe, which the domain's probing does not look for.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                // Looks in the domain's base folder for the requested assembly's simple name with
                // .exe added; returning null when there is no such file lets the normal load
                // failure happen.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, new AssemblyName(e.Name).Name + ".exe");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        public int Run(string[] args, out string output)
        {
            var writer = new StringWriter();
            // Each run gets a new writer and points this domain's Console at it, so the output
            // holds only what this run printed.
            Console.SetOut(writer);
            // Main's return value is the tool's exit code; the tests expect 0 on success and 2
            // when /create finds the catalog already there.
            int result = Galvinia.Server.Tools.DBTool.Program.Main(args);
            output = writer.ToString();
            return result;
        }

        /// <summary>
        /// The version is turned into a string inside the tool's domain, and a missing entry gives
        /// null, so only a string crosses back.
        /// </summary>
        public string LatestUpdateEntryVersion() => DatabaseUtils.GetLatestUpdateEntryVersion()?.ToString();

        /// <summary>The serverMetadata.xml a /runforserver run wrote beside the tool, which is then removed.</summary>
        public string TakeServerMetadata()
        {
            // The path comes from the tool domain's configuration, so it names the file that the
            // run wrote.
            string path = ApplicationConfiguration.GetServerMetadataItemsPathAndFileName();
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }
    }

    /// <summary>The stand-in SQL Server in this process, and the client database the tool creates on it.</summary>
    public class DatabaseFixture : IDisposable
    {
        readonly TcpListener listener;
        /// <summary>
        /// A unique folder under the temp path holds the server's data and is deleted in Dispose.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "computrace-db-" + Guid.NewGuid().ToString("N"));
        readonly AppDomain domain;
        readonly string server;
        public readonly DbToolDomain Tool;
        public readonly int CreateResult;
        public readonly string CreateOutput;

        public DatabaseFixture()
        {
            // Binding to port 0 lets the system pick a free loopback port; the listener is stopped
            // at once so the server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The returned listener is kept so that Dispose can stop the server.
            listener = SqlServerStandIn.Server.Start(port, data);
            // Host and port are joined by a comma, the form SqlClient accepts as a data source.
            server = "127.0.0.1," + port;
            // The tool looks for its scripts from the current folder up; they are copied beside it (CodeBase: the
            // runner may load this assembly from a shadow copy).
            string dir = Path.GetDirectoryName(new Uri(typeof(DbToolDomain).Assembly.CodeBase).LocalPath);
            // The current directory is process-wide, so the tool in the other domain starts its
            // search for scripts here.
            Directory.SetCurrentDirectory(dir);
            // ConfigurationFile makes configuration reads in the new domain use the tool's .config
            // instead of the test runner's.
            domain = AppDomain.CreateDomain("DBTool", null, new AppDomainSetup
            {
                ApplicationBase = dir,
                ConfigurationFile = Path.Combine(dir, "Galvinia.Server.Tools.DBTool.exe.config")
            });
            // Returns a proxy; DbToolDomain's constructor and every call on Tool run in the tool's
            // domain.
            Tool = (DbToolDomain)domain.CreateInstanceAndUnwrap(typeof(DbToolDomain).Assembly.FullName, typeof(DbToolDomain).FullName);
            // The result and output are kept, not asserted, so a failed creation shows up in the
            // tests that check it rather than as a fixture error.
            CreateResult = Run(out CreateOutput, "/all", "/catalog:CompuTrace");
        }

        /// <summary>/creatingsyncdb leaves the user's client metadata file alone.</summary>
        public int Run(out string output, params string[] args) =>
            Tool.Run(args.Concat(new[] { "/environment:local", "/server:" + server, "/user:sa", "/password:sa", "/creatingsyncdb" }).ToArray(), out output);

        public SqlConnection Open(string catalog)
        {
            // The caller owns the opened connection and must dispose it; the connect timeout is 10
            // seconds.
            var c = new SqlConnection("Data Source=" + server + ";Initial Catalog=" + catalog + ";User ID=sa;Password=sa;Connect Timeout=10");
            c.Open();
            return c;
        }

        /// <summary>
        /// Reads one LocalConfiguration value by name; Dapper returns null when no row matches.
        /// </summary>
        public string Setting(string catalog, string name)
        {
            using (var c = Open(catalog))
                return c.ExecuteScalar<string>("SELECT configuration_value FROM LocalConfiguration WHERE configuration_name = @name", new { name });
        }

        /// <summary>
        /// Unloading the tool domain and clearing the connection pools before stopping the listener
        /// closes client connections first. An IOException while deleting the data folder is
        /// ignored, so cleanup cannot fail the run.
        /// </summary>
        public void Dispose()
        {
            AppDomain.Unload(domain);
            SqlConnection.ClearAllPools();
            listener.Stop();
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }

    /// <summary>The stand-in keeps its databases in process-wide state: these tests run alone, not beside another stand-in,
    /// and share the one client database the tool creates.</summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    [Collection("Database")]
    public class DatabaseCreationTests
    {
        readonly DatabaseFixture f;
        public DatabaseCreationTests(DatabaseFixture fixture) { f = fixture; }

        [Fact]
        public void ToolCreatesTheClientDatabaseAtTheNewestUpdateEntry()
        {
            Assert.True(f.CreateResult == 0, f.CreateOutput);
            // The newest update entry, the stored schema version and the /version output must all
            // equal REVISION_VERSION.
            Assert.Equal(AssemblyConstants.REVISION_VERSION, f.Tool.LatestUpdateEntryVersion());
            Assert.Equal(AssemblyConstants.REVISION_VERSION, f.Setting("CompuTrace", "DatabaseSchemaVersion"));
            Assert.Equal(AssemblyConstants.COLLABORATION_COMPATIBILITY_REVISION_STRING, f.Setting("CompuTrace", "CollaborationCompatibilityRevision"));
            Assert.Equal("Client", f.Setting("CompuTrace", "DatabaseType"));

            Assert.Equal(0, f.Run(out string output, "/version", "/catalog:CompuTrace"));
            Assert.Contains(AssemblyConstants.REVISION_VERSION, output);
        }

        [Fact]
        public void ExistingDatabaseIsReportedByCreateAndRebuiltByRecreate()
        {
            // This catalog is separate and has its version lowered, so the other tests keep
            // CompuTrace at the newest version.
            Assert.Equal(0, f.Run(out _, "/create", "/catalog:CompuTraceRebuilt"));
            using (var c = f.Open("CompuTraceRebuilt"))
                c.Execute("UPDATE LocalConfiguration SET configuration_value = '6.1.21.13' WHERE configuration_name = 'DatabaseSchemaVersion'");

            Assert.Equal(2, f.Run(out _, "/create", "/catalog:CompuTraceRebuilt"));
            Assert.Equal("6.1.21.13", f.Setting("CompuTraceRebuilt", "DatabaseSchemaVersion"));

            // /recreate rebuilds the catalog at the newest update entry; exactly one DatabaseType
            // row afterwards shows the configuration rows are not added twice.
            Assert.True(f.Run(out string output, "/recreate", "/catalog:CompuTraceRebuilt") == 0, output);
            Assert.Equal(f.Tool.LatestUpdateEntryVersion(), f.Setting("CompuTraceRebuilt", "DatabaseSchemaVersion"));
            using (var c = f.Open("CompuTraceRebuilt"))
                Assert.Equal(1, c.ExecuteScalar<int>("SELECT COUNT(*) FROM LocalConfiguration WHERE configuration_name = 'DatabaseType'"));
        }

        [Fact]
        public void VersionOfAMissingDatabasePrintsTheServersMessage()
        {
            // The exit code is not checked; only the server's error text in the output is.
            f.Run(out string output, "/version", "/catalog:NoSuchDatabase");

            Assert.Contains("Cannot open database \"NoSuchDatabase\"", output);
        }

        [Fact]
        public void FirstRunMakesTheUserFolderForItsLog()
        {
            // XDG_CONFIG_HOME is pointed at a folder that does not exist yet; environment
            // variables are process-wide, so the tool's domain sees the change too.
            string home = Path.Combine(Path.GetTempPath(), "dbtool-home-" + Guid.NewGuid().ToString("N"));
            string previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                Assert.Equal(0, f.Run(out string output, "/upgrade", "/catalog:CompuTrace"));

                Assert.DoesNotContain("Could not find", output);
                // The log must appear under home/COMPANY/PRODUCT_COMPUTRACE/DBTool.log, which
                // needs those folders made on the first run.
                Assert.Contains("Upgrade Successful", File.ReadAllText(Path.Combine(home, AssemblyConstants.COMPANY, AssemblyConstants.PRODUCT_COMPUTRACE, "DBTool.log")));
            }
            finally
            {
                // Restoring the previous value, which may be null and so removes the variable,
                // keeps later runs logging where they did before.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
                try { Directory.Delete(home, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void ServerMetadataNamesTheCatalogTheToolMade()
        {
            // A /runforserver run with a port writes serverMetadata.xml; the catalog differs from
            // CompuTrace, so the file must name this one.
            Assert.True(f.Run(out var output, "/all", "/catalog:CompuTraceServerOther", "/runforserver", "/port:http://localhost:18399/") == 0, output);

            var root = System.Xml.Linq.XElement.Parse(f.Tool.TakeServerMetadata());
            var database = root.Element("ProjectDatabase");
            Assert.Equal("CompuTraceServerOther", database.Element("DataBaseName").Value);
            // The catalog is read by parsing the stored connection string, not by matching its
            // text.
            Assert.Equal("CompuTraceServerOther", new SqlConnectionStringBuilder(database.Element("ConnectionString").Value).InitialCatalog);
        }

        [Fact]
        public void UpgradeAppliesTheNewerEntryToAnOlderDatabase()
        {
            Assert.Equal(0, f.Run(out _, "/create", "/catalog:CompuTraceOld"));
            using (var c = f.Open("CompuTraceOld"))
                c.Execute(@"UPDATE LocalConfiguration SET configuration_value = '6.1.21.13' WHERE configuration_name = 'DatabaseSchemaVersion';
                            UPDATE LocalConfiguration SET configuration_value = '13' WHERE configuration_name = 'CollaborationCompatibilityRevision'");

            Assert.Equal(0, f.Run(out _, "/upgrade", "/catalog:CompuTraceOld"));

            Assert.Equal(AssemblyConstants.REVISION_VERSION, f.Setting("CompuTraceOld", "DatabaseSchemaVersion"));
            Assert.Equal("14", f.Setting("CompuTraceOld", "CollaborationCompatibilityRevision"));
        }

        /// <summary>The entity model of Galvinia.Common.EFDataAccess.Model compiled without a database, so it can be laid over the created one.</summary>
        private sealed class ModelProbe : ComputraceEntities
        {
            /// <summary>
            /// Each DbSet&lt;T&gt; property of ComputraceEntities contributes its T; for example,
            /// DbSet&lt;CableFamily&gt; gives CableFamily.
            /// </summary>
            public static readonly Type[] EntityTypes = typeof(ComputraceEntities).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0]).ToArray();

            /// <summary>
            /// As a subclass, this can call the protected OnModelCreating with its own builder;
            /// building for the SqlClient provider with the 2008 manifest token needs no
            /// connection.
            /// </summary>
            public DbCompiledModel Compile()
            {
                var builder = new DbModelBuilder();
                foreach (var t in EntityTypes) builder.RegisterEntityType(t);
                OnModelCreating(builder);
                return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")).Compile();
            }
        }

        [Fact]
        public void EveryEntitySetReadsTheCreatedDatabase()
        {
            DbCompiledModel model;
            // Constructing and disposing the context opens no database; only the compiled model is
            // kept.
            using (var probe = new ModelProbe()) model = probe.Compile();

            // The context owns the opened connection and closes it when disposed.
            using (var context = new DbContext(f.Open("CompuTrace"), model, true))
            {
                // Loading every set reads all rows of each table, so any mismatch between the
                // model and the created tables throws here.
                foreach (var t in ModelProbe.EntityTypes) context.Set(t).Load();

                Assert.Contains(context.Set<CableFamily>().Local, cf => cf.CableFamilyID == 16 && cf.CableFamilyName == "HPT");
                // The created table holds 12 rows for the m_qout_coef1 field.
                Assert.Equal(12, context.Set<STATICDATA_QCoefficients>().Local.Count(q => q.FieldName == "m_qout_coef1"));
            }
        }
    }
}
