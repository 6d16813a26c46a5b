using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>The client's heat-trace context over a local agent on the database the tool created.</summary>
    [Collection("Database")]
    public class HeatTraceContextTests
    {
        readonly string connectionString;
        public HeatTraceContextTests(DatabaseFixture fixture)
        {
            // A database of its own: the data store tests expect the users and settings of theirs.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceClientModel"));
            using (var c = fixture.Open("CompuTraceClientModel")) connectionString = c.ConnectionString;
        }

        [Fact]
        public void NewCircuitHasItsDefaultConnectionAndSegment()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-2", null);
            // The client preloads the application store; the stand-in cannot run that preload's agency query, and the agent needs only its units.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project;
            try { project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Context project", ProjectNumber = "P-2", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();

            var circuit = context.CreateCircuit();

            Assert.Same(circuit, context.Circuit);
            Assert.Contains(circuit, context.ProjectDataStore.Project.Circuits);
            var segment = Assert.Single(Assert.Single(circuit.Connections).Segments);
            Assert.Equal(e_NodeType.End, segment.NodeEnd.NodeType.EnumValue);
            Assert.True(segment.IsTemperatureSensingSegment);
        }
    }
}
