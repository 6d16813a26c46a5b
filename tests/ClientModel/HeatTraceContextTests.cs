using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>A project made as the wizard does and its heat-trace context over a local agent, on a database of the test class's own.</summary>
    public abstract class HeatTraceContextBase
    {
        readonly string connectionString;
        protected HeatTraceContextBase(DatabaseFixture fixture, string catalog)
        {
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:" + catalog));
            using (var c = fixture.Open(catalog)) connectionString = c.ConnectionString;
        }

        // The class's tests share its database: each test is a user of its own.
        readonly UserInformation user = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-" + Guid.NewGuid().GetHashCode(), null);

        /// <summary>A project made and loaded as the wizard and the selector do, and its initialized context.</summary>
        protected DomainObjectHeatTraceContext NewContext(Guid? reopen = null, e_Unit? unit = null, e_ElectricalStandardsAgency? agency = null)
        {
            var factory = new DataStoreFactory(connectionString);
            // The client preloads the application store; the stand-in cannot run that preload's agency query, and the agent needs only its units.
            var agent = new AgentFactory(null, user).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Project project = null;
            if (reopen == null)
            try { project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Context project", ProjectNumber = "P-2", Unit = unit == null ? agent.CurrentUser.DefaultUnit : agent.DataStore.Units.Single(u => u.UnitID == (int)unit), DateEntered = DateTime.Today, LastModified = DateTime.UtcNow }; }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            if (agency != null) project.ElectricalStandardsAgency = agency.Value.GetEntity(agent.DataStore);
            if (project != null) agent.CreateProject(project);
            Guid projectID = reopen ?? project.ProjectID;
            agent.LoadProject(projectID);
            var context = new DomainObjectHeatTraceContext(agent, projectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();
            return context;
        }
    }

    /// <summary>The client's heat-trace context over a local agent on the database the tool created.</summary>
    [Collection("Database")]
    public class HeatTraceContextTests : HeatTraceContextBase
    {
        // A database of its own: the data store tests expect the users and settings of theirs.
        public HeatTraceContextTests(DatabaseFixture fixture) : base(fixture, "CompuTraceClientModel") { }

        [Fact]
        public void NewCircuitHasItsDefaultConnectionAndSegment()
        {
            var context = NewContext();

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
            var context = NewContext();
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

        /// <summary>Circuit New in a project of other unit systems: the segment takes the built-in pipe and insulation of
        /// its units (metric pipe 50 mm, 25 mm mineral fibre; imperial pipe 2 in) and the circuit designs on them.</summary>
        [Theory]
        [InlineData(e_Unit.PipeInsulationTemperatureGeneral, "CS-Std-M", 50, 25, 30)]
        [InlineData(e_Unit.InsulationTemperature, "CS-40", 2, 25, 100)]
        public void NewCircuitInOtherUnitsTakesItsUnitsBuiltInTypesAndDesigns(e_Unit unit, string pipeType, double nominal, double thickness, double length)
        {
            var context = NewContext(unit: unit);
            var circuit = ThreeSegmentCircuit(context);
            var segment = circuit.Segments.First();

            Assert.Equal(pipeType, segment.PipeType.PipeTypeName);
            Assert.Equal(nominal, segment.PipeSize.NominalDiameter);
            Assert.Equal(thickness, segment.PipeTouchingInsulationDimension.Thickness);
            Assert.Equal(length, context.CreateCircuit().Segments.Single().PipeLength);
            Design(context, circuit);
            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit.DesignError.EnumValue.ToString());
            Assert.All(circuit.Segments, s => Assert.True(s.DesignSegment.HeatLoss > 0));
        }

        /// <summary>The wizard's Component Defaults page with its third choice, Exclude Controllers (seed selection 3).</summary>
        [Fact]
        public void CircuitOfAProjectExcludingControllersDesignsWithoutLocalControl()
        {
            var context = NewContext();
            var project = context.ProjectDataStore.Project;
            project.AddDefaultComponent(context.ReferenceDataStore);
            project.ProjectDefaultComponent.DefaultComponent.ComponentControlTypeSelection = context.ReferenceDataStore.ComponentControlTypeSelections.Single(s => s.ComponentControlTypeSelectionID == 3);
            var circuit = ThreeSegmentCircuit(context);

            Design(context, circuit);

            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit.DesignError.EnumValue.ToString());
            Assert.Null(circuit.FirstConnection.ConnectionComponent.CatalogPartLocalControl);
        }

        [Fact]
        public void RefusedInputGivesDesignErrorsAndNoBillOfMaterials()
        {
            var context = NewContext();
            var circuit = ThreeSegmentCircuit(context);
            // A maximum product temperature the self-regulating cable would run away past.
            circuit.Connections.Single().MaxProductTemp = 60;

            Design(context, circuit);

            Assert.False(circuit.HasSuccessfulDesign);
            Assert.Contains(circuit.Segments, s => s.DesignSegment.DesignError.EnumValue == e_ErrorNumber.MaximumProductTemperature);
            Assert.All(circuit.Segments, s => Assert.Empty(s.BillOfMaterialsEntries));
        }

        /// <summary>The tree's Name column edits CircuitName; its rule refuses an empty name and another circuit's name.</summary>
        [Fact]
        public void NewCircuitsGetTheirOwnNamesAndTheNameRuleRefusesEmptyAndDuplicateNames()
        {
            var context = NewContext();
            var first = context.CreateCircuit(true);
            var second = context.CreateCircuit(true);

            Assert.Same(second, context.Circuit);
            Assert.NotEqual(first.CircuitName, second.CircuitName);
            var rule = ValidatableProperties.GetProperty(typeof(Circuit), "CircuitName");
            var reference = (CompuTraceDataStore)context.ReferenceDataStore;
            Assert.True(rule.Validate(second, rule.GetValue(second), reference).IsValid);
            second.CircuitTreeRecordName = first.CircuitName;
            Assert.False(rule.Validate(second, rule.GetValue(second), reference).IsValid);
            second.CircuitTreeRecordName = "";
            Assert.False(rule.Validate(second, rule.GetValue(second), reference).IsValid);
        }

        /// <summary>The circuit menu's add connection, the connection menu's delete: the selection follows the connection.</summary>
        [Fact]
        public void ConnectionIsAddedToACircuitAndDeleted()
        {
            var context = NewContext();
            var circuit = context.CreateCircuit(true);
            var first = circuit.Connections.Single();

            context.CreateConnection(circuit.CircuitID);

            Assert.Equal(2, circuit.Connections.Count);
            var added = circuit.Connections.Single(c => c != first);
            Assert.Same(added, context.Connection);
            Assert.Same(added.FirstSegment, context.Segment);

            context.DeleteConnection(added);

            Assert.Same(first, circuit.Connections.Single());
            Assert.Same(first, context.Connection);
        }

        /// <summary>A circuit with a second connection (power-parallel): it keeps its control type, validates, designs and saves.</summary>
        [Fact]
        public void CircuitWithTwoConnectionsValidatesDesignsAndSaves()
        {
            var context = NewContext();
            var circuit = context.CreateCircuit(true);
            context.CreateConnection(circuit.CircuitID);
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            foreach (var connection in circuit.Connections)
            {
                connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
                connection.IsCableFamilyUserSelected = true;
            }

            Assert.NotNull(circuit.TemperatureControlType);
            Design(context, circuit);
            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit.DesignError.EnumValue.ToString());
            Assert.True(context.SaveChanges().IsSuccessful);
        }

        /// <summary>File Save of a local project with a circuit designed in the session, then File Exit: nothing is left unsaved.</summary>
        [Fact]
        public void ProjectWithACircuitDesignedInTheSessionHasNoUnsavedChangesAfterItsSave()
        {
            var context = NewContext();
            var circuit = ThreeSegmentCircuit(context);
            Design(context, circuit);

            Assert.True(context.SaveChanges().IsSuccessful);

            Assert.False(context.HasUnsavedChanges);
            circuit.Segments.First().PipeLength += 5;
            Assert.True(context.HasUnsavedChanges);
        }

        /// <summary>Copy circuit, make template circuit, and a new circuit from the template (the tree's template list).</summary>
        [Fact]
        public void CircuitIsCopiedMadeATemplateAndATemplateMakesACircuit()
        {
            var context = NewContext();
            var circuit = context.CreateCircuit(true);

            var copy = context.CreateCircuitFromExistingCircuit(circuit, false);
            var template = context.CreateCircuitTemplateFromExistingCircuit(circuit);
            var fromTemplate = context.CreateCircuitFromExistingTemplate(template);

            Assert.Equal(4, context.ProjectDataStore.Project.ActiveCircuits().Count());
            Assert.False(copy.IsTemplate);
            Assert.True(template.IsTemplate);
            Assert.False(fromTemplate.IsTemplate);
            Assert.Equal(4, new[] { circuit.CircuitID, copy.CircuitID, template.CircuitID, fromTemplate.CircuitID }.Distinct().Count());
            Assert.Same(fromTemplate, context.Circuit);
            Assert.Single(fromTemplate.Connections);
            // The copies keep the segment's length and temperature-sensing choice, so they validate for the save.
            Assert.Equal(circuit.Segments.Single().PipeLength, copy.Segments.Single().PipeLength);
            Assert.Same(fromTemplate.Segments.Single(), fromTemplate.TemperatureSensingSegment);
            Assert.True(context.ValidateCircuit(copy) && context.ValidateCircuit(fromTemplate));
        }

        /// <summary>Deleting the selected circuit selects another one; a new circuit takes the default circuit's values.</summary>
        [Fact]
        public void DefaultCircuitModelsNewCircuitsAndDeletingTheSelectedCircuitSelectsAnother()
        {
            var context = NewContext();
            var first = context.CreateCircuit(true);
            first.Voltage = 277;
            context.ProjectDataStore.Project.DefaultCircuit = first;
            var second = context.CreateCircuit(true);

            Assert.Equal(277, second.Voltage);
            Assert.Same(first, context.ProjectDataStore.Project.DefaultCircuit);

            context.DeleteCircuit(second);

            Assert.DoesNotContain(second, context.ProjectDataStore.Project.Circuits);
            Assert.Same(first, context.Circuit);
        }

        /// <summary>The connection menu's move and the drop on a circuit; a circuit's last connection stays.</summary>
        [Fact]
        public void ConnectionMovesToAnotherCircuitButNotACircuitsLastOne()
        {
            var context = NewContext();
            var source = context.CreateCircuit(true);
            context.CreateConnection(source.CircuitID);
            var target = context.CreateCircuit(true);
            var moving = source.Connections.Last();

            Assert.True(moving.CanMoveToNewCircuit(context.CurrentUser));
            Assert.True(target.CanClaimConnection(moving, context.CurrentUser));
            context.CopyConnectionToCircuit(target, moving);

            Assert.Same(target, moving.Circuit);
            Assert.Equal(2, target.Connections.Count);
            var last = source.Connections.Single();
            Assert.False(last.CanMoveToNewCircuit(context.CurrentUser));
            Assert.False(target.CanClaimConnection(last, context.CurrentUser));
            Assert.False(source.CanClaimConnection(source.Connections.Single(), context.CurrentUser));
        }
    }

    /// <summary>Saving and opening again, on a database of its own (a project the other tests left is not in the way).</summary>
    [Collection("Database")]
    public class SaveAndReopenTests : HeatTraceContextBase
    {
        public SaveAndReopenTests(DatabaseFixture fixture) : base(fixture, "CompuTraceSaveReopen") { }

        /// <summary>What the tree made is there when the project is saved and opened again.</summary>
        [Fact]
        public void SavedCircuitsDefaultRenameAndMovedConnectionAreThereWhenReopened()
        {
            var context = NewContext();
            var source = context.CreateCircuit(true);
            context.CreateConnection(source.CircuitID);
            var target = context.CreateCircuit(true);
            context.CopyConnectionToCircuit(target, source.Connections.Last());
            context.ProjectDataStore.Project.DefaultCircuit = target;
            target.CircuitTreeRecordName = "Renamed";

            Assert.True(context.SaveChanges().IsSuccessful);
            var reopened = NewContext(context.ProjectDataStore.Project.ProjectID).ProjectDataStore.Project;

            Assert.Equal(2, reopened.ActiveCircuits().Count());
            Assert.Equal(target.CircuitID, reopened.DefaultCircuit.CircuitID);
            Assert.Equal("Renamed", reopened.DefaultCircuit.CircuitName);
            Assert.Equal(2, reopened.DefaultCircuit.Connections.Count);
            Assert.Single(reopened.Circuits.Single(c => c.CircuitID == source.CircuitID).Connections);
        }
    }
}
