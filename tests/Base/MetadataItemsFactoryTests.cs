/*
 * Runs the metadata factory in an application domain of its own, whose configuration file holds a
 * connection string template, and drives it through a proxy object created inside that domain. One
 * test has the first editor write default client metadata to an XML file. It then drops the cached
 * editor and reads the file back, comparing the project database it describes. The other test
 * starts twice with the same user arguments and checks that both starts find the same user and
 * that the file holds that display name once. Each test makes its own temporary folder and unloads
 * the domain before deleting it.
 */
using System;
using System.IO;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Xunit;

namespace Galvinia.Tests.Base
{
    /// <summary>
    /// The factory keeps its editor in static fields and reads the connection string from the
    /// configuration, so the round trip runs in an application domain of its own with its own
    /// configuration file.
    /// </summary>
    public class MetadataItemsFactoryTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject keeps the instance and its calls in the new domain
        /// while the test holds only a proxy, so the factory's static state lives and dies with
        /// that domain; only string arrays come back across the boundary.
        /// </summary>
        private class MetadataProbe : MarshalByRefObject
        {
            /// <summary>
            /// Returns, in order: the written and the read database IDs, then the read name,
            /// connection string, type as its integer text, and version numbers, which the caller
            /// compares one by one.
            /// </summary>
            public string[] WriteThenRead(string file)
            {
                // The location must be set before the editor is first asked for, so that the
                // metadata goes to the file in the temporary folder; the last two user arguments
                // both name that file's folder.
                MetadataLocationProvider.Instance.ClientLocation = file;
                // Mono has no Windows identity (WindowsIdentity.User throws), so the user is given.
                UserProvider.Instance.CreateUserFromArguments("tester", "tester", "S-1-5-21-1", null, Path.GetDirectoryName(file), Path.GetDirectoryName(file));
                // The first editor finds no installation and writes the defaults.
                IProjectDatabase written = MetadataItemsFactory.GetMetadataEditor().GetActiveProjectDatabase();

                // Clearing the cached editor means the following read cannot reuse the instance
                // that just wrote, so what it returns is expected to come from the file.
                MetadataItemsFactory.SetClientMetadataEditor(null);
                IMetadataItems read = MetadataItemsFactory.GetMetadataItems();
                IProjectDatabase database = read.GetActiveProjectDatabase();
                // ToString("d") writes the enum as its integer, which the caller matches against
                // the cast of e_ProjectDatabaseType.PrivateProjects.
                return new[]
                {
                    written.ProjectDatabaseID.ToString(), database.ProjectDatabaseID.ToString(), database.DatabaseName,
                    database.ConnectionString, database.ProjectDatabaseType.ToString("d"), read.GetCompuTraceVersion().VersionNumbers
                };
            }

            /// <summary>Two starts with /user and /config as Program.ProcessArguments applies them; the user each start finds.</summary>
            public string[] StartTwiceAs(string file, string displayName)
            {
                // One slot per start; each holds the found user's ID as text, or null when no user
                // information was returned.
                var found = new string[2];
                for (int start = 0; start < 2; start++)
                {
                    // Both passes repeat the same steps a program start takes: location, user from
                    // arguments, then a fresh editor, so the second pass sees only what the first
                    // left in the file.
                    MetadataLocationProvider.Instance.ClientLocation = file;
                    UserProvider.Instance.CreateUserFromArguments("jdoe", displayName, "S-1-5-21-99", null, Path.GetDirectoryName(file), Path.GetDirectoryName(file));
                    MetadataItemsFactory.SetClientMetadataEditor(null);
                    // Loading the installation comes before the user lookup so that the editor has
                    // read or created the client file that the user is matched against.
                    MetadataItemsFactory.GetMetadataEditor().GetClientInstallation();
                    // The null-conditional gives null when no user information exists, which the
                    // caller's NotNull check on the first start catches.
                    found[start] = MetadataItemsFactory.GetMetadataEditor().GetUserInformation()?.UniqueUserID.ToString();
                }
                return found;
            }
        }

        /// <summary>
        /// Writes a configuration file holding only the connection string, with {0} and {1} left as
        /// placeholders, and creates a domain that reads it. The current domain's setup is reused
        /// so that the new domain keeps the same base directory and can load the test assembly.
        /// </summary>
        private static AppDomain NewDomain(string folder)
        {
            string configuration = Path.Combine(folder, "test.config");
            File.WriteAllText(configuration,
                "<?xml version=\"1.0\"?><configuration><connectionStrings><add name=\"CompuTraceConnectionString\" " +
                "connectionString=\"Data Source=(LocalDB)\\v11.0;AttachDbFileName={0};Initial Catalog={1};Integrated Security=True\" />" +
                "</connectionStrings></configuration>");
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            // Only the configuration file changes, so settings read by the factory in the new
            // domain come from this file and not from the test runner's.
            setup.ConfigurationFile = configuration;
            return AppDomain.CreateDomain("metadata", null, setup);
        }

        [Fact]
        public void UserFromArgumentsIsReusedByDisplayNameOnTheNextStart()
        {
            // A new GUID per run gives each test a folder of its own, so the two tests never share
            // a metadata or configuration file.
            string folder = Path.Combine(Path.GetTempPath(), "metadata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain domain = NewDomain(folder);
            try
            {
                // The type is created from this assembly's name inside the new domain, and the
                // cast yields a proxy whose calls run there.
                var probe = (MetadataProbe)domain.CreateInstanceAndUnwrap(typeof(MetadataProbe).Assembly.FullName, typeof(MetadataProbe).FullName);
                string file = Path.Combine(folder, "elsewhere.xml");
                string[] found = probe.StartTwiceAs(file, "Second Designer");

                Assert.NotNull(found[0]);
                Assert.Equal(found[0], found[1]);
                // A single DisplayName element shows that the second start matched the user
                // already in the file instead of adding another entry with the same name.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(file), "<DisplayName>Second Designer</DisplayName>"));
            }
            finally
            {
                // Unloading discards the factory's static editor and everything loaded in the
                // domain; only then is the folder, with its configuration and metadata files,
                // removed recursively.
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ClientMetadataIsWrittenToTheFileAndReadBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "metadata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain domain = NewDomain(folder);
            try
            {
                var probe = (MetadataProbe)domain.CreateInstanceAndUnwrap(typeof(MetadataProbe).Assembly.FullName, typeof(MetadataProbe).FullName);
                string file = Path.Combine(folder, "clientMetadata.xml");
                string[] result = probe.WriteThenRead(file);

                Assert.True(File.Exists(file));
                // Equal IDs show that the database read from the file is the one the writing
                // editor created.
                Assert.Equal(result[0], result[1]);
                Assert.Equal("CompuTrace.6.1.21.14", result[2]);
                // The read connection string is expected to have the database name in place of the
                // Initial Catalog placeholder.
                Assert.Contains("Initial Catalog=CompuTrace.6.1.21.14", result[3]);
                Assert.Equal(((int)e_ProjectDatabaseType.PrivateProjects).ToString(), result[4]);
                Assert.Equal("6.1.21.14", result[5]);
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }
    }
}
