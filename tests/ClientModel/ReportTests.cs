/*
 * Tests of the client's reports against a fake data store. DesignedProject builds a project whose
 * two circuits carry ready-made design results, so no physics or database is involved. Each test
 * renders one report to a fresh temporary file and reads it back with EPPlus: Texts collects every
 * cell's displayed text and deletes the file, and some tests open the workbook themselves to check
 * where a value sits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galvinia.Client.Model.Reports;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Tests.BizLib;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>
    /// Tests in one xUnit collection share its fixture and do not run in parallel with each other.
    /// </summary>
    [Collection(BizLibFixture.Collection)]
    public class ReportTests
    {
        /// <summary>
        /// Project "Test" (P-7) with circuits HT-101 and HT-102, each designed: one heater set over its
        /// segment S1, the segment's heat loss and cable, and a bill of materials line of its own part.
        /// </summary>
        static Project DesignedProject(FakeDataStore store)
        {
            // The project comes from the shared fixture helper; the report tests expect it to be
            // named "Test", as the single-segment report test checks in C3.
            var project = BizLibFixture.NewProject(store);
            project.ProjectNumber = "P-7";
            project.ElectricalStandardsAgency.ElectricalStandardsClassificationType = new ElectricalStandardsClassificationType();
            // Each tuple is one circuit: HT-101 uses part HT-10, 27.5 m of cable, work package
            // WP-1 and maintains 65; HT-102 uses HT-20, 31.0 m, WP-2 and 80. The later tests tell
            // the two circuits apart by these values.
            foreach (var (name, part, length, workPackage, maintain) in new[] { ("HT-101", "HT-10", 27.5, "WP-1", 65), ("HT-102", "HT-20", 31.0, "WP-2", 80) })
            {
                var circuit = BizLibFixture.NewCircuit(store, project, null);
                circuit.CircuitName = name;
                circuit.MaintenanceTemp = maintain;
                // A successful design status with an empty error marks the circuit as designed
                // without running the physics provider.
                circuit.DesignCircuit = new DesignCircuit { DesignStatus = new DesignStatus { DesignStatusID = (int)e_CircuitDesignStatus.DesignSuccessful }, DesignError = new DesignError() };
                var connection = circuit.Connections.Single();
                var segment = connection.Segments.Single();
                segment.WorkPackage = workPackage;
                // The coordinate's tag starts with the circuit name, e.g. "HT-101-PC", so it also
                // passes the StartsWith checks of the project reports.
                circuit.CircuitEquipmentCoordinates.Add(new CircuitEquipmentCoordinate { Circuit = circuit, CircuitEquipmentCoordinatesType = new CircuitEquipmentCoordinatesType { EquipmentCoordinatesTypeName = "Power connection" }, East = "120.5", North = "48.0", UserTag = name + "-PC" });
                segment.PipeTouchingInsulationDimension = new InsulationDimension { NominalInsulationSize = 60.3, Thickness = 50 };
                segment.DesignSegment = new DesignSegment { Segment = segment, DesignError = new DesignError(), HeatLoss = 12.5, TotalCable = length };
                // The part number is "1000" plus the part's text after "HT-": HT-10 gives 100010
                // and HT-20 gives 100020. The cable quantity equals the segment's TotalCable.
                segment.DesignSegment.AddBillOfMaterialsEntry(new CatalogPart { CatalogNumber = part, PartNumber = "1000" + part.Substring(3), Description = "Heating cable" }, length, "m");
                connection.DesignConnection = new DesignConnection { Connection = connection };
                // The heater set's length matches the circuit's cable length, so set, segment and
                // bill of materials agree.
                var set = new DesignHeaterSet { DesignHeaterSetID = Guid.NewGuid(), DesignConnection = connection.DesignConnection, HeaterSetName = "A", Length = length, OperatingWatts = 550, OperatingCurrent = 2.3, MaximumCurrent = 4.1 };
                new DesignSegmentHeaterSet { DesignSegmentHeaterSetID = Guid.NewGuid(), DesignHeaterSet = set, DesignSegment = segment.DesignSegment };
            // The set is added to the connection's design so reports that walk connections find
            // it.
            connection.DesignConnection.DesignHeaterSets.Add(set);
            }
            return project;
        }

        /// <summary>
        /// Reads the written workbook's cells from every worksheet, then deletes the file. Text is
        /// EPPlus's formatted display text, so numbers are compared as shown, e.g. "80.0".
        /// </summary>
        static List<string> Texts(string written)
        {
            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var texts = package.Workbook.Worksheets.SelectMany(ws => ws.Cells.Select(c => c.Text)).ToList();
                File.Delete(written);
                return texts;
            }
        }

        /// <summary>
        /// GetRandomFileName already returns a name with a random extension, so the result looks
        /// like "k3d9f2ab.q1x.xlsx". Only the last extension counts.
        /// </summary>
        static string NewFile(string extension = ".xlsx") => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);

        /// <summary>The Reports menu's work package, module and area submenus: only the circuits in the chosen one count.</summary>
        [Fact]
        public void BomReportFilteredByWorkPackageListsOnlyItsParts()
        {
            var store = BizLibFixture.NewStore();
            var project = DesignedProject(store);
            // The two circuits' segments are the project's only work packages, returned in the
            // order WP-1, WP-2.
            Assert.Equal(new[] { "WP-1", "WP-2" }, ReportFilterHelper.GetWorkPackages(project));

            // Filtering on WP-2 keeps only HT-102, so its part HT-20 appears and HT-101's part
            // HT-10 must not.
            var texts = Texts(new BOMReport(store, store, project, null, ReportFilterType.WorkPackage, "WP-2").Render(NewFile()));

            Assert.Contains("HT-20", texts);
            Assert.DoesNotContain("HT-10", texts);
        }

        /// <summary>
        /// Each row pairs a label with a factory for one project-wide report. The label is used
        /// only as the assertion message, so a failure names the report.
        /// </summary>
        public static IEnumerable<object[]> ProjectReports => new[]
        {
            new object[] { "circuit tag", (Func<Project, CompuTraceReport>)(p => new CircuitTagReport(p)) },
            new object[] { "equipment coordinates", (Func<Project, CompuTraceReport>)(p => new EquipmentCoordinatesReport(p)) },
            new object[] { "segment heat-trace line list", (Func<Project, CompuTraceReport>)(p => new TemplateLineListReport(p)) },
            new object[] { "circuit heat-trace line list", (Func<Project, CompuTraceReport>)(p => new CircuitHeatTraceLineListReport(p)) },
            new object[] { "report generator", (Func<Project, CompuTraceReport>)(p => new CustomGridReport(p, new List<CustomGridReport.CustomReportColumn>
            {
                new CustomGridReport.CustomReportColumn { Name = Circuit.PropertyMembers.CircuitName.ToString(), ObjectType = typeof(Circuit) },
                new CustomGridReport.CustomReportColumn { Name = Segment.PropertyMembers.SegmentName.ToString(), ObjectType = typeof(Segment) },
            })) },
        };

        /// <summary>The project-wide reports of the Reports menu list each designed circuit of the project, under captions
        /// the string table holds.</summary>
        [Theory]
        [MemberData(nameof(ProjectReports))]
        public void ProjectReportListsEachDesignedCircuit(string report, Func<Project, CompuTraceReport> create)
        {
            var store = BizLibFixture.NewStore();
            var project = DesignedProject(store);

            var texts = Texts(create(project).Render(NewFile()));

            // StartsWith rather than equality because some reports put more text after the circuit
            // name in the same cell.
            Assert.True(texts.Any(t => t.StartsWith("HT-101")) && texts.Any(t => t.StartsWith("HT-102")), report);
            // A cell starting with "failed: " would mean the report wrote an error text in place
            // of a value.
            Assert.DoesNotContain(texts, t => t.StartsWith("failed: "));
        }

        /// <summary>The report generator with a breaker number column on a project holding a circuit not designed yet: the
        /// report is written, the new circuit's row among them.</summary>
        [Fact]
        public void ReportGeneratorWithABreakerNumberColumnListsAnUndesignedCircuit()
        {
            var store = BizLibFixture.NewStore();
            var project = DesignedProject(store);
            // This third circuit has no DesignCircuit set, so the breaker number column has no
            // design result to read for it.
            BizLibFixture.NewCircuit(store, project, null).CircuitName = "HT-103";

            var texts = Texts(new CustomGridReport(project, new List<CustomGridReport.CustomReportColumn>
            {
                new CustomGridReport.CustomReportColumn { Name = Circuit.PropertyMembers.CircuitName.ToString(), ObjectType = typeof(Circuit) },
                new CustomGridReport.CustomReportColumn { Name = StandardDerivedProperties.ForCircuits.CircuitBreakerNumber, ObjectType = typeof(Circuit) },
            }).Render(NewFile()));

            Assert.Contains("HT-103", texts);
        }

        /// <summary>The circuit line list of a project with an external load (Ctrl+E, New Circuit): the load's row follows the circuits'.</summary>
        [Fact]
        public void CircuitLineListListsTheExternalLoadAfterTheCircuits()
        {
            var store = BizLibFixture.NewStore();
            var project = DesignedProject(store);
            // The external load is created through the clone provider, as the New Circuit command
            // does for loads.
            CloneProvider.CreateNewLoadForProject(project, null).Name = "EL-7";

            var texts = Texts(new CircuitHeatTraceLineListReport(project).Render(NewFile()));

            // The last circuit's row must be read before the cell holding exactly "EL-7".
            Assert.True(texts.FindIndex(t => t.StartsWith("HT-102")) < texts.IndexOf("EL-7"));
        }

        /// <summary>The circuit line list puts each value under its header: the load's breaker size under the circuits'
        /// breaker size, and no row holds a value right of Remarks / Warnings (the circuits' design result was repeated
        /// across the remarks cells).</summary>
        [Fact]
        public void CircuitLineListPutsEachValueUnderItsHeader()
        {
            var store = BizLibFixture.NewStore();
            var project = DesignedProject(store);
            var load = CloneProvider.CreateNewLoadForProject(project, null);
            load.Name = "EL-7";
            // A breaker size of 30 lets the test find the load's value by its text "30".
            load.CircuitBreakerSize = 30;

            using (var package = new ExcelPackage(new FileInfo(new CircuitHeatTraceLineListReport(project).Render(NewFile()))))
            {
                var cells = package.Workbook.Worksheets.Single().Cells;
                // Single also requires each looked-up text to occur exactly once on the sheet, so
                // a repeated header or value fails the test.
                ExcelCellAddress Cell(string text) => cells.Single(c => c.Text == text).Start;
                Assert.Equal(Cell("Property Circuit Circuit Breaker Size").Column, Cell("30").Column);
                var remarks = Cell("REMARKS / WARNINGS");
                // Any non-empty cell below and to the right of the Remarks / Warnings header
                // counts as a value outside the columns.
                Assert.DoesNotContain(cells, c => c.Start.Row > remarks.Row && c.Start.Column > remarks.Column && c.Text != "");
            }
        }

        [Fact]
        public void CircuitSegmentReportHoldsItsCircuitsValues()
        {
            var store = BizLibFixture.NewStore();
            // The last circuit is HT-102, maintaining 80. HT-101's 65 must not appear, so the
            // report reads only its own circuit.
            var circuit = DesignedProject(store).Circuits.Last();

            var texts = Texts(new CircuitSegmentReport(circuit).Render(NewFile()));

            Assert.Contains("80.0", texts);
            Assert.DoesNotContain("65.0", texts);
        }

        /// <summary>The circuit segment report names each segment beside its Segment Data header.</summary>
        [Fact]
        public void CircuitSegmentReportNamesTheSegmentBesideItsHeader()
        {
            var store = BizLibFixture.NewStore();
            var circuit = DesignedProject(store).Circuits.First();
            string written = new CircuitSegmentReport(circuit).Render(NewFile());

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var sheet = package.Workbook.Worksheets.Single();
                // The header is found by its localized caption, so the test follows the string
                // table rather than a fixed English text.
                var header = sheet.Cells.First(c => c.Text == ReportHeaderLocalizer.GetLocalizedString(ReportHeaderType.SegmentData)).Start;
                // The segment's name is expected in column 4 of the header's own row.
                Assert.Equal("S1", sheet.Cells[header.Row, 4].Text);
            }
            File.Delete(written);
        }

        /// <summary>A derived double whose unit has no number format (NumberType None) keeps its decimals, as a derived
        /// nullable double does.</summary>
        [Fact]
        public void DerivedDoubleWithoutANumberFormatIsNotRounded()
        {
            // NumberType.None for both number types means no number format applies to this unit.
            var unit = new UnitSpecification(NumberType.None, NumberType.None, UnitType.Length, ProjectPreferenceCategory.General, UnitScale.None, UnitSystem.Imperial);

            // The lambda ignores its input, so the string argument only satisfies the property's
            // source type. GetValue returns the double boxed as an object.
            object value = new DerivedProperty<string, double>("Ratio", s => 0.1234567891234, unit).GetValue("segment");

            // The comparison is exact, so any rounding of 0.1234567891234 fails.
            Assert.Equal(0.1234567891234, value);
        }

        [Fact]
        public void SingleSegmentReportFillsItsTemplate()
        {
            var store = BizLibFixture.NewStore();
            var circuit = DesignedProject(store).Circuits.First();
            string written = new SimpleSingleSegmentReport(circuit, store, store, null).Render(NewFile());

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var sheet = package.Workbook.Worksheets.First();
                // The template's fixed cells: C3 holds the project name and C4 the circuit name of
                // HT-101.
                Assert.Equal("Test", sheet.Cells["C3"].Text);
                Assert.Equal("HT-101", sheet.Cells["C4"].Text);
            }
            File.Delete(written);
        }

        /// <summary>The review form ships beside the program and is copied once per save.</summary>
        [Fact]
        public void ClassIDiv1ChecklistCopiesTheReviewForm()
        {
            var store = BizLibFixture.NewStore();
            string file = NewFile(".pdf");

            // Render gets a .pdf path; the test reads back whatever path it returns.
            string written = new ClassIDiv1ReviewFormReport(2, DesignedProject(store)).Render(file);

            // The copied form is recognized by its title text within the file's bytes.
            Assert.Contains("Class I, Division 1 Review Form", File.ReadAllText(written));
            File.Delete(written);
        }
    }
}
