using System;
using System.IO;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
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
