using System;
using System.IO;
using System.Linq;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.DomainObjects.DataStores;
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
                var project = new Project(agent.ReferenceDataStore, agent.CurrentUser)
                    { ProjectName = name, ProjectNumber = "C-1", Unit = agent.ReferenceDataStore.Units.First(), DateEntered = DateTime.Today };
                Check(agent.SaveNewProject(project));
                agent.LoadProject(project.ProjectID);
                Sync(() => agent.CreateProject(agent.DataStore.Project));

                // The second user's client (Program's /user), with a sync database of its own.
                UserProvider.Instance.CreateUserFromArguments(second);
                var version = server.GetCompuTraceVersion();
                var syncDatabase = new ProjectDatabase(Guid.NewGuid(), "CompuTraceSyncClaim", "Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=CompuTraceSyncClaim;User Id=sa;Password=sa;", e_ProjectDatabaseType.SynchronizedProjects);
                var secondConnection = new ServerConnection(Guid.NewGuid(), "Claim", "Claim", connection.WCFServiceAddress, version, version.CollaborationCompatibilityRevision, DateTime.UtcNow, DateTime.UtcNow, syncDatabase);
                var factory = new DataStoreFactory(syncDatabase.ConnectionString);
                var other = (SyncAgent)new AgentFactory(new ClientInstallation(Guid.NewGuid(), second, version, DateTime.UtcNow, syncDatabase), second)
                    .CreateSyncAgent(secondConnection, factory, factory.GetNewApplicationDataStore(null, false));
                Sync(() => other.SaveProject(new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem { ProjectID = project.ProjectID }));
                other.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                other.ClaimEntity(other.ProjectDataStore.Project);
                Sync(() => other.SaveProject(other.ProjectDataStore.Project));

                var response = agent.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                return new[] { other.DataStore.Project.ProjectOwner.User?.DisplayName, response.ResponseCode + " " + summary?.OwnerUserInformation?.DisplayName };
            }
            finally
            {
                UserProvider.Instance.CreateUserFromArguments((UserInformation)null);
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
    }
}
