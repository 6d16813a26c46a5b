/*
 * Builds, for each test, a temporary folder holding a client metadata XML file, then points the
 * metadata location and user providers at it, so project sources come from that file rather than
 * from a real installation. The first test registers a remote project database in that metadata,
 * creates a project through a remote agent, and checks that the listing by server name shows the
 * project until it is deleted. The second test imports a VisiTrace file from the user's default
 * save location, first while the file is missing and then after writing one with two circuits.
 * Dispose resets the shared static providers and deletes the folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.ClientModel;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>
    /// Projects from other sources than the local database: a remote SQL database named in the client's metadata,
    /// and a VisiTrace file at the location the user details name. Each test has a metadata file of its own
    /// (as /config gives it) with its user (as /user gives it).
    /// </summary>
    [Collection("Database")]
    public class ProjectSourcesTests : HeatTraceContextBase, IDisposable
    {
        /// <summary>
        /// Kept so the remote test can run the schema script into a separate catalog and open a
        /// connection to it.
        /// </summary>
        readonly DatabaseFixture fixture;
        /// <summary>
        /// Unique for each test instance, so no two tests share a metadata file or an import file;
        /// Dispose deletes it recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "sources-" + Guid.NewGuid().ToString("N"));

        public ProjectSourcesTests(DatabaseFixture fixture) : base(fixture, "CompuTraceSources")
        {
            this.fixture = fixture;
            // The folder must exist before the metadata file, and later the VisiTrace file, are
            // written into it.
            Directory.CreateDirectory(folder);
            // The installation a first start writes (its local database is not used here).
            string file = Path.Combine(folder, "clientMetadata.xml"), user = Guid.NewGuid().ToString(), local = Guid.NewGuid().ToString(), version = Guid.NewGuid().ToString();
            // The user, project database and version GUIDs are each written once and referenced
            // again in ClientInstallation, so the installation links to those same records. The
            // VisiTrace location named here is the path the import test writes to.
            File.WriteAllText(file, $@"<Root><ProjectDatabase><Guid>{local}</Guid><DataBaseName>CompuTraceSources</DataBaseName><ConnectionString>Data Source=unused</ConnectionString><DatabaseType>0</DatabaseType></ProjectDatabase>
<UserInformation><Guid>{user}</Guid><UserName>jdoe</UserName><DisplayName>Designer</DisplayName><WindowsUserSecurityIdentifier>S-1-5-21-46</WindowsUserSecurityIdentifier>
<ReportFileDefaultSaveLocation>{folder}</ReportFileDefaultSaveLocation><VisiTraceFileDefaultSaveLocation>{Path.Combine(folder, "VisiTrace.xml")}</VisiTraceFileDefaultSaveLocation></UserInformation>
<CompuTraceVersion><Guid>{version}</Guid><VersionName>CompuTrace 6.1</VersionName><VersionNumbers>6.1.21.14</VersionNumbers><ReleaseDate>2021-07-01T00:00:00</ReleaseDate><CollaborationCompatibilityRevision>14</CollaborationCompatibilityRevision><CollaborationCompatibilityRevisionDate>2018-02-20T00:00:00</CollaborationCompatibilityRevisionDate></CompuTraceVersion>
<ClientInstallation><Guid>{Guid.NewGuid()}</Guid><UserInformation>{user}</UserInformation><CompuTraceVersion>{version}</CompuTraceVersion><InstallDate>2026-12-13T19:25:23Z</InstallDate><PrivateProjectsDatabase>{local}</PrivateProjectsDatabase></ClientInstallation></Root>");
            // Static singleton state: every metadata lookup now reads this test's file until
            // Dispose clears the location.
            MetadataLocationProvider.Instance.ClientLocation = file;
            // Mirrors the user in the metadata file, with the same GUID, name, security identifier
            // and both save locations, so the argument user and the metadata user agree.
            UserProvider.Instance.CreateUserFromArguments("jdoe", "Designer", "S-1-5-21-46", new Guid(user), folder, Path.Combine(folder, "VisiTrace.xml"));
            // Resets the factory's client editor to null, so the editor used later is obtained
            // after the location above is set.
            MetadataItemsFactory.SetClientMetadataEditor(null);
        }

        public void Dispose()
        {
            // Undoes each global setting the constructor made, so the next class in the Database
            // collection starts with no client location, no argument user and no editor.
            MetadataItemsFactory.SetClientMetadataEditor(null);
            MetadataLocationProvider.Instance.ClientLocation = null;
            UserProvider.Instance.CreateUserFromArguments(null);
            // Recursive, because the folder also holds the VisiTrace file that the import test
            // writes.
            Directory.Delete(folder, true);
        }

        /// <summary>The selector's remote tab: a connection added as RemoteServerConnectionForm does, a project made, listed and deleted there.</summary>
        [Fact]
        public void RemoteProjectIsCreatedListedAndDeletedOnItsDatabase()
        {
            // Builds the remote catalog with the fixture's full script; a nonzero exit code fails
            // the test before the metadata is touched.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceRemoteSource"));
            string connectionString;
            // Only the connection string is kept; the connection is closed at once.
            using (var c = fixture.Open("CompuTraceRemoteSource")) connectionString = c.ConnectionString;
            var metadata = MetadataItemsFactory.GetMetadataEditor();
            // Registered as a Remote database under the name "Plant server", which the project
            // list lookups below query by.
            metadata.AddProjectDatabase(new ProjectDatabase(Guid.NewGuid(), "Plant server", connectionString, e_ProjectDatabaseType.Remote));
            // Saved before the lookups by server name below, which expect to find this entry.
            metadata.Save();

            // SelectProjectForm.CreateRemoteAgent, then the wizard's save.
            var factory = new DataStoreFactory(connectionString);
            // The agent acts for the user the saved metadata names, so the project is created for
            // the user set up in the constructor.
            var agent = new AgentFactory(null, metadata.GetUserInformation()).CreateRemoteAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            // The project is built under en-US, and the previous culture is restored in finally
            // even if the initializer throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project;
            try { project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Remote Plant", ProjectNumber = "R-7", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            // The save reports its outcome in a result object; only its success flag is checked.
            Assert.True(agent.SaveNewProject(project).IsSuccessful);

            // Exactly one project is listed under the named server. It carries the name and number
            // given above and the catalog it lives in.
            var listed = Assert.Single(factory.GetRemoteProjectListDataStore("Plant server").ProjectList);
            Assert.Equal(new[] { "Remote Plant", "R-7", "CompuTraceRemoteSource" }, new[] { listed.ProjectName, listed.ProjectNumber, listed.DatabaseName });
            // An unknown server name yields an empty list, not an exception.
            Assert.Empty(factory.GetRemoteProjectListDataStore("No such server").ProjectList);

            // The item to delete is the agent's own list item, found by project ID; after the
            // delete, the remote listing is empty again.
            agent.DeleteProject(agent.ProjectListItems.Single(p => p.ProjectID == project.ProjectID));
            Assert.Empty(factory.GetRemoteProjectListDataStore("Plant server").ProjectList);
        }

        /// <summary>File > VisiTrace Import (MainDesignForm.m_btnVisiTraceImport_ItemClick) into the selected circuit's project.</summary>
        [Fact]
        public void VisiTraceFileBringsItsCircuitsAndSegmentsAndAMissingFileIsReported()
        {
            // The import goes into the selected circuit's project, so a circuit is created and
            // selected first.
            var context = NewContext();
            context.CreateCircuit(true);

            // No file exists yet at the user's VisiTrace location, so the import reports exactly
            // one InvalidFileName exception.
            var missing = context.ImportVisiTraceFile();
            Assert.Equal(e_VisiTraceException.InvalidFileName, Assert.Single(missing.Exceptions).ExceptionType);

            // Written at the path both the metadata and the user name. VT-100 has two chained
            // segments, with S2 hanging off S1's normal end node, while VT-200 has one segment.
            File.WriteAllText(Path.Combine(folder, "VisiTrace.xml"),
                "<Project xmlns='http://tempuri.org/VisiTraceImport.xsd'><PipeMetric>false</PipeMetric><GeneralMetric>false</GeneralMetric>" +
                Circuit("VT-100", 60, "<ChildSegment><SegmentName>VT-100 S1</SegmentName><PipeSize>2</PipeSize><PipeLength>120</PipeLength><EndNode><NodeType>Normal</NodeType>" +
                    "<ChildSegment><SegmentName>VT-100 S2</SegmentName><PipeSize>3</PipeSize><PipeLength>45</PipeLength><EndNode><NodeType>Termination</NodeType></EndNode></ChildSegment></EndNode></ChildSegment>") +
                Circuit("VT-200", 40, "<ChildSegment><SegmentName>VT-200 S1</SegmentName><PipeSize>4</PipeSize><PipeLength>80</PipeLength><EndNode><NodeType>Termination</NodeType></EndNode></ChildSegment>") +
                "</Project>");
            var result = context.ImportVisiTraceFile();

            // The failure message joins every exception's type and message, so an unexpected
            // import error shows in the test output.
            Assert.False(result.HasErrors, string.Join("; ", result.Exceptions.Select(e => e.ExceptionType + " " + e.Message)));
            var circuits = context.ProjectDataStore.Project.Circuits;
            var first = circuits.Single(c => c.CircuitName == "VT-100");
            // The file's MaintTemp of 60 becomes the circuit's maintenance temperature.
            Assert.Equal(60, first.MaintenanceTemp);
            // Ordering by SegmentOrder checks that the nested child follows its parent and that
            // each keeps its pipe length: 120, then 45.
            Assert.Equal(new[] { "VT-100 S1 120", "VT-100 S2 45" }, first.Segments.OrderBy(s => s.SegmentOrder).Select(s => s.SegmentName + " " + s.PipeLength));
            Assert.Equal("VT-200 S1", circuits.Single(c => c.CircuitName == "VT-200").Segments.Single().SegmentName);
            // The imported circuits sense temperature on their first segment, so the project can be saved.
            Assert.Equal("VT-100 S1", first.TemperatureSensingSegment?.SegmentName);
            // The whole project validates after the import.
            Assert.True(context.ValidateProject(false));
        }

        /// <summary>
        /// Wraps segment XML in a circuit with one power connection, fixed equipment coordinates
        /// and a reference drawing whose number is built from the name; for example, VT-100 gives
        /// ISO-VT-100.
        /// </summary>
        static string Circuit(string name, int maintenance, string segments) =>
            $"<Circuit><CircuitName>{name}</CircuitName><MaintTemp>{maintenance}</MaintTemp>" +
            "<CircuitEquipmentCoordinates><CECType>Power</CECType><HeaterNumber>1</HeaterNumber><East>1</East><North>2</North><Elevation>3</Elevation><UserTag>P</UserTag></CircuitEquipmentCoordinates>" +
            $"<CircuitReferenceDrawing><Number>ISO-{name}</Number><DefinedDrawingType>Reference</DefinedDrawingType><Revision>A</Revision><Received>2026-12-01</Received></CircuitReferenceDrawing>" +
            $"<Connection><ConnectionName>{name} A</ConnectionName><PowerNode><NodeType>Power</NodeType>{segments}</PowerNode></Connection></Circuit>";
    }
}
