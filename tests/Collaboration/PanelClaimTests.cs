using System;
using System.IO;
using System.Linq;
using Galvinia.Client.Main.Factories;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using ProjectCircuitPanel.Presenter;
using ProjectCircuitPanel.V3.DomainModel;
using Xunit;

namespace Galvinia.Tests.Collaboration
{
    public partial class CollaborationScenario
    {
        /// <summary>The panel form's model as MainDesignForm.CreatePresenter builds it, on the agent's project database.</summary>
        static ProjectModel PanelModel(AAgent agent, Guid projectID)
        {
            var factory = new PanelFactory();
            string connectionString = agent.ProjectDatabase.ConnectionString;
            return new ProjectModel(new PanelAggregate(factory.CreatePanelRepository(connectionString), factory.CreateCircuitRepository(connectionString), projectID), agent.CurrentUser.Username);
        }

        /// <summary>
        /// The first user adds a panel in the panel form (Ctrl+B: its model saves to the sync database) and saves
        /// the project (SyncAgent.SaveProject of the loaded project); a second user of another installation opens
        /// the project, claims the panel in the panel form (PanelPresenter.ClaimOwnership) and saves; the first
        /// reopens and saves the project, claims the panel back and saves. Gives the panels the server got from the
        /// first, the server's panel owners after the claim, the panel's owner the first user's panel form then
        /// lists, the server's panel owners after the claim back and the first user's name.
        /// </summary>
        public string[] PanelClaimedBySecondUser(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var second = new UserInformation(Guid.NewGuid(), "panelist", "Panelist", "S-1-5-21-38", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var first = Agent();
                var project = CreateServerProject(first, name, "PB-1");
                AddCircuit(first.DataStore.Project, first);
                Sync(() => first.SaveProject(first.DataStore.Project));
                var model = PanelModel(first, project.ProjectID);
                model.Save(model.AddPanel(new NewPanel { ProjectID = project.ProjectID, PanelName = "PNL-1", NumberOfBreakers = 4 }));
                Sync(() => first.SaveProject(first.DataStore.Project));
                first.CollaborationClient.GetFullProject(project.ProjectID, out var full);

                var other = OpenInOtherInstallation(second, "CompuTraceSyncPanel", project.ProjectID);
                var otherModel = PanelModel(other, project.ProjectID);
                // The presenter lists the panels through the model (PanelPresenter.Load).
                otherModel.Panels = otherModel.GetProjectPanelsById(project.ProjectID);
                otherModel.ChangeOwnershipToCurrentUser(otherModel.Panels.Single());
                Sync(() => other.SaveProject(other.DataStore.Project));
                first.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);

                // The first user reopens and saves the project, then claims the panel back in the panel form.
                first.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                Sync(() => first.SaveProject(first.DataStore.Project));
                model = PanelModel(first, project.ProjectID);
                model.Panels = model.GetProjectPanelsById(project.ProjectID);
                string reopened = string.Join(",", model.Panels.Select(p => p.PanelName + " " + p.OwnerName));
                model.ChangeOwnershipToCurrentUser(model.Panels.Single());
                Sync(() => first.SaveProject(first.DataStore.Project));
                first.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var claimedBack);
                return new[]
                {
                    string.Join(",", full.ProjectContainer.Project.Panels.Select(p => p.Name)),
                    string.Join(",", summary.PanelCollaborationSummaries.Select(p => p.Name + " " + p.OwnerUserInformation.DisplayName)),
                    reopened,
                    string.Join(",", claimedBack.PanelCollaborationSummaries.Select(p => p.Name + " " + p.OwnerUserInformation.DisplayName)),
                    first.CurrentUser.DisplayName
                };
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }
    }

    /// <summary>Panels against a service of their own.</summary>
    public class CollaborationPanelTests : IClassFixture<CollaborationFixture>
    {
        readonly CollaborationScenario scenario;
        public CollaborationPanelTests(CollaborationFixture fixture) { scenario = fixture.Scenario; }

        [Fact]
        public void PanelSavedInThePanelFormReachesTheServiceAndASecondUserClaimsIt()
        {
            var result = scenario.PanelClaimedBySecondUser("Panel yard");

            Assert.Equal(new[] { "PNL-1", "PNL-1 Panelist", "PNL-1 Panelist", "PNL-1 " + result[4] }, result.Take(4));
        }
    }
}
