/*
 * Runs the external-load form against a catalog the fixture builds, with a local agent for a new
 * user and project. The first test makes loads with New, copies one and deletes one, checks the
 * count label, then saves through the heat-trace context and reloads to count the active loads.
 * The second sets a load's owner to another user, claims it through the tree control's private
 * click handler, and checks that its row reports the new owner name. Both tests fix the thread
 * culture to en-US and restore it in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galvinia.Client.Main.ExternalLoadCircuitControls;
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
    /// <summary>External-load circuits as Ctrl+E runs them: new, copy, delete in the form, then the project saved and loaded again.</summary>
    [Collection("Database")]
    public class ExternalLoadTests
    {
        readonly string connectionString;
        public ExternalLoadTests(DatabaseFixture fixture)
        {
            // The fixture's run with "/all" and the catalog name must exit with 0; the connection
            // string is then read from an opened connection.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceExternalLoad"));
            using (var c = fixture.Open("CompuTraceExternalLoad")) connectionString = c.ConnectionString;
        }

        /// <summary>
        /// Depth-first search by control Name, checking the parent first; returns null when nothing
        /// matches.
        /// </summary>
        static Control Find(Control parent, string name)
            => parent.Name == name ? parent : parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);

        [Fact]
        public void NewCopyDeleteAreCountedAndSavedWithTheProject()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            // A local agent for the new user, over an application data store on the same
            // connection string.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Loads", ProjectNumber = "E-1", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                // The heat-trace context shares the agent's data store; its SaveChanges is what
                // persists the loads.
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();

                var loads = new ExternalLoadContext(agent, project.ProjectID);
                using (var form = new ExternalLoadMainForm(loads))
                {
                    form.Show();
                    var newButton = (IButtonControl)Find(form, "m_btnNewCircuit");
                    // Two clicks make two loads and the copy makes a third; deleting the first
                    // active load leaves 2, which the label must show.
                    newButton.PerformClick();
                    newButton.PerformClick();
                    loads.CreateLoadFromExistingLoad(loads.ExternalLoadCircuit);
                    loads.DeleteExternalLoad(agent.DataStore.Project.ActiveExternalLoads(false).First());
                    // Pumps messages so the label reflects the changes before it is read.
                    Application.DoEvents();
                    Assert.Equal("(2 circuits)", Find(form, "m_lblCircuitCount").Text);
                }

                // Saves after the form is disposed, then reloads the project so the count is read
                // back from the database.
                context.SaveChanges();
                agent.LoadProject(project.ProjectID);
                Assert.Equal(2, agent.DataStore.Project.ActiveExternalLoads(false).Count());
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>The load tree's Claim Ownership on a load another user owns: its row is told its new owner.</summary>
        [Fact]
        public void ClaimedLoadsRowIsToldItsNewOwner()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "claimer", "Claimer", "S-1-5-21-4", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { ClaimInForm(agent); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Creates a project and one load through the New button, gives the load another user as
        /// owner, and claims it through the tree control.
        /// </summary>
        void ClaimInForm(Galvinia.Collaboration.Client.IAgent agent)
        {
            var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Claimed loads", ProjectNumber = "E-2", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var loads = new ExternalLoadContext(agent, project.ProjectID);
            using (var form = new ExternalLoadMainForm(loads))
            {
                form.Show();
                ((IButtonControl)Find(form, "m_btnNewCircuit")).PerformClick();
                var load = loads.ExternalLoadCircuit;
                // An owner other than the agent's user, so the claim must change the owner.
                load.ExternalLoadCircuitOwner.User = new User { DisplayName = "Other", WindowsUserSecurityIdentifier = "S-1-5-21-5" };
                var control = form.Controls.GetChildrenOfType<ExternalLoadCircuitTreeControl>().Single();
                var tree = (DevExpress.XtraTreeList.TreeList)control.GetType().GetField("m_treeCircuitManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                var record = (System.ComponentModel.INotifyPropertyChanged)tree.GetDataRecordByNode(tree.FindNodeByKeyID(load.ExternalLoadCircuitID));
                var told = new System.Collections.Generic.List<string>();
                // Records every property name the row raises.
                record.PropertyChanged += (s, e) => told.Add(e.PropertyName);
                var claim = (DevExpress.XtraBars.BarButtonItem)control.GetType().GetField("m_bbiClaimOwnership", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                // The click handler reads the record from the item's Tag.
                claim.Tag = record;
                control.GetType().GetMethod("m_bbiClaimOwnership_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { claim, new DevExpress.XtraBars.ItemClickEventArgs(claim, claim.Links.First()) });

                Assert.Contains("OwnerName", told);
                // After the claim, OwnerName must be the claiming user's display name.
                Assert.Equal("Claimer", record.GetType().GetProperty("OwnerName").GetValue(record));
            }
        }
    }
}
