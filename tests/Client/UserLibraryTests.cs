/*
 * Exercises the user-defined library forms against a fixture-built catalog: copying a heat sink,
 * importing a pipe type from another project, filtering a fluid import list by units, and refusing
 * a blank fluid name. Each test makes a fresh local agent, forces en-US and restores the earlier
 * culture in finally. Projects are opened in a fixed order: create, load, build the context, then
 * initialize it. Controls are located by name through a recursive walk of the form's control tree,
 * and a private handler is called by reflection. Exported user-defined entries land in a list that
 * later projects of the same agent read, which is how the import tests connect their projects.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The heat-sink library as the segment panel opens it: copying a listed entry saves a user-defined one.</summary>
    [Collection("Database")]
    public class UserLibraryTests
    {
        readonly string connectionString;
        public UserLibraryTests(DatabaseFixture fixture)
        {
            // A nonzero result from the setup run fails the constructor, so no test runs on a
            // partial catalog.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceUserLibrary"));
            using (var c = fixture.Open("CompuTraceUserLibrary")) connectionString = c.ConnectionString;
        }

        /// <summary>
        /// The search is depth-first: it returns the control itself when its Name matches,
        /// otherwise the first match among its children in Controls order, or null when none
        /// matches; a missing control therefore throws NullReferenceException at its first use.
        /// </summary>
        static Control Find(Control parent, string name)
            => parent.Name == name ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);

        /// <summary>A new project, imperial unless another stored unit is named (12: all metric), opened as the main form opens it.</summary>
        static DomainObjectHeatTraceContext OpenNewProject(IAgent agent, string name, int unitID = 1)
        {
            // Single throws unless exactly one stored unit has unitID; the default of 1 gives the
            // imperial project named in the summary.
            var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = name, ProjectNumber = name, Unit = agent.ReferenceDataStore.Units.Single(u => u.UnitID == unitID), DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            // The project stays loaded in the agent when the context is returned.
            context.Initialize();
            return context;
        }

        [Fact]
        public void CopiedHeatSinkIsListedAndSaved()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Library", ProjectNumber = "U-1", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();

                // The count is taken before the form opens, so the copy can be shown to add
                // exactly one entry.
                int before = agent.DataStore.Project.GetAvailableHeatSinks(context.ReferenceDataStore).Count();
                using (var form = new HeatSinksForm(context))
                {
                    form.Show();
                    var grid = (CompuTraceGridControl)Find(form, "m_grid");
                    var view = (CompuTraceGridView)grid.MainView;
                    // GetRowHandle(0) turns the first visible row index into its handle; the row
                    // is both focused and selected so that SelectedItem returns it.
                    int row = view.GetRowHandle(0);
                    view.FocusedRowHandle = row;
                    view.SelectRow(row);
                    var source = (HeatSink)view.SelectedItem;
                    ((IButtonControl)Find(form, "m_btnCopy")).PerformClick();

                    // The copy is the one entry whose name starts with the source's name but is
                    // not equal to it; Single fails if the copy kept the same name or if several
                    // copies were made.
                    var copy = agent.DataStore.Project.GetAvailableHeatSinks(context.ReferenceDataStore).Single(h => h.Name.StartsWith(source.Name) && h.Name != source.Name);
                    Assert.True(copy.UserDefined);
                }
                // The count is read again after the form is disposed, so the copy must have been
                // stored and not only shown in the grid.
                Assert.Equal(before + 1, agent.DataStore.Project.GetAvailableHeatSinks(context.ReferenceDataStore).Count());
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void PipeTypeImportedFromAnotherProjectIsListed()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var first = OpenNewProject(agent, "Source");
                // The first available pipe type is copied into a user-defined entity of the source
                // project.
                var copy = agent.DataStore.Project.GetAvailablePipeTypes(first.ReferenceDataStore).First().CopyUserDefinedEntity(agent.DataStore.Project, agent.CurrentUser, false, false);
                copy.Name = "Imported pipe";
                // After ImportUDE the copy appears in the list that GetNewPipeTypeListDataStore
                // reads, under its name as ReferenceName.
                copy.ImportUDE(agent.DataStoreFactory, null);

                // The target project is opened second on the same agent, so the import below goes
                // into it.
                var second = OpenNewProject(agent, "Target");
                using (var form = new PipeTypesForm(second, second.ReferenceDataStore))
                {
                    form.Show();
                    // Single throws if more than one listed entry carries the name.
                    agent.ImportUDE(agent.GetNewPipeTypeListDataStore(null).PipeTypes.Single(p => p.ReferenceName == "Imported pipe"));
                    // The import list's FormClosed handler, as the Import button joins it.
                    typeof(ObjectListForm).GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    // The grid's DataSource must list the imported entry, flagged as user-defined,
                    // after the handler has run.
                    var grid = (CompuTraceGridControl)Find(form, "m_grid");
                    Assert.Contains(((System.Collections.IList)grid.DataSource).Cast<PipeType>(), p => p.Name == "Imported pipe" && p.UserDefined);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>A metric project's import list: another metric project's fluid is offered, an imperial project's is not (its copy would not be listed here).</summary>
        [Fact]
        public void ImportListOffersOnlyEntriesInTheProjectsUnits()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // One imperial (1) and one metric (12) source project each export one fluid under
                // its own name.
                foreach (var (name, unitID) in new[] { ("WaterB", 1), ("BrineM", 12) })
                {
                    var context = OpenNewProject(agent, "Source " + name, unitID);
                    var fluid = agent.DataStore.Project.GetAvailableProcessFluids(context.ReferenceDataStore).First().CopyUserDefinedEntity(agent.DataStore.Project, agent.CurrentUser, false, false);
                    fluid.Name = name;
                    fluid.ImportUDE(agent.DataStoreFactory, null);
                }

                // The context is not kept; the list below is taken from the agent after this
                // project has been opened.
                OpenNewProject(agent, "Metric target", 12);
                // ReferenceName carries the name each fluid was given before its export.
                var offered = agent.GetNewProcessFluidListDataStore(null).ProcessFluids.Select(f => f.ReferenceName).ToList();
                Assert.Contains("BrineM", offered);
                // The imperial fluid must be missing even though it was exported first.
                Assert.DoesNotContain("WaterB", offered);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void BlankFluidNameIsRefusedOnSave()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = OpenNewProject(agent, "Fluids");
                var fluid = agent.DataStore.Project.GetAvailableProcessFluids(context.ReferenceDataStore).First().CopyUserDefinedEntity(agent.DataStore.Project, agent.CurrentUser, false, false);
                fluid.Name = "Brine";
                // The fluid is exported so that it has a Key by which a detail store can be
                // opened.
                fluid.ImportUDE(agent.DataStoreFactory, null);

                // The form edits this store's ActiveEntity, which is why the name is blanked
                // through the store.
                var store = agent.DataStoreFactory.GetNewProcessFluidDataStore(fluid.Key);
                using (var form = new ProcessFluidDetailForm(fluid.Key, context, store))
                using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
                {
                    // Closes any message the save shows.
                    timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) f.Close(); };
                    // The timer starts before the form is shown, so any form the save opens is
                    // closed by a tick instead of blocking the test; the detail form itself is
                    // never closed.
                    timer.Start();
                    form.Show();
                    ((ProcessFluid)store.ActiveEntity).ProcessFluidName = "";
                    ((IButtonControl)Find(form, "m_btnSave")).PerformClick();
                    // DoEvents processes pending messages, so a close the save may have queued
                    // takes effect before Visible is read.
                    Application.DoEvents();
                    // A form that is still visible means the save was refused.
                    Assert.True(form.Visible);
                }
                // A new store reads the database, where the name must still be "Brine", so nothing
                // blank was written.
                Assert.Equal("Brine", agent.DataStoreFactory.GetNewProcessFluidDataStore(fluid.Key).ActiveEntity.Name);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
