using System.IO;
using System.Linq;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Tests.BizLib;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    [Collection(BizLibFixture.Collection)]
    public class ReportTests
    {
        [Fact]
        public void BomReportOfADesignedProjectListsItsLines()
        {
            var store = BizLibFixture.NewStore();
            var project = BizLibFixture.NewProject(store);
            var circuit = BizLibFixture.NewCircuit(store, project, null);
            circuit.DesignCircuit = new DesignCircuit { DesignStatus = new DesignStatus { DesignStatusID = (int)e_CircuitDesignStatus.DesignSuccessful } };
            var segment = circuit.Connections.Single().Segments.Single();
            segment.DesignSegment = new DesignSegment();
            segment.DesignSegment.AddBillOfMaterialsEntry(new CatalogPart { CatalogNumber = "HT-10", PartNumber = "100010", Description = "Heating cable" }, 27.5, "m");
            segment.DesignSegment.AddBillOfMaterialsEntry(new CatalogPart { CatalogNumber = "PK-1", PartNumber = "200001", Description = "Power connection kit" }, 1, "ea");
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            string written = new BOMReport(store, store, project, null).Render(file);

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var texts = package.Workbook.Worksheets.SelectMany(ws => ws.Cells.Select(c => c.Text)).ToList();
                Assert.Contains("HT-10", texts);
                Assert.Contains("PK-1", texts);
                Assert.Contains("27.50", texts);
            }
            File.Delete(written);
        }

        [Fact]
        public void SingleSegmentReportFillsItsTemplate()
        {
            var store = BizLibFixture.NewStore();
            var circuit = BizLibFixture.NewCircuit(store, BizLibFixture.NewProject(store), null);
            circuit.DesignCircuit = new DesignCircuit { DesignStatus = new DesignStatus { DesignStatusID = (int)e_CircuitDesignStatus.DesignSuccessful } };
            circuit.Connections.Single().Segments.Single().DesignSegment = new DesignSegment();
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            string written = new SimpleSingleSegmentReport(circuit, store, store, null).Render(file);

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var sheet = package.Workbook.Worksheets.First();
                Assert.Equal("Test", sheet.Cells["C3"].Text);
                Assert.Equal("C1", sheet.Cells["C4"].Text);
            }
            File.Delete(written);
        }
    }
}
