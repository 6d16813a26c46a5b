using System;
using System.IO;
using System.Linq;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Xunit;

namespace Galvinia.Tests.Collaboration
{
    public partial class CollaborationScenario
    {
        /// <summary>
        /// A project made and synced by the installation's user, then opened by a second user of another
        /// installation with its sync database, claimed there (the project properties' Claim Ownership:
        /// IProjectContext.ClaimCurrentProject, the agent's ClaimEntity) and saved (SyncAgent.SaveProject);
        /// gives the owner of the second user's reloaded project and the owner the server's summary names.
        /// </summary>
        public string[] ClaimBySecondUser(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var second = new UserInformation(Guid.NewGuid(), "second", "Second", "S-1-5-21-36", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var agent = Agent();
                var project = CreateServerProject(agent, name, "C-1");

                var other = OpenInOtherInstallation(second, "CompuTraceSyncClaim", project.ProjectID);
                other.ClaimEntity(other.ProjectDataStore.Project);
                Sync(() => other.SaveProject(other.ProjectDataStore.Project));

                var response = agent.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                return new[] { other.DataStore.Project.ProjectOwner.User?.DisplayName, response.ResponseCode + " " + summary?.OwnerUserInformation?.DisplayName };
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// The first installation makes a project with two circuits and saves it once; a second installation opens
        /// it, claims Circuit 1, edits it and saves; the first opens the project again (the selector's open:
        /// SyncAgent.SaveProject of the list item); gives the circuits the first then holds as "name owner
        /// temperature" and the count of the server's circuits.
        /// </summary>
        public string[] CreatorReopensAfterSecondUserChangedACircuit(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var second = new UserInformation(Guid.NewGuid(), "bob", "BobB", "S-1-5-21-1001", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                // The new-project wizard saves the project to the sync database only; its first save syncs it.
                var agent = Agent();
                var project = new Galvinia.Common.DomainObjects.DataObjects.Project(agent.ReferenceDataStore, agent.CurrentUser)
                    { ProjectName = name, ProjectNumber = "O-1", Unit = agent.ReferenceDataStore.Units.First(), DateEntered = DateTime.Today };
                Check(agent.SaveNewProject(project));
                agent.LoadProject(project.ProjectID);
                AddCircuit(agent.DataStore.Project, agent);
                AddCircuit(agent.DataStore.Project, agent);
                Sync(() => agent.SaveProject(agent.DataStore.Project));

                var other = OpenInOtherInstallation(second, "CompuTraceSyncReopen", project.ProjectID);
                var circuit = other.ProjectDataStore.Project.Circuits.Single(c => c.CircuitName == "Circuit 1");
                other.ClaimEntity(circuit);
                circuit.MaintenanceTemp = 77;
                Sync(() => other.SaveProject(other.ProjectDataStore.Project));

                UserProvider.Instance.CreateUserFromArguments(null);
                Sync(() => agent.SaveProject(new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem { ProjectID = project.ProjectID }));
                agent.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                agent.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                return agent.ProjectDataStore.Project.Circuits.Select(c => c.CircuitName + " " + c.CircuitOwner.User.DisplayName + " " + c.MaintenanceTemp).OrderBy(n => n)
                    .Concat(new[] { summary.CircuitCollaborationSummaries.Count().ToString() }).ToArray();
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments(null);
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }
    }

    /// <summary>Claims against a service of their own (the scenarios of one service see each other's users and projects).</summary>
    public class CollaborationClaimTests : IClassFixture<CollaborationFixture>
    {
        readonly CollaborationScenario scenario;
        public CollaborationClaimTests(CollaborationFixture fixture) { scenario = fixture.Scenario; }

        [Fact]
        public void ProjectClaimedByASecondUserIsHisOnTheClientAndOnTheService()
        {
            var result = scenario.ClaimBySecondUser("Compressor station");

            Assert.Equal(new[] { "Second", "Success Second" }, result);
        }

        [Fact]
        public void CreatorReopeningAProjectAnotherInstallationChangedKeepsTwoCircuits()
        {
            var result = scenario.CreatorReopensAfterSecondUserChangedACircuit("Osprey Line");

            Assert.Equal(3, result.Length);
            Assert.StartsWith("Circuit 1 BobB 77", result[0]);
            Assert.StartsWith("Circuit 2 ", result[1]);
            Assert.Equal("2", result[2]);
        }
    }
}

