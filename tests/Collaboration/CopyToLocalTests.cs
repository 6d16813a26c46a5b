using System;
using System.IO;
using System.Linq;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using ProjectCircuitPanel.Presenter;
using Xunit;

namespace Galvinia.Tests.Collaboration
{
    public partial class CollaborationScenario
    {
        /// <summary>
        /// A server project with two panels from the panel form, copied to local as the selector's "Copy Server
        /// Project To Local" does (SelectProjectForm.CopyServerProjectToLocal); gives the local copy's panels as
        /// the panel form lists them, "name transformer size breakers", after the number of panels the copy holds.
        /// </summary>
        public string[] CopyProjectWithPanelsToLocal(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var agent = Agent();
                var project = CreateServerProject(agent, name, "CL-1");
                var model = PanelModel(agent, project.ProjectID);
                model.Save(model.AddPanel(new NewPanel { ProjectID = project.ProjectID, PanelName = "PNL-A", NumberOfBreakers = 2, TransformerSize = 15000 }));
                model.Save(model.AddPanel(new NewPanel { ProjectID = project.ProjectID, PanelName = "PNL-B", NumberOfBreakers = 2 }));
                Sync(() => agent.SaveProject(agent.DataStore.Project));

                string catalog = "CompuTraceLocal" + Guid.NewGuid().ToString("N");
                CreateDatabase(sqlPort, catalog);
                var localFactory = new DataStoreFactory("Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=" + catalog + ";User Id=sa;Password=sa;");
                var installation = Installation(server.GetCompuTraceVersion().CollaborationCompatibilityRevision);
                var local = (LocalAgent)new AgentFactory(installation, installation.UserInformation).CreateLocalAgent(localFactory, localFactory.GetNewApplicationDataStore());
                Sync(() => agent.SaveProject(new ProjectListItem { ProjectID = project.ProjectID }));
                agent.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                var copy = CloneProvider.CloneProject(agent.ProjectDataStore.Project, agent.CurrentUser, agent.ReferenceDataStore);
                local.ProjectDataStore.Save(copy, local.CurrentUser);

                var panels = PanelModel(local, copy.ProjectID).GetProjectPanelsById(copy.ProjectID);
                return new[] { copy.Panels.Count.ToString() }.Concat(panels.OrderBy(p => p.PanelName)
                    .Select(p => p.PanelName + " " + p.TransformerSize + " " + string.Join("/", p.Breakers.OrderBy(b => b.SpaceNumber).Select(b => b.BreakerName)))).ToArray();
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>
        /// A second installation lists a project the first made on the server and, without opening it, runs the
        /// selector's "Disconnect Server Project" (SelectProjectForm: the project loaded from the sync database,
        /// the action ended when there is none); gives whether a project was loaded and the server's listed names.
        /// </summary>
        public string[] DisconnectListedOnly(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var other = new UserInformation(Guid.NewGuid(), "lister", "Lister", "S-1-5-21-48", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var project = CreateServerProject(Agent(), name, "DL-1");
                var agent = OtherInstallation(other, "CompuTraceSyncListed");
                Check(agent.GetProjectCollaborationSummaries(false, out var summaries));
                agent.LoadNewProjectDataStore(summaries.Single(s => s.ID == project.ProjectID).ID, string.Empty);
                return new[] { (agent.ProjectDataStore.Project != null).ToString() }.Concat(summaries.Select(s => s.Name)).ToArray();
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// A second installation lists a project the first made on the server and downloads it (the server projects
        /// dialog's connect: SyncAgent.DownloadProjects of the ticked summaries); gives the names its sync database then lists.
        /// </summary>
        public string[] DownloadListedProject(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var other = new UserInformation(Guid.NewGuid(), "loader", "Loader", "S-1-5-21-49", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var project = CreateServerProject(Agent(), name, "DP-1");
                var agent = OtherInstallation(other, "CompuTraceSyncDownload");
                Check(agent.GetProjectCollaborationSummaries(false, out var summaries));
                Sync(() => agent.DownloadProjects(summaries.Where(s => s.ID == project.ProjectID).ToList()));
                return agent.ProjectListItems.Select(p => p.ProjectName).ToArray();
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }
    }

    /// <summary>The selector's copy to local and disconnect of server projects, against a service of their own.</summary>
    public class CollaborationCopyToLocalTests : IClassFixture<CollaborationFixture>
    {
        readonly CollaborationScenario scenario;
        public CollaborationCopyToLocalTests(CollaborationFixture fixture) { scenario = fixture.Scenario; }

        [Fact]
        public void ServerProjectCopiesToLocalWithItsPanelsAndBreakers()
        {
            Assert.Equal(new[] { "2", "PNL-A 15000 Breaker 1/Breaker 2", "PNL-B  Breaker 1/Breaker 2" }, scenario.CopyProjectWithPanelsToLocal("Substation"));
        }

        [Fact]
        public void DownloadOfAListedServerProjectStoresItInTheSyncDatabase()
        {
            Assert.Contains("Cooling tower", scenario.DownloadListedProject("Cooling tower"));
        }

        [Fact]
        public void DisconnectOfAProjectOnlyListedLoadsNone()
        {
            var result = scenario.DisconnectListedOnly("Pump house");

            Assert.Equal("False", result[0]);
            Assert.Contains("Pump house", result.Skip(1));
        }
    }
}
