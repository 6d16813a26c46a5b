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

                UserProvider.Instance.CreateUserFromArguments((UserInformation)null);
                Sync(() => agent.SaveProject(new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem { ProjectID = project.ProjectID }));
                agent.LoadNewProjectDataStore(project.ProjectID, string.Empty);
                agent.CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var summary);
                return agent.ProjectDataStore.Project.Circuits.Select(c => c.CircuitName + " " + c.CircuitOwner.User.DisplayName + " " + c.MaintenanceTemp).OrderBy(n => n)
                    .Concat(new[] { summary.CircuitCollaborationSummaries.Count().ToString() }).ToArray();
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

