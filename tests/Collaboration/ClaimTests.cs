using System;
using System.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Xunit;

namespace Galvinia.Tests.Collaboration
{
    public partial class CollaborationScenario
    {
        /// <summary>
        /// A project made and synced by the installation's user, then opened by a second user of another
        /// installation on the same sync database, claimed there (the project properties' Claim Ownership:
        /// IProjectContext.ClaimCurrentProject, the agent's ClaimEntity) and saved (SyncAgent.SaveProject);
        /// gives the owner of the second user's reloaded project and the owner the server's summary names.
        /// </summary>
        public string[] ClaimBySecondUser(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var agent = Agent();
                var project = new Project(agent.ReferenceDataStore, agent.CurrentUser)
                    { ProjectName = name, ProjectNumber = "C-1", Unit = agent.ReferenceDataStore.Units.First(), DateEntered = DateTime.Today };
                Check(agent.SaveNewProject(project));
                agent.LoadProject(project.ProjectID);
                Sync(() => agent.CreateProject(agent.DataStore.Project));

                var version = server.GetCompuTraceVersion();
                var second = new UserInformation(Guid.NewGuid(), "second", "Second", "S-1-5-21-36-36-36-1001", null);
                var other = Agent(new ClientInstallation(Guid.NewGuid(), second, version, DateTime.UtcNow, connection.LocalProjectDatabase));
                other.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                other.ClaimEntity(other.ProjectDataStore.Project);
                Sync(() => other.SaveProject(other.ProjectDataStore.Project));

                var response = other.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                return new[] { other.DataStore.Project.ProjectOwner.User?.DisplayName, response.ResponseCode + " " + summary?.OwnerUserInformation?.DisplayName };
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }
    }

    public partial class CollaborationServiceTests
    {
        [Fact]
        public void ProjectClaimedByASecondUserIsHisOnTheClientAndOnTheService()
        {
            var result = scenario.ClaimBySecondUser("Compressor station");

            Assert.Equal(new[] { "Second", "Success Second" }, result);
        }
    }
}
