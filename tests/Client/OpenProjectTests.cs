using System;
using System.Globalization;
using System.Threading;
using Galvinia.Client.Main;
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
    /// <summary>Opening a created project as the client does: agent load, heat-trace context, main design form.</summary>
    [Collection("Database")]
    public class OpenProjectTests
    {
        readonly string connectionString;
        public OpenProjectTests(DatabaseFixture fixture)
        {
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceOpenProject"));
            using (var c = fixture.Open("CompuTraceOpenProject")) connectionString = c.ConnectionString;
        }

        [Fact]
        public void CreatedProjectOpensInTheMainDesignForm()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-3", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Plant Alpha", ProjectNumber = "P-100", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();

                using (var form = new MainDesignForm(context))
                {
                    // A fault in the form's Load reaches Application.ThreadException (without a handler Mono disposes the form).
                    Exception loadError = null;
                    System.Threading.ThreadExceptionEventHandler onError = (o, e) => loadError = e.Exception;
                    System.Windows.Forms.Application.ThreadException += onError;
                    try { form.Show(); }
                    finally { System.Windows.Forms.Application.ThreadException -= onError; }
                    Assert.Null(loadError);
                    Assert.True(form.Visible);
                    Assert.StartsWith("Plant Alpha: P-100", form.Text);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
