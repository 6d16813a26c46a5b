/*
 * Builds a designed project in a fixture catalog and checks three outputs made from it: the
 * bill-of-materials workbook, the CSV export and the circuit tag workbook. DesignedProject does
 * the building. For each circuit it splits the single segment with a splice, sets pipe lengths and
 * the BSX cable family, designs the circuit and writes its bill of materials to the database. The
 * tests then sum TotalCable over the segments' design results, so the expected numbers follow the
 * design rather than being fixed. Cultures are set around the work and restored in finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>Reports of circuits designed through the context's design call, as the Design menu does.</summary>
    [Collection("Database")]
    public class DesignedProjectReportTests
    {
        readonly string connectionString;
        public DesignedProjectReportTests(DatabaseFixture fixture)
        {
            // The setup run must report 0 before any test uses the catalog.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceDesignedReports"));
            using (var c = fixture.Open("CompuTraceDesignedReports")) connectionString = c.ConnectionString;
        }

        /// <summary>Project RP-35 with circuits HT-101 and HT-102 of two BSX-traced segments each, designed and their bills of materials saved.</summary>
        internal static DomainObjectHeatTraceContext DesignedProject(string connectionString)
        {
            // The factory and agent below are created per call, so every test gets its own user.
            var factory = new DataStoreFactory(connectionString);
            // Each test a user of its own: a second agent of one user doesn't create projects (foreign key).
            var userInformation = new UserInformation(Guid.NewGuid(), "designerR", "Designer", "S-1-5-21-" + Guid.NewGuid().GetHashCode(), null);
            // The SID ends in a new Guid's hash, so repeated calls produce different users.
            var agent = new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Report Plant", ProjectNumber = "RP-35", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            agent.CreateProject(project);
            agent.LoadProject(project.ProjectID);
            var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();
            // Two circuits with base lengths 30 and 60.
            foreach (var (name, length) in new[] { ("HT-101", 30), ("HT-102", 60) })
            {
                var circuit = context.CreateCircuit();
                circuit.CircuitName = name;
                // A new circuit must have exactly one connection; Single throws otherwise.
                var connection = circuit.Connections.Single();
                // Inserting a splice at the last segment splits it, which gives each circuit its
                // two segments.
                connection.TransformSingleSegment(CircuitSelection.CreateFromSelectedNodesAndSegments(new Node[0], new[] { connection.Segments.Last() }), OperationType.InsertSplice, context.ReferenceDataStore);
                int pipeLength = length;
                // Each segment gets 5 less than the previous value, so 30 gives 25 then 20, and 60
                // gives 55 then 50.
                foreach (var segment in connection.Segments) segment.PipeLength = pipeLength -= 5;
                // Single fails if the reference data lists no BSX family, or lists it twice.
                connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
                connection.IsCableFamilyUserSelected = true;
                circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                circuit.Project.AluminumTape = EnumAccessors.GetEntity(e_AluminumTape.AluminumTape, context.ReferenceDataStore);
                // Validation must pass before the design runs; otherwise the helper stops at this
                // assertion.
                Assert.True(context.ValidateCircuit(circuit));
                context.Physics.DesignCircuit(circuit);
                // The circuit must report both success and a complete design before its bill of
                // materials is written.
                Assert.True(circuit.HasSuccessfulDesign && circuit.VerifyHasCompleteDesign());
                new BOM(context.ReferenceDataStore, context.ProjectDataStore, context.CurrentUser).GenerateBillOfMaterialsToDatabase(circuit);
            }
            return context;
        }

        /// <summary>The bill of materials report and the Axapta CSV export list the designed cable with its total length.</summary>
        [Fact]
        public void BomReportAndAxaptaExportListTheDesignedCable()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = DesignedProject(connectionString);
                var project = context.ProjectDataStore.Project;
                // The total is summed over every segment of both circuits, and the expected cells
                // are derived from it.
                double cable = project.Circuits.SelectMany(c => c.Segments).Sum(s => s.DesignSegment.TotalCable);
                // One random base name serves both files, distinguished by extension.
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                // Render returns the path it wrote, and that path is the one read back.
                string written = new BOMReport(context.ReferenceDataStore, context.ProjectDataStore, project, context.CurrentUser).Render(file + ".xlsx");
                Assert.True(new AxaptaFileExport(file + ".csv", project.ProjectNumber, context, context.ProjectDataStore).ExportFileCSV());

                using (var package = new ExcelPackage(new FileInfo(written)))
                {
                    var texts = package.Workbook.Worksheets.Single().Cells.Select(c => c.Text).ToList();
                    Assert.Contains("5BSX2", texts);
                    // Under en-US two decimals give, for example, 123.456 → "123.46".
                    Assert.Contains(cable.ToString("0.00"), texts);
                }
                // The CSV line joins project number, code and the total rounded to one decimal;
                // under en-US, 123.46 becomes "123.5".
                Assert.Contains("RP-35,P00406," + Math.Round(cable, 1), File.ReadAllLines(file + ".csv"));
                File.Delete(written);
                File.Delete(file + ".csv");
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>Under a comma-decimal culture (de-DE) the Axapta CSV export writes the cable quantity with a point, in its own column.</summary>
        [Fact]
        public void AxaptaExportWritesTheQuantityWithAPointUnderAGermanCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The design runs under en-US; the German culture is set only afterwards, so it
            // governs the export alone.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var context = DesignedProject(connectionString);
                double cable = context.ProjectDataStore.Project.Circuits.SelectMany(c => c.Segments).Sum(s => s.DesignSegment.TotalCable);
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                Assert.True(new AxaptaFileExport(file, "RP-35", context, context.ProjectDataStore).ExportFileCSV());

                // The expected text uses InvariantCulture because a plain concatenation under
                // de-DE would give "123,5", and that comma would also split the CSV column.
                Assert.Contains("RP-35,P00406," + Math.Round(cable, 1).ToString(CultureInfo.InvariantCulture), File.ReadAllLines(file));
                File.Delete(file);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>The circuit tag report lists the power, splice and end kits the design chose, each with its tags.</summary>
        [Fact]
        public void TagReportListsTheDesignedKitsAndTheirTags()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DomainObjectHeatTraceContext context;
            // The culture is changed only while the project is built; the tag report runs under
            // the thread's original culture.
            try { context = DesignedProject(connectionString); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            var project = context.ProjectDataStore.Project;
            var component = project.Circuits.First().Connections.Single().ConnectionComponent;
            // Exactly one tag on the first circuit's component may be of the power connection
            // type; its tag is set to PB-101.
            component.ConnectionComponentTags.Single(t => t.ComponentType.ID == (int)e_ComponentType.PowerConnection).Tag = "PB-101";

            string written = new CircuitTagReport(project).Render(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx"));

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var texts = package.Workbook.Worksheets.Single().Cells.Select(c => c.Text).ToList();
                // The kit name and its tag share one cell, joined by a newline.
                Assert.Contains("JB-K-1\nPB-101", texts);
                // The other kits are checked by prefix only, because their tags were never set.
                Assert.Contains(texts, t => t.StartsWith("JB-K-2"));
                Assert.Contains(texts, t => t.StartsWith("CL-End"));
            }
            File.Delete(written);
        }
    }
}
