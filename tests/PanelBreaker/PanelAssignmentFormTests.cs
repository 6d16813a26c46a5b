/*
 * Integration tests drive the panel assignment form against a new database catalog for each test.
 * SavedProject builds a project with circuits HT-1 and HT-2, designed on request, and saves it.
 * OpenForm wires the form to a PanelPresenter over a PanelAggregate and pumps messages until the
 * circuit tree fills. The tests then type into boxes, click buttons or call presenter methods
 * directly. Persistence is checked by disposing the form and opening a new one on the same
 * context, which reads back from the database. Each test sets the thread culture to en-US and
 * restores it in finally, so numeric text such as breaker counts and sizes parses the same on
 * every machine.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Main.Factories;
using Galvinia.Client.Main.PanelBreakerControls;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using Galvinia.TraceNetSync.Panel;
using ProjectCircuitPanel.Presenter;
using ProjectCircuitPanel.Presenters;
using ProjectCircuitPanel.Presenters.Interface;
using ProjectCircuitPanel.V3.DomainModel;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using Xunit;

namespace Galvinia.Tests.PanelBreaker
{
    /// <summary>The panel assignment form (Ctrl+B) with the presenters the main form builds for it, on a saved project.</summary>
    [Collection("Database")]
    public class PanelAssignmentFormTests
    {
        /// <summary>
        /// xUnit injects this from the Database collection, and tests in one collection do not run
        /// in parallel. Run executes the database tool and Open connects to a named catalog.
        /// </summary>
        readonly DatabaseFixture fixture;
        public PanelAssignmentFormTests(DatabaseFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Searches depth-first: the parent is checked first, then each child subtree in Controls
        /// order. The first control whose Name matches wins, and the result is null when the
        /// subtree has none.
        /// </summary>
        static Control Find(Control parent, string name)
            => parent.Name == name ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);

        /// <summary>A saved project with circuits HT-1 and HT-2, designed when <paramref name="design"/> is set.</summary>
        DomainObjectHeatTraceContext SavedProject(bool design, string prefix = "CompuTracePanels")
        {
            // A database of its own: a second project's creation in one database fails here (a foreign key of the first's rows).
            string catalog = prefix + (design ? "Designed" : "Plain"), connectionString;
            // The tool must exit with 0 for this catalog. Its output becomes the assertion
            // message, so a failed setup shows its cause.
            Assert.True(fixture.Run(out var output, "/all", "/catalog:" + catalog) == 0, output);
            // The connection is opened only to read its connection string and is closed at once.
            using (var c = fixture.Open(catalog)) connectionString = c.ConnectionString;
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designerP", "Designer", "S-1-5-21-7", null);
            // The local agent works on the new catalog as a user with a fresh random ID.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Panels", ProjectNumber = "PB-38", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            // The project is created and then loaded, so it is the agent's open project before the
            // context is built on its ID.
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            // Initialize runs before ReferenceDataStore is read for the aluminum tape and the
            // cable families.
            context.Initialize();
            project.AluminumTape = EnumAccessors.GetEntity(e_AluminumTape.AluminumTape, context.ReferenceDataStore);
            foreach (var name in new[] { "HT-1", "HT-2" })
            {
                // Single throws unless the new circuit has exactly one connection, and that
                // connection exactly one segment.
                var circuit = context.CreateCircuit();
                circuit.CircuitName = name;
                if (design)
                {
                    var connection = circuit.Connections.Single();
                    connection.Segments.Single().PipeLength = 100;
                    // Single also requires exactly one family named BSX in the reference data.
                    connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
                    connection.IsCableFamilyUserSelected = true;
                    circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                    context.Physics.DesignCircuit(circuit);
                    // A design that fails stops setup here instead of surfacing later as a missing
                    // circuit in the form.
                    Assert.True(circuit.HasSuccessfulDesign);
                }
            }
            // The panel repositories read the database through their own connection string, so
            // circuits must be saved before a form can list them.
            context.SaveChanges();
            return context;
        }

        /// <summary>The form as MainDesignForm.OpenPanelAssignmentForm opens it, its circuits loaded.</summary>
        static ProjectCircuitPanelForm OpenForm(DomainObjectHeatTraceContext context, int circuits)
        {
            var form = new ProjectCircuitPanelForm(context);
            var factory = new PanelFactory();
            // The aggregate reads panels and circuits for this ProjectID straight from the project
            // database, apart from the context's in-memory objects.
            var aggregate = new PanelAggregate(factory.CreatePanelRepository(connectionStringOf(context)), factory.CreateCircuitRepository(connectionStringOf(context)), context.ProjectDataStore.Project.ProjectID);
            var model = new ProjectModel(aggregate, context.CurrentUser.Username);
            // The PanelPresenter and its ProjectPresenter share one model, and the form serves as
            // the view of both.
            form.LoadPresenter(new PanelPresenter(model, form, new ProjectPresenter(model, form)), null);
            form.Show();
            var tree = (TreeList)Find(form, "trlCircuits");
            // Circuits arrive while messages are pumped: up to 200 passes of 20 ms, about 4 s,
            // until the tree has the expected node count. With 0 the loop ends at once, and a
            // timeout simply returns, leaving the test's own asserts to catch it.
            for (int i = 0; i < 200 && tree.Nodes.Count < circuits; i++) { Application.DoEvents(); Thread.Sleep(20); }
            return form;
        }

        /// <summary>Types into a box and leaves it, so its binding writes the value.</summary>
        static void Enter(Control form, string name, string text)
        {
            var box = Find(form, name);
            box.Text = text;
            // Setting Text alone leaves the data source unchanged until the box is validated.
            // WriteValue pushes each binding's value now, as leaving the box would.
            foreach (Binding binding in box.DataBindings) binding.WriteValue();
        }

        /// <summary>A click on a panel's row in the panel tree.</summary>
        static void FocusPanel(Control form, string name)
        {
            var panels = (TreeList)Find(form, "trlPanels");
            // Single throws if no panel row, or more than one, has this name. Setting FocusedNode
            // selects the row the way a click does.
            panels.FocusedNode = panels.Nodes.Cast<TreeListNode>().Single(n => ((PanelTreeRecord)panels.GetDataRecordByNode(n)).PanelName == name);
        }

        /// <summary>
        /// The project database's connection string, which every PanelAggregate here opens.
        /// </summary>
        static string connectionStringOf(DomainObjectHeatTraceContext context) => context.Agent.ProjectDatabase.ConnectionString;

        [Fact]
        public void PanelsBreakersAndAssignmentsAreSavedAndListedAgain()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Both circuits are designed, so both are listed.
                var context = SavedProject(design: true);
                using (var form = OpenForm(context, 2))
                {
                    // Both the presenter's records and the visible tree nodes are checked, so a
                    // load that reaches only one of them fails.
                    Assert.Equal(2, form.Presenter.CircuitTreeRecords.Count);
                    Assert.Equal(2, ((TreeList)Find(form, "trlCircuits")).Nodes.Count);
                    var presenter = (PanelPresenter)form.Presenter;
                    // PNL-A gets 4 breakers and PNL-B gets 2; each is added and then saved.
                    foreach (var (name, breakers) in new[] { ("PNL-A", "4"), ("PNL-B", "2") })
                    {
                        Enter(form, "tbPanelName", name);
                        Enter(form, "tbNumberOfBreakers", breakers);
                        ((IButtonControl)Find(form, "btnAddPanel")).PerformClick();
                        ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                    }
                    // A breaker added and deleted before the panel is saved leaves the tree.
                    presenter.AddBreaker_Clicked();
                    // The newest breaker row is taken as the last breaker record in the tree.
                    var added = presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().Last();
                    presenter.Delete_Clicked((object)added);
                    // The match is by BreakerID because the record object itself may be rebuilt.
                    Assert.DoesNotContain(presenter.PanelTreeRecords, r => r.BreakerID == added.BreakerID);

                    var panelA = presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().Where(b => b.PanelName == "PNL-A").ToList();
                    var circuits = presenter.CircuitTreeRecords.OrderBy(c => c.CircuitName).ToList();
                    presenter.AssignCircuitToBreaker(circuits[0], panelA[0]);
                    presenter.AssignCircuitToBreaker(circuits[1], panelA[2]);
                    var bus = presenter.FormPanelBusTotals;
                    // Spaces 1 and 3 are on buses A and B.
                    Assert.True(bus.BusA > 0 && bus.BusB > 0 && bus.BusC == 0);
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                }

                // The second form reads from the database, so it shows only what Save Panel
                // stored.
                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    // The exact type test leaves out the breaker rows that share the panel tree
                    // collection.
                    Assert.Equal(new[] { "PNL-A", "PNL-B" }, presenter.PanelTreeRecords.Where(r => r.GetType() == typeof(PanelTreeRecord)).Select(r => r.PanelName).OrderBy(n => n));
                    // A circuit on a single breaker is shown as "panel - Breaker n".
                    Assert.Equal(new[] { "PNL-A - Breaker 1", "PNL-A - Breaker 3" }, presenter.CircuitTreeRecords.OrderBy(c => c.CircuitName).Select(c => c.BreakerNumber));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>The second panel: Save Panel keeps its main breaker size, and Delete Panel, with a circuit on each of its breakers, takes it
        /// from the tree and the database, and both circuits show unassigned at once.</summary>
        [Fact]
        public void SecondPanelIsSavedAndDeletedWithAssignedCircuits()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // A separate catalog prefix gives this test a database of its own.
                var context = SavedProject(design: true, "CompuTracePanelsDeleted");
                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    foreach (var name in new[] { "PNL-A", "PNL-B" })
                    {
                        Enter(form, "tbPanelName", name);
                        Enter(form, "tbNumberOfBreakers", "2");
                        ((IButtonControl)Find(form, "btnAddPanel")).PerformClick();
                        ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                    }
                    // The main breaker size is entered for PNL-B only after its row is focused, so
                    // the box edits that panel.
                    FocusPanel(form, "PNL-B");
                    Enter(form, "tbMainBreakerSize", "60");
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                }

                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    FocusPanel(form, "PNL-B");
                    // Reading "60" back after the reopen shows that Save Panel stored the size.
                    Assert.Equal("60", Find(form, "tbMainBreakerSize").Text);
                    var panelB = presenter.PanelTreeRecords.Single(r => r.GetType() == typeof(PanelTreeRecord) && r.PanelName == "PNL-B");
                    var breakersB = presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().Where(b => b.PanelName == "PNL-B").ToList();
                    // Each circuit goes on its own breaker of PNL-B.
                    presenter.AssignCircuitToBreaker(presenter.CircuitTreeRecords[0], breakersB[0]);
                    presenter.AssignCircuitToBreaker(presenter.CircuitTreeRecords[1], breakersB[1]);
                    // As the row's right-click menu: the row takes the focus, then Delete Panel.
                    presenter.ChangeSelectedPanel(panelB);
                    presenter.Delete_Clicked((object)panelB);
                    // Breaker rows carry their panel's name too, so this one check covers the
                    // panel and all of its breakers.
                    Assert.DoesNotContain(presenter.PanelTreeRecords, r => r.PanelName == "PNL-B");
                    // The circuits are cleared in the open form, without a reload.
                    Assert.All(presenter.CircuitTreeRecords, c => Assert.True(string.IsNullOrEmpty(c.BreakerNumber), c.BreakerNumber));
                }

                using (var form = OpenForm(context, 2))
                {
                    // Distinct collapses PNL-A's panel row and breaker rows, which share its name,
                    // into one entry.
                    Assert.Equal(new[] { "PNL-A" }, form.Presenter.PanelTreeRecords.Select(r => r.PanelName).Distinct());
                    Assert.All(form.Presenter.CircuitTreeRecords, c => Assert.True(string.IsNullOrEmpty(c.BreakerNumber), c.BreakerNumber));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>Delete Breaker on a saved breaker that carries both circuits takes the breaker and both assignments away.</summary>
        [Fact]
        public void BreakerWithTwoCircuitsIsDeleted()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = SavedProject(design: true, "CompuTracePanelsBreaker");
                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    Enter(form, "tbPanelName", "PNL-A");
                    Enter(form, "tbNumberOfBreakers", "2");
                    ((IButtonControl)Find(form, "btnAddPanel")).PerformClick();
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                    // The first breaker of the only panel, PNL-A.
                    var breaker = presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().First();
                    // A copy is iterated, so any change the assignments make to the presenter's
                    // list cannot disturb the loop.
                    foreach (var circuit in presenter.CircuitTreeRecords.ToList()) presenter.AssignCircuitToBreaker(circuit, breaker);
                    // The exact-type match picks the breaker row itself and not an
                    // assigned-circuit row with the same BreakerID.
                    presenter.Delete_Clicked((object)presenter.PanelTreeRecords.Single(r => r.GetType() == typeof(BreakerTreeRecord) && r.BreakerID == breaker.BreakerID));
                }

                using (var form = OpenForm(context, 2))
                {
                    // Of PNL-A's 2 breakers, 1 is left. No save is clicked, so the deletion is
                    // stored as soon as it is made.
                    Assert.Single(form.Presenter.PanelTreeRecords.OfType<BreakerTreeRecord>());
                    Assert.All(form.Presenter.CircuitTreeRecords, c => Assert.True(string.IsNullOrEmpty(c.BreakerNumber), c.BreakerNumber));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>A panel whose owner is no known user is refused and not kept, as it can't be stored.</summary>
        [Fact]
        public void PanelOfAnUnknownOwnerIsRefused()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // Designed circuits are not needed, since only the aggregate is used.
                var context = SavedProject(design: false, "CompuTracePanelsOwner");
                Guid projectID = context.ProjectDataStore.Project.ProjectID;
                var factory = new PanelFactory();
                using (var aggregate = new PanelAggregate(factory.CreatePanelRepository(connectionStringOf(context)), factory.CreateCircuitRepository(connectionStringOf(context)), projectID))
                {
                    // The SID names no known user, so AddPanel throws InvalidOperationException.
                    Assert.Throws<InvalidOperationException>(() => aggregate.AddPanel(new NewPanel { ProjectID = projectID, PanelName = "PNL-A", PanelOwnerUserSID = "S-1-5-21-99" }));
                    // The failed add leaves nothing in the aggregate's panel list.
                    Assert.Empty(aggregate.Panels);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>A two-pole circuit on breakers 1 and 2, unassigned from breaker 2, keeps its stored row on breaker 1.</summary>
        [Fact]
        public void TwoPoleCircuitUnassignedFromOneBreakerStaysOnTheOther()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = SavedProject(design: true, "CompuTracePanelsPoles");
                var designed = context.ProjectDataStore.Project.Circuits.Single(c => c.CircuitName == "HT-1");
                // HT-1 is redesigned at 240 V and saved before the form opens, so the form reads
                // the new design.
                designed.Voltage = 240;
                context.Physics.DesignCircuit(designed);
                context.SaveChanges();
                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    Enter(form, "tbPanelName", "PNL-A");
                    Enter(form, "tbNumberOfBreakers", "2");
                    ((IButtonControl)Find(form, "btnAddPanel")).PerformClick();
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                    var breakers = presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().ToList();
                    var circuit = presenter.CircuitTreeRecords.Single(c => c.CircuitName == "HT-1");
                    presenter.AssignCircuitToBreaker(circuit, breakers[0]);
                    // Assigning the same circuit to a second breaker adds to its first assignment
                    // rather than replacing it.
                    presenter.AssignCircuitToBreaker(circuit, breakers[1]);
                    // Two breakers of one panel are listed after the panel name, each with two
                    // leading spaces.
                    Assert.Equal("PNL-A:  Breaker 1,  Breaker 2", circuit.BreakerNumber);
                    // The deleted row is the circuit's assignment under breaker 2, not the breaker
                    // itself.
                    presenter.Delete_Clicked((object)presenter.PanelTreeRecords.OfType<IAssignedCircuitTreeRecord>().Single(r => r.BreakerID == breakers[1].BreakerID));
                }

                // After the reload only the stored row on breaker 1 remains, in the single-breaker
                // text form.
                using (var form = OpenForm(context, 2))
                    Assert.Equal("PNL-A - Breaker 1", form.Presenter.CircuitTreeRecords.Single(c => c.CircuitName == "HT-1").BreakerNumber);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>LoadProject with another project of the database lists that project's circuits, not the open one's.</summary>
        [Fact]
        public void LoadProjectShowsTheProjectGiven()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = SavedProject(design: true, "CompuTracePanelsOther");
                // The first project's ID is kept to pass to LoadProject later.
                var designed = context.ProjectDataStore.Project.ProjectID;
                // The context moves on to the new, empty project, which the form then opens.
                context.Agent.CreateProject(new Project(context.Agent.DataStore, context.Agent.CurrentUser) { ProjectName = "Other", ProjectNumber = "PB-39", Unit = context.Agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow });
                // The new project has no circuits, so the wait loop returns at once.
                using (var form = OpenForm(context, 0))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    presenter.LoadProject(designed);
                    // Both the presenter's ID and its circuit list change to the project given,
                    // with circuits listed by name in order.
                    Assert.Equal(designed, presenter.ProjectId);
                    Assert.Equal(new[] { "HT-1", "HT-2" }, presenter.CircuitTreeRecords.Select(c => c.CircuitName));
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>A form closed before a presenter was loaded is disposed without an error.</summary>
        [Fact]
        public void FormWithoutAPresenterIsDisposed() => new ProjectCircuitPanelForm(null).Dispose();

        /// <summary>
        /// Circuits HT-1 and HT-2 exist but have no design, and the form opens visible with an
        /// empty circuit list: circuits without a design are not listed.
        /// </summary>
        [Fact]
        public void FormOpensOnAProjectWithNoDesignedCircuit()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (var form = OpenForm(SavedProject(design: false), 0))
                {
                    Assert.True(form.Visible);
                    Assert.Empty(form.Presenter.CircuitTreeRecords);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Calls into the running Mono runtime itself to replace the argument list the process
        /// reports as its own.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>The hidden Export Controller Settings as the main form runs it for a panel with an assigned designed circuit: the
        /// .thrcfg is written from the default package beside the client and opens in TraceNet Sync.</summary>
        [Fact]
        public void ExportedControllerSettingsOpenInTraceNetSync()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // The real arguments are saved first so the finally block can put them back.
            string[] args = Environment.GetCommandLineArgs();
            try
            {
                var context = SavedProject(design: true, "CompuTraceExport");
                using (var form = OpenForm(context, 2))
                {
                    var presenter = (PanelPresenter)form.Presenter;
                    Enter(form, "tbPanelName", "PNL-X");
                    Enter(form, "tbNumberOfBreakers", "2");
                    ((IButtonControl)Find(form, "btnAddPanel")).PerformClick();
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                    // HT-1 alone is assigned to PNL-X's first breaker and then saved, so the
                    // export sees one assigned circuit.
                    presenter.AssignCircuitToBreaker(presenter.CircuitTreeRecords.Single(c => c.CircuitName == "HT-1"), presenter.PanelTreeRecords.OfType<BreakerTreeRecord>().First());
                    ((IButtonControl)Find(form, "btnSavePanel")).PerformClick();
                }
                Guid projectID = context.ProjectDataStore.Project.ProjectID;
                var factory = new PanelFactory();
                // A fresh aggregate reads the saved panel back; Single requires exactly one panel
                // in the project.
                IPanel panel = new PanelAggregate(factory.CreatePanelRepository(connectionStringOf(context)), factory.CreateCircuitRepository(connectionStringOf(context)), projectID).GetProject(projectID).Panels.Single();
                // The export reads the package beside the program (Application.ExecutablePath: the process's first argument,
                // here the test host), so it runs as from the client; without the package it would wait on its message box.
                Type export = typeof(PanelFactory).Assembly.GetType("Galvinia.Client.Main.ExportSettingsControls.ExportControllerSettings");
                // The client executable is expected in the test host's base directory.
                string client = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Galvinia.Client.Main.exe");
                // The settings package named by the export's static DefaultSettingsRelativePath
                // must sit beside the client, or the export would block on its message box.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(client), (string)export.GetField("DefaultSettingsRelativePath").GetValue(null))));
                // The client path becomes the first argument and the rest are kept, so the export
                // resolves its package from the client's folder.
                mono_runtime_set_main_args(args.Length, new[] { client }.Concat(args.Skip(1)).ToArray());
                // The export type is created with its non-public constructor allowed.
                // CreateSettingsFile returns the path of the file it wrote.
                string path = (string)export.GetMethod("CreateSettingsFile").Invoke(Activator.CreateInstance(export, true), new object[] { context.ProjectDataStore.Project, panel });

                using (var sync = new Main())
                {
                    // The sync program's private openConfigFile parses the file and returns its
                    // metadata and controller settings as a pair.
                    var (metadata, settings) = ((Metadata, ControllerSettings))typeof(Main).GetMethod("openConfigFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sync, new object[] { path });
                    Assert.Equal("TraceNet Genesis", metadata.type);
                    // Six circuit slots come back, and only the first holds the one assigned
                    // circuit; the rest are empty strings.
                    Assert.Equal(new[] { "HT-1", "", "", "", "", "" }, settings.Circuits.Select(c => c.Name));
                }
            }
            finally
            {
                // The real arguments are restored even when the test fails, so later tests see the
                // real executable path.
                mono_runtime_set_main_args(args.Length, args);
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
