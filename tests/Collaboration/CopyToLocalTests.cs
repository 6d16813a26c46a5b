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
                UserProvider.Instance.CreateUserFromArguments((UserInformation)null);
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
        public void DisconnectOfAProjectOnlyListedLoadsNone()
        {
            var result = scenario.DisconnectListedOnly("Pump house");

            Assert.Equal("False", result[0]);
            Assert.Contains("Pump house", result.Skip(1));
        }
    }
}
