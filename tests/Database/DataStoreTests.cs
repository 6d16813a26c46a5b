/*
 * Runs Galvinia.Common.DomainObjects against the database the tool creates in DatabaseFixture: the
 * schema version check, the reference data store, and saving and reloading projects. Each test
 * reads or writes through its own store, built from the fixture's connection string. Tests that
 * need changed data either make a catalog of their own or delete and insert the rows they rely on,
 * because the whole collection shares the CompuTrace catalog.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Dapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Utilities;
using Xunit;

namespace Galvinia.Tests.Database
{
    /// <summary>Galvinia.Common.DomainObjects' checks and data stores over the database the tool created.</summary>
    [Collection("Database")]
    public class DataStoreTests
    {
        readonly DatabaseFixture f;
        readonly string connectionString;
        public DataStoreTests(DatabaseFixture fixture)
        {
            f = fixture;
            // Opens a connection only to take its connection string and then disposes it; every
            // store below is built from this string.
            using (var c = f.Open("CompuTrace")) connectionString = c.ConnectionString;
        }

        [Fact]
        public void CheckerAcceptsTheCreatedDatabaseAsLatest()
        {
            // The fixture's creation output is the failure message, so a failed /all run shows why
            // the check below fails.
            Assert.True(f.CreateResult == 0, f.CreateOutput);
            Assert.True(SQLConnectionChecker.CheckIsDatabaseLatestVersion(false, connectionString));
        }

        [Fact]
        public void CheckerRejectsADatabaseBehindTheNewestEntry()
        {
            // A separate catalog is used so that lowering its version leaves the shared CompuTrace
            // catalog at the newest version.
            Assert.Equal(0, f.Run(out _, "/create", "/catalog:CompuTraceStale"));
            string stale;
            using (var c = f.Open("CompuTraceStale"))
            {
                // Pushes the stored schema version below the newest update entry, so the checker
                // must then reject it.
                c.Execute("UPDATE LocalConfiguration SET configuration_value = '6.1.21.13' WHERE configuration_name = 'DatabaseSchemaVersion'");
                stale = c.ConnectionString;
            }

            Assert.False(SQLConnectionChecker.CheckIsDatabaseLatestVersion(true, stale));
        }

        [Fact]
        public void ReferenceDataStoreLoadsTheCatalogue()
        {
            var store = new CompuTraceReferenceDataStore(connectionString);

            // Every property whose name ends in Dictionary must be loaded; the property name is
            // the failure message, so a missing table is named.
            foreach (var table in typeof(CompuTraceReferenceDataStore).GetProperties().Where(p => p.Name.EndsWith("Dictionary")))
                Assert.True(table.GetValue(store) != null, table.Name);
            // CableFamilyID 16 is HPT in the created catalogue, the same row that the entity-set
            // test checks.
            Assert.Equal("HPT", store.CableFamilyDictionary[16].CableFamilyName);
            Assert.NotEmpty(store.CableDictionary);
            Assert.NotEmpty(store.CatalogPartDictionary);
            Assert.NotEmpty(store.DefaultPipeSizeDictionary);
            Assert.NotEmpty(store.DefaultInsulationKValueDictionary);
            // The heat-up and cool-down reports name the product in the pipe by the fluid's display name.
            Assert.All(store.DefaultProcessFluidDictionary.Values, fluid => Assert.Equal(fluid.ProcessFluidName, fluid.DisplayName));
        }

        [Fact]
        public void ProjectCreatedThroughTheDataStoreLoadsBack()
        {
            var factory = new DataStoreFactory(connectionString);
            var dataStore = factory.GetNewCompuTraceDataStore();
            // DefaultUnit comes from the store's own Units; Single throws unless exactly one unit
            // has ID 1.
            var user = new User
            {
                UserID = Guid.NewGuid(), Username = "tester", DisplayName = "Tester", CreatedDate = DateTime.UtcNow, LastActivityDate = DateTime.UtcNow,
                WindowsUserSecurityIdentifier = "S-1-5-21-1", DefaultUnit = dataStore.Units.Single(u => u.UnitID == 1), UserSettingsName = "tester"
            };
            // The client runs in one of its supported languages; the project takes it as its culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            // The previous culture is restored in finally, even if the constructor throws, so the
            // culture does not carry over to later code on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project;
            try { project = new Project(dataStore, user) { ProjectName = "Saved project", ProjectNumber = "P-1", Unit = user.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            dataStore.Create(project);

            // A new project store reads the project by its ID from the database, so the checks see
            // what Create wrote rather than the object in memory.
            var loaded = new CompuTraceProjectDataStore(connectionString, new CompuTraceReferenceDataStoreProvider(), project.ProjectID);

            Assert.Equal("Saved project", loaded.Project.ProjectName);
            Assert.Equal("tester", loaded.Project.ProjectOwner.User.Username);
            // Units are compared by ID because the loaded unit is a different instance.
            Assert.Equal(project.Unit.UnitID, loaded.Unit.UnitID);
        }

        [Fact]
        public void ProjectLoadKeepsTheUsersSavedSettings()
        {
            using (var c = f.Open("CompuTrace"))
            {
                // The row is keyed by the process's user name, not by the User built below;
                // deleting first stops reruns on the shared catalog from adding a second row.
                c.Execute("DELETE FROM UserSettings WHERE Username = @u", new { u = Environment.UserName });
                // Paper type ID 2 is the one read back as A4 at the end.
                c.Execute("INSERT INTO UserSettings (Username, DefaultUnitID, VisiTraceDefaultFilename, DefaultElectricalStandardsAgencyId, UserSettingDefaultPaperTypeID) VALUES (@u, 1, @f, 3, 2)",
                    new { u = Environment.UserName, f = "/plant/VisiTrace.xml" });
            }
            // A connection string of its own, so the reference data (the user settings among it) is read after the row.
            var factory = new DataStoreFactory(connectionString.TrimEnd(';') + ";Application Name=UserSettings");
            var dataStore = factory.GetNewCompuTraceDataStore();
            var user = new User
            {
                UserID = Guid.NewGuid(), Username = "settings", DisplayName = "Settings", CreatedDate = DateTime.UtcNow, LastActivityDate = DateTime.UtcNow,
                WindowsUserSecurityIdentifier = "S-1-5-21-2", DefaultUnit = dataStore.Units.Single(u => u.UnitID == 1), UserSettingsName = "settings"
            };
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project;
            try { project = new Project(dataStore, user) { ProjectName = "Settings project", ProjectNumber = "P-2", Unit = user.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            dataStore.Create(project);

            // The project's store holds the user's settings (the project details show their VisiTrace file).
            var loaded = factory.GetNewCompuTraceDataStore(null, project.ProjectID);

            // The filename inserted above comes back through the project store's UserSetting.
            Assert.Equal("/plant/VisiTrace.xml", loaded.UserSetting.VisiTraceDefaultFilename);
            Assert.Equal("A4", loaded.UserSetting.UserSettingDefaultPaperType.UserSettingDefaultPaperTypeName);
        }
    }
}
