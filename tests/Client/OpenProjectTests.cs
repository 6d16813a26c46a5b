/*
 * Checks that a project created through a local agent opens in the client's main design form, and
 * that the power connection's catalog part control follows the active circuit. Each test builds a
 * DomainObjectHeatTraceContext over the fixture's catalog. The first test creates, loads and
 * initializes a new project. The other two take an already designed project and switch to a fresh
 * circuit. A MainDesignForm is then shown over the context, and its state is read through public
 * members or, for the part control, through private fields fetched by reflection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Galvinia.Client.Main;
using Galvinia.Client.Main.CircuitPanelControls;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.ClientModel;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>Opening a created project as the client does: agent load, heat-trace context, main design form.</summary>
    [Collection("Database")]
    public class OpenProjectTests
    {
        /// <summary>
        /// Set once per test instance by the constructor; every test builds its factory or designed
        /// project from it.
        /// </summary>
        readonly string connectionString;
        public OpenProjectTests(DatabaseFixture fixture)
        {
            // xUnit constructs the class anew for each test, so this run repeats before every
            // test, and any exit code other than 0 fails it here.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceOpenProject"));
            // Only the connection string is kept; the connection opened to read it is disposed at
            // once.
            using (var c = fixture.Open("CompuTraceOpenProject")) connectionString = c.ConnectionString;
        }

        [Fact]
        public void CreatedProjectOpensInTheMainDesignForm()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            // The agent gets a factory and a new application data store over the same connection
            // string, and supplies the DataStore and CurrentUser used below.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            // The original culture is restored in the outer finally, so a failing assertion still
            // leaves the thread as it was.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Plant Alpha", ProjectNumber = "P-100", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                // Create, then load by ID, then wrap in the context and initialize it, all before
                // the form is built on that context.
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();

                using (var form = new MainDesignForm(context))
                {
                    // A fault in the form's Load reaches Application.ThreadException (without a handler Mono disposes the form).
                    Exception loadError = null;
                    // The handler only records the exception, so a Load fault becomes a clear
                    // assertion failure below.
                    System.Threading.ThreadExceptionEventHandler onError = (o, e) => loadError = e.Exception;
                    System.Windows.Forms.Application.ThreadException += onError;
                    // Detached in finally because ThreadException is a static event; a handler
                    // left attached would catch faults from later tests.
                    try { form.Show(); }
                    finally { System.Windows.Forms.Application.ThreadException -= onError; }
                    Assert.Null(loadError);
                    Assert.True(form.Visible);
                    // StartsWith, since the title may carry more text after the project name and
                    // number joined by ": ".
                    Assert.StartsWith("Plant Alpha: P-100", form.Text);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>The circuit panel's power kit control of a designed circuit takes its tags: enabled, its tag row shown in a Tag column.</summary>
        [Fact]
        public void DesignedCircuitsPowerKitShowsItsTagForEntry()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DomainObjectHeatTraceContext context;
            // Only building the designed project runs under en-US; the form below is shown under
            // the thread's original culture.
            try { context = DesignedProjectReportTests.DesignedProject(connectionString); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            // Read before CreateCircuit changes the active circuit, so this is the designed
            // circuit's power tag; Single fails if there is none or more than one.
            var tag = context.Connection.ConnectionComponent.ConnectionComponentTags.Single(t => t.ComponentType.ID == (int)e_ComponentType.PowerConnection);
            var designed = context.Circuit;
            // Makes a new, undesigned circuit active, so the form opens on it, while designed
            // still refers to the earlier one.
            context.CreateCircuit();

            using (var form = new MainDesignForm(context))
            {
                // Opened on a circuit not designed, then the designed one chosen, as in the circuit tree.
                form.Show();
                // The switch happens after Show, so the control has to update from the context's
                // change rather than from its initial load.
                context.ChangeActiveCircuit(designed.CircuitID);
                var power = form.Controls.GetChildrenOfType<ComponentCatalogPartControl>().Single(c => c.ComponentType == e_ComponentType.PowerConnection);
                // m_gvTags is private; if the field is renamed, GetField returns null and GetValue
                // throws, failing the test.
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(ComponentCatalogPartControl).GetField("m_gvTags", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(power);

                Assert.True(power.Enabled);
                // Same checks reference identity: the grid's first row is the very tag object held
                // by the connection component.
                Assert.Same(tag, view.GetRow(0));
                // The order matters: TagNumber first, then Tag, and no other visible columns.
                Assert.Equal(new[] { "TagNumber", "Tag" }, view.VisibleColumns.Select(c => c.FieldName));
            }
        }

        /// <summary>Ticking a designed circuit's power kit Override makes its kit list available, to choose another kit.</summary>
        [Fact]
        public void PowerKitOverrideMakesTheKitListAvailable()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DomainObjectHeatTraceContext context;
            try { context = DesignedProjectReportTests.DesignedProject(connectionString); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            var designed = context.Circuit;
            context.CreateCircuit();

            using (var form = new MainDesignForm(context))
            {
                form.Show();
                context.ChangeActiveCircuit(designed.CircuitID);
                var power = form.Controls.GetChildrenOfType<ComponentCatalogPartControl>().Single(c => c.ComponentType == e_ComponentType.PowerConnection);
                // Reads a private control of the power part control by field name, as the grid
                // view is read in the previous test.
                Control Field(string name) => (Control)typeof(ComponentCatalogPartControl).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(power);
                // Without the override, the kit lookup starts disabled for a designed circuit.
                Assert.False(Field("m_lueCatalogPartKit").Enabled);

                ((DevExpress.XtraEditors.BaseEdit)Field("m_chkOverride")).EditValue = true;

                // The edit reaches the model as well as the UI: the connection component records
                // the override, and the kit list is enabled in turn.
                Assert.True(context.Connection.ConnectionComponent.IsPowerKitOverridden);
                Assert.True(Field("m_lueCatalogPartKit").Enabled);
            }
        }
    }
}
