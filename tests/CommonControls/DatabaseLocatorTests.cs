/*
 * Runs the database locator inside a separate application domain whose configuration file names a
 * default connection, after two project databases, one local and one remote, are written into a
 * fresh metadata file. LocatorProbe does the work on the far side: it points metadata at the file,
 * creates a user, saves the databases, resets the editor so the file is read back, and returns
 * both lookups as plain string arrays. The test then checks that the local list holds the
 * configured default first and the local entry second, while the remote one is found by name.
 */
using System;
using System.IO;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.EFProjectSelector.DatabaseLocator;
using Xunit;

namespace Galvinia.Tests.CommonControls
{
    /// <summary>
    /// The metadata factory keeps its editor in static fields and takes the default database from the
    /// configuration, so the locator runs in an application domain of its own with its own configuration file.
    /// </summary>
    public class DatabaseLocatorTests
    {
        /// <summary>
        /// Deriving from MarshalByRefObject makes the test domain hold a proxy, so Locate runs in
        /// the new domain and only its string arrays cross back.
        /// </summary>
        private class LocatorProbe : MarshalByRefObject
        {
            public string[][] Locate(string file)
            {
                MetadataLocationProvider.Instance.ClientLocation = file;
                UserProvider.Instance.CreateUserFromArguments("tester", "tester", "S-1-5-21-1", null, Path.GetDirectoryName(file), Path.GetDirectoryName(file));
                IMetadataEditor editor = MetadataItemsFactory.GetMetadataEditor();
                editor.AddProjectDatabase(new ProjectDatabase(Guid.NewGuid(), "Second", "Data Source=127.0.0.1,14330;Initial Catalog=Second;User ID=sa;Password=sa", e_ProjectDatabaseType.Local));
                editor.AddProjectDatabase(new ProjectDatabase(Guid.NewGuid(), "Shared", "Data Source=server;Initial Catalog=Shared;User ID=sa;Password=sa", e_ProjectDatabaseType.Remote));
                editor.Save();

                // A fresh factory reads the file written above.
                MetadataItemsFactory.SetClientMetadataEditor(null);
                return new[] { DatabaseLocator.LocateLocalDatabases().ToArray(), DatabaseLocator.LocateRemoteDatabases("Shared").ToArray() };
            }
        }

        [Fact]
        public void LocalDatabasesAreTheLocalOnesOfTheMetadataFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "locator-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string configuration = Path.Combine(folder, "test.config");
            // The configured catalog is the {1} placeholder, left in the string for the locator to
            // fill; the first local entry is checked for the filled catalog.
            File.WriteAllText(configuration,
                "<?xml version=\"1.0\"?><configuration><connectionStrings><add name=\"CompuTraceConnectionString\" " +
                "connectionString=\"Data Source=127.0.0.1,14330;Initial Catalog={1};User ID=sa;Password=sa\" />" +
                "</connectionStrings></configuration>");
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ConfigurationFile = configuration;
            // The new domain reuses the current setup, with only the configuration file swapped.
            AppDomain domain = AppDomain.CreateDomain("locator", null, setup);
            try
            {
                var probe = (LocatorProbe)domain.CreateInstanceAndUnwrap(typeof(LocatorProbe).Assembly.FullName, typeof(LocatorProbe).FullName);
                string[][] found = probe.Locate(Path.Combine(folder, "clientMetadata.xml"));

                Assert.Equal(2, found[0].Length);
                Assert.Contains("Initial Catalog=CompuTrace.6.1.21.14", found[0][0]);
                Assert.Contains("Initial Catalog=Second", found[0][1]);
                Assert.Equal(new[] { "Data Source=server;Initial Catalog=Shared;User ID=sa;Password=sa" }, found[1]);
            }
            finally
            {
                // Unloading in finally runs whether or not an assertion fails, and it happens
                // before the folder and its files are deleted.
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }
    }
}
