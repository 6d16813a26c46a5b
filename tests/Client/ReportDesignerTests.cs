using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Reports.ReportDesigner;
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
    /// <summary>The report generator (Reports menu) keeps its templates in the client database.</summary>
    [Collection("Database")]
    public class ReportDesignerTests
    {
        readonly string connectionString;
        public ReportDesignerTests(DatabaseFixture fixture)
        {
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceReportDesigner"));
            using (var c = fixture.Open("CompuTraceReportDesigner")) connectionString = c.ConnectionString;
        }

        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        static void Click(ReportDesigner designer, string button) => Field<Button>(designer, button).PerformClick();

        [Fact]
        public void ColumnAddedAndNewTemplateSavedAreKeptAndDeletedTemplateIsGone()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-4", null);
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Report Plant", ProjectNumber = "RP-1", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();

                using (var designer = new ReportDesigner(context))
                {
                    designer.Show();
                    // The column picker lists the project level's hidden columns; one added shows in the grid.
                    var picker = (ReportDesignerColumnControl)ReportGridEventManager.m_ReportGridView.CustomizationForm.Controls[0];
                    var hidden = Field<ListBox>(picker, "m_lstAllColumns");
                    hidden.SelectedItem = hidden.Items.Cast<GridColumn>().Single(c => c.FieldName == "ProjectNumber");
                    Field<Button>(picker, "m_sbAddColumn").PerformClick();
                    Assert.True(ReportGridEventManager.m_ReportGridView.Columns["ProjectNumber"].Visible);

                    Click(designer, "m_btnCreateNewTemplate");
                    Click(designer, "m_btnSaveTemplate");
                    var saved = Assert.Single(factory.GetNewReportTemplateDataStore(connectionString).ReportTemplates);
                    Assert.False(string.IsNullOrEmpty(saved.TemplateData));

                    Click(designer, "m_btnDeleteTemplate");
                    Assert.Empty(factory.GetNewReportTemplateDataStore(connectionString).ReportTemplates);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
