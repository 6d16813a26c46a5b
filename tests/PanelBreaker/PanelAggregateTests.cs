/*
 * Exercises PanelAggregate on a panel built in memory. The constructor adds six breakers and an
 * empty circuit list. AddCircuit builds a circuit from a hand-made load row and cable and adds it
 * to ProjectCircuits, and Assign puts it on the breaker at a given space through
 * AssignBreakerLoad. The tests then read breaker totals, messages, validation results and the
 * panel's per-phase bus totals. The repositories get a connection string that names no server, and
 * UnlistedLoadAggregate overrides its data reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CompuTrace.Repository;
using Domain.ProjectCircuit.Panel;
using ProjectCircuitPanel.V3.DataModel;
using ProjectCircuitPanel.V3.DomainModel;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using Xunit;
using Circuit = ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Circuit;
using IPanel = ProjectCircuitPanel.V3.DomainModel.Interface.IPanel;
using IBreaker = ProjectCircuitPanel.V3.DomainModel.Interface.IBreaker;
using DomainBreaker = ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Breaker;
using DomainPanel = ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Panel;
using DomainProject = ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Project;

namespace Galvinia.Tests.PanelBreaker
{
    /// <summary>
    /// Breaker assignment through PanelAggregate on a panel held in memory; 240 V circuits (two poles)
    /// need no view lookup, and circuit-level loads are not stored in a table, so no database is opened.
    /// </summary>
    public class PanelAggregateTests
    {
        /// <summary>
        /// A connection string that names no server; it is only ever handed to constructors here.
        /// </summary>
        private const string NoDatabase = "Data Source=(none);Initial Catalog=Panels";
        private readonly Guid _projectId = Guid.NewGuid();
        private readonly PanelAggregate _aggregate;
        private readonly DomainPanel _panel;

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with a fresh panel
        /// whose six breakers are empty.
        /// </summary>
        public PanelAggregateTests()
        {
            _aggregate = new PanelAggregate(new PanelViewBreakerRepository(NoDatabase), new ProjectFactory());
            var phaseTypes = new List<BreakerPhaseType>
            {
                new BreakerPhaseType { BreakerPhaseTypeID = 1, BreakerPhaseTypeName = "A" },
                new BreakerPhaseType { BreakerPhaseTypeID = 2, BreakerPhaseTypeName = "B" },
                new BreakerPhaseType { BreakerPhaseTypeID = 3, BreakerPhaseTypeName = "C" },
            };
            _panel = new DomainPanel(new List<PanelControllerType>(), phaseTypes, 6) { PanelID = Guid.NewGuid(), ProjectID = _projectId, PanelName = "P1" };
            for (var i = 0; i < 6; i++) _aggregate.AddBreaker(_panel);
            // The aggregate's lists are set directly. AddCircuit adds to ProjectCircuits, and
            // Assign passes the panel and circuit IDs that AssignBreakerLoad must resolve.
            _aggregate.Panels = new List<IPanel> { _panel };
            _aggregate.ProjectCircuits = new List<ProjectCircuitPanel.V3.DomainModel.Interface.ICircuitLoad>();
        }

        /// <summary>A 240 V, 20 A breaker-sized TracerLine circuit on a B breaker, as GetCircuits builds it.</summary>
        private Guid AddCircuit(double topOfWindowAmps, double watts)
        {
            // One Guid serves as the load, load item and circuit ID, so the returned value is what
            // Assign and the Validate lookup use.
            var id = Guid.NewGuid();
            // topOfWindowAmps fills both OperatingAmps and CurrentTOW. watts names the circuit,
            // e.g. HT-1500, and sets OperatingWatts, which the panel watt total adds up.
            var row = new PanelCircuitLoad
            {
                LoadID = id, LoadItemID = id, CircuitID = id, ProjectID = _projectId, CircuitName = "HT-" + watts, LoadName = "HT-" + watts,
                IsDesignCircuit = true, MaxAmps = 10, OperatingAmps = topOfWindowAmps, CurrentTOW = topOfWindowAmps, OperatingWatts = watts,
                Volts = 240, CircuitBreakerSize = 20, CircuitBreakerTypeID = (int)e_CircuitBreakerType.B
            };
            var cable = new Cable { CableFamilyID = (int)e_CableFamily.TracerLine, CableNumber = 0, StartupAmps = 30, OperatingAmps = 30 };
            var circuit = new Circuit(row) { Project = new DomainProject { ProjectID = _projectId } }.AssignEffectiveLoadCalculationParameters(cable);
            circuit.Loads = new List<ILoad>();
            _aggregate.ProjectCircuits.Add(circuit);
            return id;
        }

        private IBreaker BreakerAt(int space) => _panel.Breakers.Single(b => b.SpaceNumber == space);

        /// <summary>
        /// Assign fails the test at once if AssignBreakerLoad returns null.
        /// </summary>
        private void Assign(int space, Guid circuitId) => Assert.NotNull(_aggregate.AssignBreakerLoad(_panel.PanelID, BreakerAt(space).BreakerID, circuitId));

        [Fact]
        public void TwoCircuitsOnOneBreakerReportTheirCombinedDeratedLoad()
        {
            Assign(1, AddCircuit(8, 1500));
            Assign(1, AddCircuit(8, 1400));

            var breaker = (DomainBreaker)BreakerAt(1);
            // Both circuits stay on breaker 1, and the header joins their names with a comma in
            // the order they were assigned.
            Assert.Equal(2, breaker.BreakerCircuitLoad.Count);
            Assert.Equal("HT-1500,HT-1400", breaker.Header);
            // Operating amps are taken at 80 %: 2 x 8 A / 0.8 = 20 A on a 20 A breaker.
            Assert.Equal(20, breaker.TotalOutputOperatingAmps, 6);
            Assert.Equal(20, breaker.TotalOutputStartupAmps, 6);
            Assert.DoesNotContain("error", breaker.Message);
            // Panel watts are the sum of the circuits' operating watts: 1500 + 1400 = 2900.
            Assert.Equal(2900, _aggregate.CalculatePanelOperatingWatts(_panel));
        }

        [Fact]
        public void BreakerOverloadIsReportedAsAnError()
        {
            Assign(1, AddCircuit(9, 1500));
            // One 9 A circuit fits: 9 / 0.8 = 11.25 A on a 20 A breaker.
            Assert.DoesNotContain("error", BreakerAt(1).Message);

            var second = AddCircuit(9, 1500);
            Assign(1, second);

            var breaker = (DomainBreaker)BreakerAt(1);
            Assert.Contains("validation error", breaker.Message);
            // With two circuits the total is 2 x 9 / 0.8 = 22.5 A, above the 20 A breaker size;
            // Validate on the second circuit reports AmperageExceedsBreakerSize.
            Assert.Equal(22.5, breaker.TotalOutputOperatingAmps, 6);
            var result = breaker.Validate((ICircuitParameters)_aggregate.ProjectCircuits.Single(c => c.ID == second));
            Assert.Equal(e_ErrorNumber.AmperageExceedsBreakerSize, result.ErrorNumber);
        }

        [Fact]
        public void BreakerIsAddedToAPanelMadeWithoutBreakers()
        {
            // A panel made with zero spaces and no phase types still takes a breaker, which gets
            // space number 1.
            var empty = new DomainPanel(new List<PanelControllerType>(), new List<BreakerPhaseType>(), 0) { PanelID = Guid.NewGuid(), ProjectID = _projectId, PanelName = "P2" };
            Assert.Equal(1, _aggregate.AddBreaker(empty).SpaceNumber);
        }

        /// <summary>A project whose one external load circuit has no vw_CircuitLoads row; the cables and rows are held in memory.</summary>
        private sealed class UnlistedLoadAggregate : PanelAggregate
        {
            /// <summary>
            /// Acts as the project repository and as its own factory: Create ignores the connection
            /// string and returns this, and GetCables gives an empty list.
            /// </summary>
            private sealed class Repository : ProjectRepository, IProjectRepositoryFactory
            {
                public Repository() : base(new PanelContext(NoDatabase)) { }
                public global::CompuTrace.Repository.Interface.IProjectRepository Create(string connectionString) => this;
                public override IEnumerable<Cable> GetCables() => new List<Cable>();
            }

            public UnlistedLoadAggregate() : base(new PanelViewBreakerRepository(NoDatabase), new Repository()) { }
            /// <summary>
            /// No load rows and no circuits, but one external load circuit, EL-1, so GetCircuits
            /// meets an external load that has no matching row.
            /// </summary>
            protected override IEnumerable<PanelCircuitLoad> GetPanelCircuitLoads(Guid projectId) => new List<PanelCircuitLoad>();
            protected override IEnumerable<Domain.ProjectCircuit.Panel.Circuit> GetCircuitData(Guid projectId) => new List<Domain.ProjectCircuit.Panel.Circuit>();
            protected override IEnumerable<ExternalLoadCircuit> GetExernalLoadCircuitData(Guid projectId)
                => new[] { new ExternalLoadCircuit { ExternalLoadCircuitID = Guid.NewGuid(), ProjectID = projectId, Name = "EL-1" } };
            /// <summary>
            /// Makes the protected GetCircuits callable from the test.
            /// </summary>
            public IEnumerable<Circuit> CircuitsOf(Guid projectId) => GetCircuits(new DomainProject { ProjectID = projectId });
        }

        [Fact]
        public void AggregateWithoutACircuitRepositoryIsDisposed() => _aggregate.Dispose();

        [Fact]
        public void PanelAddedByNameHasItsBreakers() => Assert.Equal(4, _aggregate.AddPanel(_projectId, "P2", 4).Breakers.Count);

        /// <summary>
        /// The external load is expected to be dropped, so no circuit is returned.
        /// </summary>
        [Fact]
        public void ExternalLoadWithoutACircuitLoadRowIsSkipped() => Assert.Empty(new UnlistedLoadAggregate().CircuitsOf(_projectId));

        [Fact]
        public void PhaseBalanceOverThreeBreakers()
        {
            // Both spaces of a panel row share a phase, so spaces 1, 3 and 5 are phases A, B and C.
            Assign(1, AddCircuit(4, 900));
            Assign(3, AddCircuit(4, 1000));
            Assign(5, AddCircuit(4, 1200));

            var bus = (IPanelBusTotal)_panel;
            Assert.Equal(new[] { 900, 1000, 1200 }, new[] { bus.BusA, bus.BusB, bus.BusC });
            Assert.Equal(3100m, bus.BusTotal);
            // The test expects 25 for these buses, which equals (1200 - 900) / 1200 as a
            // percentage.
            Assert.Equal(25.0, bus.PercentImbalance);
        }
    }
}
