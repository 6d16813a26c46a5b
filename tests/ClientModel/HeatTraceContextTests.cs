using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataHelpers;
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

        DomainObjectHeatTraceContext NewContext(string number)
        {
            var factory = new DataStoreFactory(connectionString);
            // A user of its own for each project, as each project here is a separate first start.
            var userInformation = new UserInformation(Guid.NewGuid(), "designer" + number, "Designer", "S-1-5-21-2-" + number, null);
            // The client preloads the application store; the stand-in cannot run that preload's agency query, and the agent needs only its units.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project;
            try { project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Context project", ProjectNumber = number, Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();
            return context;
        }

        [Fact]
        public void NewCircuitHasItsDefaultConnectionAndSegment()
        {
            var context = NewContext("P-2");
            var circuit = context.CreateCircuit();

            Assert.Same(circuit, context.Circuit);
            Assert.Contains(circuit, context.ProjectDataStore.Project.Circuits);
            var segment = Assert.Single(Assert.Single(circuit.Connections).Segments);
            Assert.Equal(e_NodeType.End, segment.NodeEnd.NodeType.EnumValue);
            Assert.True(segment.IsTemperatureSensingSegment);
        }

        /// <summary>A new circuit split by two splices into three segments (the segment designer's Insert Splice), with the
        /// inputs the circuit and segment panels take: maintain-temperature analysis, BSX cable, pipe lengths.</summary>
        static Circuit ThreeSegmentCircuit(DomainObjectHeatTraceContext context)
        {
            var circuit = context.CreateCircuit();
            var connection = circuit.Connections.Single();
            for (int i = 0; i < 2; i++)
                connection.TransformSingleSegment(CircuitSelection.CreateFromSelectedNodesAndSegments(new Node[0], new[] { connection.Segments.Last() }), OperationType.InsertSplice, context.ReferenceDataStore);
            int length = 30;
            foreach (var segment in connection.Segments) segment.PipeLength = length -= 5;
            connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
            connection.IsCableFamilyUserSelected = true;
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            // The project's tape as its properties dialog sets it (the new-project default has no bill-of-materials part).
            circuit.Project.AluminumTape = EnumAccessors.GetEntity(e_AluminumTape.AluminumTape, context.ReferenceDataStore);
            return circuit;
        }

        /// <summary>As MainDesignForm.DesignCircuit: validation, the physics provider, then the bill of materials.</summary>
        static void Design(DomainObjectHeatTraceContext context, Circuit circuit)
        {
            Assert.True(context.ValidateCircuit(circuit));
            context.Physics.DesignCircuit(circuit);
            if (circuit.HasSuccessfulDesign && circuit.VerifyHasCompleteDesign())
                new BOM(context.ReferenceDataStore, context.ProjectDataStore, context.CurrentUser).GenerateBillOfMaterialsToDatabase(circuit);
        }

        [Fact]
        public void ThreeSegmentCircuitDesignFollowsItsInputs()
        {
            var context = NewContext("P-3");
            var circuit = ThreeSegmentCircuit(context);
            var segments = circuit.Connections.Single().Segments.ToList();

            Design(context, circuit);
            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit.DesignError.EnumValue.ToString());
            Assert.Equal(new[] { "MF", "MF", "MF" }, segments.Select(s => s.PipeTouchingInsulationType.InsulationTypeName));
            double heatLoss = segments[0].DesignSegment.HeatLoss, cable = segments[2].DesignSegment.TotalCable;
            Assert.All(segments, s => Assert.Equal(s.DesignSegment.TotalCable, s.BillOfMaterialsEntries.Single(e => e.CablePartID != null).Quantity));

            // A colder site and a longer last segment, designed again.
            circuit.Connections.Single().MinAmbientTemp -= 40;
            segments[2].PipeLength += 50;
            Design(context, circuit);

            Assert.True(circuit.HasSuccessfulDesign);
            Assert.True(segments[0].DesignSegment.HeatLoss > heatLoss);
            Assert.Equal(cable + 50, segments[2].DesignSegment.TotalCable, 6);
            Assert.True(context.SaveChanges().IsSuccessful);
        }

        [Fact]
        public void RefusedInputGivesDesignErrorsAndNoBillOfMaterials()
        {
            var context = NewContext("P-4");
            var circuit = ThreeSegmentCircuit(context);
            // A maximum product temperature the self-regulating cable would run away past.
            circuit.Connections.Single().MaxProductTemp = 60;

            Design(context, circuit);

            Assert.False(circuit.HasSuccessfulDesign);
            Assert.Contains(circuit.Segments, s => s.DesignSegment.DesignError.EnumValue == e_ErrorNumber.MaximumProductTemperature);
            Assert.All(circuit.Segments, s => Assert.Empty(s.BillOfMaterialsEntries));
        }
    }
}
