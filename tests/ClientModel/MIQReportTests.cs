/*
 * Builds one MIQ circuit in the in-memory fixture store, pairs it with a reference store read from
 * a catalog the database fixture prepares, renders the MIQ report to a temporary workbook and
 * checks cells of its single worksheet. RenderMIQReport does all the wiring: project, circuit,
 * connection and segment come from BizLibFixture, and the design objects are linked by hand in
 * both directions. The caller picks whether an override exists and which cable family the heater's
 * cable has. Each test opens the workbook that Render returned, asserts, then deletes it.
 */
using System;
using System.IO;
using System.Linq;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.BizLib;
using Galvinia.Tests.Database;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>MIQ fabrication sheets: the report takes the reference store of the client's database for its model.</summary>
    [Collection("Database")]
    public class MIQReportTests
    {
        readonly string connectionString;
        public MIQReportTests(DatabaseFixture fixture)
        {
            // xUnit builds a new instance for every test, so the fixture's run for this catalog is
            // repeated before each test; a nonzero result fails the test before any report is
            // drawn.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceMIQReport"));
            // The connection is opened only to take its connection string and is disposed at once;
            // RenderMIQReport builds its own reference store from that string.
            using (var c = fixture.Open("CompuTraceMIQReport")) connectionString = c.ConnectionString;
        }

        /// <summary>
        /// One sheet per MIQ heater, named by position, connection, segment and length, filled from its circuit; a circuit
        /// whose fab sheet values were overridden (MIQFabSheetOverrideForm) gets a sheet per override instead.
        /// </summary>
        [Theory]
        [InlineData(false, "42.5")]
        [InlineData(true, "38")]
        public void MIQReportWritesASheetPerHeaterOrOverride(bool overridden, string length)
        {
            // The path returned by Render is the one opened and deleted below.
            string written = RenderMIQReport(overridden, new CableFamily());

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                // Single fails if the override adds a sheet beside the heater's own, so the
                // override case proves its sheet replaces the heater sheet.
                var sheet = package.Workbook.Worksheets.Single();
                Assert.EndsWith("-MAIN-S1-" + length, sheet.Name);
                Assert.Equal("MI Plant", sheet.Cells["C3"].Text);
                Assert.Equal("MI-201", sheet.Cells["C4"].Text);
                // Without an override C7 shows the heater's 42.5; with one it shows the override's
                // SegmentLength of 38, which is also the last part of the sheet name.
                Assert.Equal(length, sheet.Cells["C7"].Text);
                // C9 takes the heater set's OperatingCurrent of 5.0, written as 5, and C10 takes
                // the cable's MaxVAC of 600.
                Assert.Equal("5", sheet.Cells["C9"].Text);
                Assert.Equal("600", sheet.Cells["C10"].Text);
            }
            File.Delete(written);
        }

        /// <summary>
        /// The heater resistance counts each of the cable's conductors: per-conductor ohms × conductors × length, the
        /// sheet's nominal resistance (over all conductors) × the heater's 42.5 m (139.4 ft at the project's 3.28 ft/m).
        /// </summary>
        [Fact]
        public void MIQReportHeaterResistanceCountsEveryConductor()
        {
            string written = RenderMIQReport(false, new CableFamily(new CableFamilyModel { NumberOfConductors = 2 }));

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var sheet = package.Workbook.Worksheets.Single();
                // Traced: C15 is the cable's 0.125 Ω/ft times NumberOfConductors 2, giving 0.25;
                // C16 is 0.25 × 139.4 ft, giving 34.85.
                Assert.Equal("0.25", sheet.Cells["C15"].Text);
                Assert.Equal("34.85", sheet.Cells["C16"].Text);
            }
            File.Delete(written);
        }

        /// <summary>The fab sheet of circuit MI-201: one 42.5 m heater on a 0.125 Ω/ft cable of the given family.</summary>
        string RenderMIQReport(bool overridden, CableFamily family)
        {
            var referenceStore = new DataStoreFactory(connectionString).GetNewCompuTraceDataStore(connectionString);
            var store = BizLibFixture.NewStore();
            var project = BizLibFixture.NewProject(store);
            project.ProjectName = "MI Plant";
            // Single throws unless the reference store holds exactly one agency with this enum
            // value.
            project.ElectricalStandardsAgency = referenceStore.ElectricalStandardsAgencies.Single(a => a.EnumValue == e_ElectricalStandardsAgency.NEC_Divisions);
            var circuit = BizLibFixture.NewCircuit(store, project, null);
            circuit.CircuitName = "MI-201";
            circuit.DesignCircuit = new DesignCircuit { DesignStatus = new DesignStatus { DesignStatusID = (int)e_CircuitDesignStatus.DesignSuccessful }, DesignError = new DesignError() };
            var connection = circuit.Connections.Single();
            connection.ConnectionName = "Main";
            connection.ConnectionMIQSpecification = new ConnectionMIQSpecification { Connection = connection, MIQColdLeadLength = new MIQColdLeadLength(), MIQColdLeadSize = new MIQColdLeadSize() };
            var segment = connection.Segments.Single();
            segment.DesignSegment = new DesignSegment { Segment = segment, DesignError = new DesignError() };
            connection.DesignConnection = new DesignConnection { Connection = connection };
            // The set and the heater both carry 42.5, so only the override's 38 can change C7 and
            // the sheet name.
            var set = new DesignHeaterSet { DesignHeaterSetID = Guid.NewGuid(), DesignConnection = connection.DesignConnection, HeaterSetName = "A", Length = 42.5, OperatingWatts = 1200, OperatingCurrent = 5.0, MaximumCurrent = 6.3 };
            new DesignSegmentHeaterSet { DesignSegmentHeaterSetID = Guid.NewGuid(), DesignHeaterSet = set, DesignSegment = segment.DesignSegment };
            connection.DesignConnection.DesignHeaterSets.Add(set);
            var heater = new DesignMIQHeater { DesignMIQHeaterID = Guid.NewGuid(), DesignHeaterSet = set, Length = 42.5, Cable = new Cable { CatalogNumber = "MI-2H", MaxVAC = 600, OhmsPerFootAt68F = 0.125, CableFamily = family } };
            // The segment's selected cable is the heater's own Cable object, so the segment and
            // the heater agree on MaxVAC and ohms per foot whichever one the report reads.
            segment.DesignSegment.SelectedCable = heater.Cable;
            if (overridden)
            {
                circuit.MIQCircuitOverrides.Add(new MIQCircuitOverride { Circuit = circuit, SegmentLength = 38, MIQColdLeadType = "Straight", MIQColdLeadLength = new MIQColdLeadLength() });
            }
            heater.DesignSegmentMIQHeaters.Add(new DesignSegmentMIQHeater { DesignSegmentMIQHeaterID = Guid.NewGuid(), DesignSegment = segment.DesignSegment, DesignMIQHeater = heater });
            // A random name in the temp folder keeps repeated runs from writing over one another's
            // workbooks.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            return new MIQReport(circuit, referenceStore).Render(file);
        }
    }
}
