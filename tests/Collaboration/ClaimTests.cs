using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Galvinia.Client.Main;
using Galvinia.Client.Model;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Tests.Client;
using MindFusion.Spreadsheet;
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

        /// <summary>
        /// The second user opens the first's project with its circuit in the main form, adds a circuit from the
        /// spreadsheet's row menu and saves (DomainObjectHeatTraceContext.SaveChanges: the sync gives the context a new
        /// data store), then clicks the first's circuit's row, claims it from the row menu, enters its voltage there and
        /// saves; gives the server's circuit summaries as "name owner", then the voltage the server holds for each.
        /// </summary>
        public string[] SpreadsheetClaimAndEditAfterASave(string name)
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            var second = new UserInformation(Guid.NewGuid(), "sheeter", "Sheeter", "S-1-5-21-39", Path.GetTempPath(), Path.GetTempPath());
            try
            {
                var first = Agent();
                var project = CreateServerProject(first, name, "SC-1");
                AddCircuit(first.DataStore.Project, first);
                Sync(() => first.SaveProject(first.DataStore.Project));

                var other = OpenInOtherInstallation(second, "CompuTraceSyncSheet", project.ProjectID);
                var context = new DomainObjectHeatTraceContext(other, project.ProjectID, new PhysicsContext(other.DataStore, other.DataStore));
                context.Initialize();
                using (var form = new MainDesignForm(context))
                {
                    form.Show();
                    var sheet = ProjectSpreadsheetTests.Sheet(form);
                    var worksheet = ((WorkbookView)ProjectSpreadsheetTests.Field(sheet, "m_workbookView")).ActiveWorksheet;
                    ProjectSpreadsheetTests.Menu(sheet, 1, 1, "addCircuitContextMenuItem");
                    Sync(context.SaveChanges);

                    int row = new[] { 0, 1 }.Single(r => !((Segment)worksheet.Rows[r].Tag).Circuit.IsOwnedByUser(context.CurrentUser));
                    context.ChangeActiveSegment((Segment)worksheet.Rows[row].Tag);
                    ProjectSpreadsheetTests.Menu(sheet, 1, row, "claimCircuitToolStripMenuItem");
                    var view = ProjectSpreadsheetTests.Field(sheet, "m_workbookView");
                    view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { worksheet.Cells[ProjectSpreadsheetTests.Column(worksheet, "Voltage"), row], "208", false });
                    Sync(context.SaveChanges);
                }
                first.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                first.CollaborationClient.GetFullProject(project.ProjectID, out var full);
                return summary.CircuitCollaborationSummaries.OrderBy(c => c.Name).Select(c => c.Name + " " + c.OwnerUserInformation.DisplayName)
                    .Concat(full.ProjectContainer.Project.Circuits.OrderBy(c => c.CircuitName).Select(c => c.CircuitName + " " + c.Voltage)).ToArray();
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

        [Fact]
        public void CircuitClaimedAndEditedInTheSpreadsheetAfterASaveReachesTheService()
        {
            var result = scenario.SpreadsheetClaimAndEditAfterASave("Sheet yard");

            Assert.Equal("Circuit 1 Sheeter", result[0]);
            Assert.Contains("Circuit 1 208", result);
        }
    }
}
