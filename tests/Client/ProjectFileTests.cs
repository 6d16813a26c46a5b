/*
 * Tests the client's project files through a local agent on a database catalog that the fixture
 * prepares for this class. The round trip test creates a project with two circuits and opens three
 * forms on it. It then exports the project to XML, deletes it and imports the file through a
 * second agent, comparing properties and a flattened list of circuit and segment inputs. The other
 * two tests build a one-circuit project with NewProjectWithACircuit, then check the export
 * containers and the conversion of a hand-extended container. Each test pins the thread culture to
 * en-US and restores it in finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.BizLib.Integration;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using ProjectContainer = Galvinia.Common.ImportExportObjects.Models.ProjectContainer;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The client's project files as its forms run them: properties, search, about, XML export with circuits and segments, delete, import back.</summary>
    [Collection("Database")]
    public class ProjectFileTests
    {
        /// <summary>
        /// Set once by the constructor, then read by NewAgent and NewProjectWithACircuit to build
        /// each agent's data store factory.
        /// </summary>
        readonly string connectionString;
        public ProjectFileTests(DatabaseFixture fixture)
        {
            // A nonzero result from the fixture's run fails every test at construction, before any
            // body touches the catalog.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceProjectFiles"));
            // The connection is opened only to read its connection string and is disposed at once.
            using (var c = fixture.Open("CompuTraceProjectFiles")) connectionString = c.ConnectionString;
        }

        // The user the client starts with (/user, else the Windows account), as UserProvider hands it to the import.
        readonly UserInformation userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-7", null);

        /// <summary>
        /// Each call builds a fresh factory and agent for the same user. The round trip imports
        /// through a second agent, so that agent's project list is read after the delete.
        /// </summary>
        IAgent NewAgent()
        {
            var factory = new DataStoreFactory(connectionString);
            return new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
        }

        [Fact]
        public void ExportedProjectIsDeletedAndImportedBackWithItsPropertiesCircuitsAndSegments()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The interpolated input rows format numbers with the current culture, so both lists
            // are built under the same culture, and the original culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // The "N" format gives 32 hex digits without hyphens, so each run writes its own file,
            // which finally deletes.
            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".xml");
            // The import reads this user from UserProvider. Finally resets it to null so later
            // tests don't inherit it.
            UserProvider.Instance.CreateUserFromArguments(userInformation);
            try
            {
                var agent = NewAgent();
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Plant Gamma", ProjectNumber = "P-300", Customer = "ACME Refinery", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();
                // Two circuits, the second with a second connection; inputs the round trip keeps.
                var pump = context.CreateCircuit(true);
                pump.MaintenanceTemp = 65;
                // Single asserts that a circuit created this way starts with exactly one segment.
                pump.Segments.Single().PipeLength = 140;
                var tank = context.CreateCircuit(true);
                // Pump's one segment plus a segment on each of tank's two connections give the
                // three rows asserted below.
                context.CreateConnection(tank.CircuitID);
                // The inputs are read and exported only after a successful save.
                Assert.True(context.SaveChanges().IsSuccessful);
                // Circuits are sorted by name and segments by connection name, then segment name,
                // so the export and import lists compare whatever order the stores load them in.
                // There is one row per segment, and a segment without a pipe size leaves its last
                // field empty.
                string[] Inputs(Project p) => p.ActiveCircuits().OrderBy(c => c.CircuitName).SelectMany(c => c.Segments.OrderBy(g => g.Connection.ConnectionName).ThenBy(g => g.SegmentName)
                    .Select(g => $"{c.CircuitName} {c.MaintenanceTemp} {g.Connection.ConnectionName} {g.SegmentName} {g.PipeLength} {g.PipeSize?.PipeSizeID}")).ToArray();
                // Taken before the export and compared with the imported project's rows.
                string[] exported = Inputs(context.ProjectDataStore.Project);
                Assert.Equal(3, exported.Length);

                // Preferences > Project Properties, File > Search and Replace, Help > About.
                using (var form = new ProjectDetailForm(context))
                {
                    // Each form only has to be built on the context and shown without throwing;
                    // the using blocks dispose them.
                    form.Show();
                    Assert.True(form.Visible);
                }
                using (var form = new SearchAndReplaceForm(context)) form.Show();
                using (var form = new AboutForm(context)) form.Show();

                // File > Export (MainDesignForm.m_btnFileExport_ItemClick).
                var store = agent.DataStore;
                // The project's panels are turned into a container, which is then written to the
                // temp file.
                XmlExporter.ExportObjectToXmlFile(new XMLImporter(store).ExportToProjectContainer(store.GetPanelsByProjectID(project.ProjectID)), file);

                // The selector's delete (LocalAgent.DeleteProject), then Import File (CompuTraceApplicationContext.ImportXmlAndOpenProject).
                agent.DeleteProject(agent.ReferenceDataStore.ProjectList.Single(p => p.ProjectID == project.ProjectID));
                var importer = NewAgent();
                // With the project gone, the import must create it afresh.
                Assert.DoesNotContain(importer.ReferenceDataStore.ProjectList, p => p.ProjectID == project.ProjectID);
                var xml = new XmlDocument();
                xml.Load(file);
                // The container is bound to the importer's store and user, and the result is cast
                // to read its project.
                var imported = (IProjectDataStore)importer.DataStore.ImportToDataStore(new ProjectContainer(importer.DataStore, importer.CurrentUser.UserID, true), xml);
                Assert.Equal(new[] { "Plant Gamma", "P-300", "ACME Refinery" }, new[] { imported.Project.ProjectName, imported.Project.ProjectNumber, imported.Project.Customer });
                Assert.Equal(exported, Inputs(imported.Project));

                // A file that is not a project export is refused before anything is written.
                xml.LoadXml("<notes><note>not a project</note></notes>");
                // LoadXml replaces the exported document, and the same kind of container is used
                // for the call.
                Assert.Throws<InvalidOperationException>(() => importer.DataStore.ImportToDataStore(new ProjectContainer(importer.DataStore, importer.CurrentUser.UserID, true), xml));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                UserProvider.Instance.CreateUserFromArguments(null);
                // File.Delete raises no error when the export never wrote the file.
                File.Delete(file);
            }
        }

        // A saved project with one circuit, loaded in the agent's store as the main form holds it; each
        // a user of its own (a second agent of one user doesn't create projects).
        (IAgent agent, Project project, Connection connection) NewProjectWithACircuit(string name)
        {
            var factory = new DataStoreFactory(connectionString);
            // The SID ends in a GUID's hash code, which can be negative, so each call gets its own
            // account.
            var user = new UserInformation(Guid.NewGuid(), "designer" + name, "Designer", "S-1-5-21-" + Guid.NewGuid().GetHashCode(), null);
            var agent = new AgentFactory(null, user).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = name, ProjectNumber = name, Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();
            var circuit = context.CreateCircuit(true);
            Assert.True(context.SaveChanges().IsSuccessful);
            // Returns the connection that holds the new circuit's single segment.
            return (agent, project, circuit.Segments.Single().Connection);
        }

        // A connection given a default MIQ specification and none of its own, exported by File > Export
        // and by the sync agent's export.
        [Fact]
        public void ExportWritesAConnectionsDefaultMIQSpecification()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var (agent, project, connection) = NewProjectWithACircuit("Plant Delta");
                // The default specification is set after the save and is not saved again.
                connection.ConnectionDefaultMIQSpecification = new ConnectionDefaultMIQSpecification { DefaultMIQSpecification = new DefaultMIQSpecification { Notes = "default", IsLaserWeld = true, ColdLeadLength = 7 } };
                var store = agent.DataStore;
                var panels = store.GetPanelsByProjectID(project.ProjectID);

                // Checks both exporters, the XMLImporter's and the store's own. Each must write
                // the connection's default as its MIQ specification.
                foreach (var container in new[] { new XMLImporter(store).ExportToProjectContainer(panels), store.ExportToProjectContainer(panels) })
                {
                    var specification = container.Project.Circuits.Single().Connections.Single().ConnectionMIQSpecification;
                    Assert.Equal(("default", true, 7m), (specification.Notes, specification.IsLaserWeld, specification.ColdLeadLength));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // An imported connection designed with two heater sets, its segment traced by both.
        [Fact]
        public void ImportedHeaterSetsKeepOnlyTheirOwnSegmentHeaterSets()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var (agent, project, connection) = NewProjectWithACircuit("Plant Epsilon");
                var store = agent.DataStore;
                // Exported from the saved project, then extended by hand before the conversion.
                var container = (ProjectContainer)new XMLImporter(store).ExportToProjectContainer(store.GetPanelsByProjectID(project.ProjectID));
                Guid segmentID = connection.Segments.Single().SegmentID;
                // Two heater sets, both of which trace the one segment.
                Guid[] heaterSetIDs = { Guid.NewGuid(), Guid.NewGuid() };
                // Keyed by the real connection's ID so the conversion can attach it to that
                // connection.
                var designConnection = new Galvinia.Common.ImportExportObjects.Models.DesignConnection { ConnectionID = connection.ConnectionID, DesignHeaterSets = new System.Data.Linq.EntitySet<Galvinia.Common.ImportExportObjects.Models.DesignHeaterSet>() };
                designConnection.DesignHeaterSets.AddRange(heaterSetIDs.Select(id => new Galvinia.Common.ImportExportObjects.Models.DesignHeaterSet { DesignHeaterSetID = id, DesignConnectionID = connection.ConnectionID }));
                container.DesignConnections.Add(designConnection);
                var designSegment = new Galvinia.Common.ImportExportObjects.Models.DesignSegment { SegmentID = segmentID };
                // Each link gets its own ID and pairs the segment with one of the two heater sets.
                designSegment.DesignSegmentHeaterSets.AddRange(heaterSetIDs.Select(id => new Galvinia.Common.ImportExportObjects.Models.DesignSegmentHeaterSet { DesignSegmentHeaterSetID = Guid.NewGuid(), DesignHeaterSetID = id, DesignSegmentID = segmentID }));
                container.DesignSegments.Add(designSegment);

                var imported = store.ConvertXmlProjectToDomain(container, agent.CurrentUser, agent.ReferenceDataStore);

                var heaterSets = imported.Circuits.Single().Connections.Single().DesignConnection.DesignHeaterSets;
                // The heater sets come back in the order they were added.
                Assert.Equal(heaterSetIDs, heaterSets.Select(h => h.DesignHeaterSetID));
                // Each heater set keeps exactly one segment link, and that link points to the set
                // itself rather than to the other set.
                Assert.All(heaterSets, h => Assert.Equal(h.DesignHeaterSetID, Assert.Single(h.DesignSegmentHeaterSets).DesignHeaterSetID));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
