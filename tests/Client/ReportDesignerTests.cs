/*
 * Drives the report designer form end to end against a database catalog that the fixture builds.
 * The test creates a user, an agent and a project, opens the designer, and changes the grid's
 * columns through the column picker's private controls. It then saves, validates, resets, reloads,
 * exports and deletes a template in that order, and each step relies on the state the previous one
 * left. Private fields and handlers are reached by reflection, so the same buttons and bar-item
 * handlers a user would press are the ones that run. The export needs client metadata naming a
 * save folder and an xdg-open on PATH, so both are written into a temporary folder and the
 * process-wide settings are put back afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Reports.ReportDesigner;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The report generator (Reports menu) keeps its templates in the client database.</summary>
    [Collection("Database")]
    public class ReportDesignerTests
    {
        /// <summary>
        /// Every store and agent the test opens gets its own connection from this string.
        /// </summary>
        readonly string connectionString;
        public ReportDesignerTests(DatabaseFixture fixture)
        {
            // The setup run must report 0; otherwise the constructor's assertion fails and no test
            // in the class reaches the catalog.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceReportDesigner"));
            // Only the connection string is kept; the connection itself is disposed at once.
            using (var c = fixture.Open("CompuTraceReportDesigner")) connectionString = c.ConnectionString;
        }

        /// <summary>
        /// GetField returns null for a name the class does not declare, so a renamed private field
        /// surfaces here as a NullReferenceException from GetValue rather than as a failed
        /// assertion.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// PerformClick raises the button's Click event, so the designer's own handlers do the
        /// work.
        /// </summary>
        static void Click(ReportDesigner designer, string button) => Field<Button>(designer, button).PerformClick();

        /// <summary>
        /// The handler is invoked with a null sender and null event arguments, so this works only
        /// for handlers that read neither.
        /// </summary>
        static void ClickBarItem(ReportDesigner designer, string handler) => typeof(ReportDesigner).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(designer, new object[] { null, null });

        /// <summary>
        /// A column added and moved to the front is kept in a new template, which brings it back after the grid is
        /// reset; the export (opened through xdg-open, here one that notes the file) has it first; a deleted template is gone.
        /// </summary>
        [Fact]
        public void ColumnAddedAndMovedIsKeptInATemplateAndLeadsTheExportAndDeletedTemplateIsGone()
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), "designer", "Designer", "S-1-5-21-4", null);
            // Each run gets a fresh user Guid, so the agent starts with no templates of its own.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var culture = Thread.CurrentThread.CurrentCulture;
            // The culture is saved first so the finally block can restore it; en-US fixes how
            // numbers and captions are formatted in the export.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // The project number RP-1 is the value the exported sheet must show under the
                // Project Number header.
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Report Plant", ProjectNumber = "RP-1", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                // The context is initialized before any form is given it.
                context.Initialize();

                using (var designer = new ReportDesigner(context))
                {
                    designer.Show();
                    // The column picker lists the project level's hidden columns; one added shows in the grid.
                    var picker = (ReportDesignerColumnControl)ReportGridEventManager.m_ReportGridView.CustomizationForm.Controls[0];
                    // The grid view comes from a static field of ReportGridEventManager rather
                    // than from the designer, so every check below reads whatever view that field
                    // holds once this designer is shown.
                    var hidden = Field<ListBox>(picker, "m_lstAllColumns");
                    // Single throws unless ProjectNumber is listed exactly once among the hidden
                    // columns, so this also confirms it starts hidden.
                    hidden.SelectedItem = hidden.Items.Cast<GridColumn>().Single(c => c.FieldName == "ProjectNumber");
                    Field<Button>(picker, "m_sbAddColumn").PerformClick();
                    Assert.True(ReportGridEventManager.m_ReportGridView.Columns["ProjectNumber"].Visible);
                    var selected = Field<ListBox>(picker, "m_lstSelectedColumns");
                    selected.SelectedItem = selected.Items.Cast<GridColumn>().Single(c => c.FieldName == "ProjectNumber");
                    // One step up must be enough: after the reload further down, the column's
                    // visible index has to be 0.
                    Field<Button>(picker, "m_spMoveUp").PerformClick();

                    Click(designer, "m_btnCreateNewTemplate");
                    Click(designer, "m_btnSaveTemplate");
                    // A new store is opened so the check reads the database rather than the
                    // designer's in-memory list; exactly one template must exist.
                    var saved = Assert.Single(factory.GetNewReportTemplateDataStore(connectionString).ReportTemplates);
                    Assert.False(string.IsNullOrEmpty(saved.TemplateData));
                    // A second template may not take the first one's name.
                    var twin = new ValidateRowEventArgs(0, new ReportTemplate { TemplateID = saved.TemplateID + 1, TemplateName = saved.TemplateName });
                    typeof(ReportDesigner).GetMethod("m_gvReportTemplates_ValidateRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(designer, new object[] { Field<GridView>(designer, "m_gvReportTemplates"), twin });
                    Assert.False(twin.Valid);
                    // StartsWith allows further text after the sentence in ErrorText.
                    Assert.StartsWith("Report Template name '" + saved.TemplateName + "' is already in use.", twin.ErrorText);
                    // Reset hides ProjectNumber again, so only the template load can bring it
                    // back.
                    ClickBarItem(designer, "barReset_ItemClick");
                    Assert.False(ReportGridEventManager.m_ReportGridView.Columns["ProjectNumber"].Visible);
                    Click(designer, "m_btnLoadTemplate");
                    Assert.Equal(0, ReportGridEventManager.m_ReportGridView.Columns["ProjectNumber"].VisibleIndex);

                    // A random temporary folder serves both as the report save location and as the
                    // home of the xdg-open script; "opened" is the file the script writes.
                    string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, opened = Path.Combine(bin, "opened");
                    // The installation's metadata names the report save directory the export writes into.
                    string user = Guid.NewGuid().ToString(), local = Guid.NewGuid().ToString(), version = Guid.NewGuid().ToString();
                    // The three Guids generated above tie the user, version and database elements
                    // to the installation element; ReportFileDefaultSaveLocation points the export
                    // at the temporary folder.
                    File.WriteAllText(Path.Combine(bin, "clientMetadata.xml"), $@"<Root><ProjectDatabase><Guid>{local}</Guid><DataBaseName>CompuTraceReportDesigner</DataBaseName><ConnectionString>Data Source=unused</ConnectionString><DatabaseType>0</DatabaseType></ProjectDatabase>
<UserInformation><Guid>{user}</Guid><UserName>designer</UserName><DisplayName>Designer</DisplayName><WindowsUserSecurityIdentifier>S-1-5-21-4</WindowsUserSecurityIdentifier><ReportFileDefaultSaveLocation>{bin}</ReportFileDefaultSaveLocation></UserInformation>
<CompuTraceVersion><Guid>{version}</Guid><VersionName>CompuTrace 6.1</VersionName><VersionNumbers>6.1.21.14</VersionNumbers><ReleaseDate>2021-07-01T00:00:00</ReleaseDate><CollaborationCompatibilityRevision>14</CollaborationCompatibilityRevision><CollaborationCompatibilityRevisionDate>2018-02-20T00:00:00</CollaborationCompatibilityRevisionDate></CompuTraceVersion>
<ClientInstallation><Guid>{Guid.NewGuid()}</Guid><UserInformation>{user}</UserInformation><CompuTraceVersion>{version}</CompuTraceVersion><InstallDate>2026-12-13T19:25:23Z</InstallDate><PrivateProjectsDatabase>{local}</PrivateProjectsDatabase></ClientInstallation></Root>");
                    // The location is process-wide state, so it is set back to null in the finally
                    // block even if the export throws.
                    MetadataLocationProvider.Instance.ClientLocation = Path.Combine(bin, "clientMetadata.xml");
                    MetadataItemsFactory.SetClientMetadataEditor(null);
                    // The script writes its first argument, the path it was asked to open, into
                    // "opened"; the single quotes keep the path as one shell word.
                    File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                    // WaitForExit ensures the script is executable before the export can call it.
                    Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
                    string path = Environment.GetEnvironmentVariable("PATH");
                    // Prepending the folder, with ':' as the Unix PATH separator, makes its
                    // xdg-open be found before any system one.
                    Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                    try { ClickBarItem(designer, "barExport_ItemClick"); }
                    finally
                    {
                        // PATH is restored before the metadata settings, whether or not the export
                        // succeeded.
                        Environment.SetEnvironmentVariable("PATH", path);
                        MetadataItemsFactory.SetClientMetadataEditor(null);
                        MetadataLocationProvider.Instance.ClientLocation = null;
                    }
                    // The script runs in its own process, so the test polls up to 50 × 100 ms,
                    // about 5 s; if the file never appears, ReadAllText throws
                    // FileNotFoundException.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) Thread.Sleep(100);
                    // Trim drops the newline that echo appends.
                    string written = File.ReadAllText(opened).Trim();
                    Assert.EndsWith("User_Defined_Report.xlsx", written);
                    using (var package = new ExcelPackage(new FileInfo(written)))
                    {
                        var cells = package.Workbook.Worksheets.First().Cells;
                        // Matching the caption's end lets the header carry a prefix; Single
                        // requires exactly one such cell.
                        var header = cells.Single(c => c.Text.EndsWith("Project Number"));
                        Assert.Equal("RP-1", cells[header.Start.Row + 1, header.Start.Column].Text);
                        // The Project Name header sits one column to the right, which shows that
                        // Project Number leads the row.
                        Assert.EndsWith("Project Name", cells[header.Start.Row, header.Start.Column + 1].Text);
                    }
                    // Only the exported workbook is deleted; the temporary folder and its script
                    // remain.
                    File.Delete(written);

                    Click(designer, "m_btnDeleteTemplate");
                    // A fresh store again reads the database, so the delete must have reached it.
                    Assert.Empty(factory.GetNewReportTemplateDataStore(connectionString).ReportTemplates);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
