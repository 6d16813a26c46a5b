/*
 * Renders heat-up and cool-down reports and charts from in-memory projects built by BizLibFixture,
 * without a database. The theory gives a single segment three time and temperature points, then
 * checks the report's time cell and that its chart picture holds a black pixel. The fact renders
 * one chart from points added in time order and one from the same points shuffled, and requires
 * the two images to match pixel for pixel. Report files go to random temporary paths and are
 * deleted once read.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Tests.BizLib;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>
    /// Tests sharing an xUnit collection do not run in parallel with one another.
    /// </summary>
    [Collection(BizLibFixture.Collection)]
    public class HeatUpReportTests
    {
        /// <summary>
        /// The points give the heat-up or cool-down time (the last point's, in whole hours) and the black curve of the
        /// chart picture; the Reports menu's reports take the project's circuits of their analysis type.
        /// </summary>
        [Theory]
        [InlineData(e_AnalysisType.HeatUp, "Heat Up Time")]
        [InlineData(e_AnalysisType.CoolDown, "Cool Down Time")]
        public void HeatUpCoolDownReportWritesItsPoints(e_AnalysisType analysis, string timeCaption)
        {
            var store = BizLibFixture.NewStore();
            store.Table<ProcessFluid>().Add(new ProcessFluid { ProcessFluidName = "DB_ProcessFluid_Name_Water", Unit = store.Units.Single() });
            var project = BizLibFixture.NewProject(store);
            var circuit = BizLibFixture.NewCircuit(store, project, null);
            // MaintenanceTemp is 65, a value the assertions below never read.
            circuit.MaintenanceTemp = 65;
            circuit.AnalysisType = new AnalysisType { AnalysisTypeID = (int)analysis };
            circuit.DesignCircuit = new DesignCircuit { DesignStatus = new DesignStatus { DesignStatusID = (int)e_CircuitDesignStatus.DesignSuccessful }, DesignError = new DesignError() };
            var segment = circuit.Connections.Single().Segments.Single();
            segment.DesignSegment = new DesignSegment { DesignError = new DesignError() };
            // Points at 0, 1.5 and 3 hours; the last time, 3, is the value the time cell must
            // show.
            foreach (var (hours, fahrenheit) in new[] { (0.0, 50.0), (1.5, 104.0), (3.0, 149.0) })
            {
                segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints.Add(new DesignSegmentHeatUpCoolDownPoint { Time = hours, Temperature = fahrenheit });
            }
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            // The cast gives both branches of the conditional their common base type so Render can
            // be called on either.
            string written = (analysis == e_AnalysisType.HeatUp ? (CompuTraceReport)new CircuitSegmentHeatUpReport(project) : new CircuitSegmentCoolDownReport(project)).Render(file);

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                var sheet = package.Workbook.Worksheets.First();
                var heatUpTime = sheet.Cells.Single(c => c.Text.Contains(timeCaption));
                // The value sits in the cell to the right of the caption, written as the whole
                // number "3".
                Assert.Equal("3", sheet.Cells[heatUpTime.Start.Row, heatUpTime.Start.Column + 1].Text);
                var chart = (Bitmap)((ExcelPicture)sheet.Drawings.Single()).Image;
                // The scan skips a one-pixel border so a black frame cannot satisfy it; a pure
                // black pixel (R + G + B = 0) must lie inside, and it is taken as the curve.
                Assert.Contains(Enumerable.Range(1, chart.Width - 2).SelectMany(x => Enumerable.Range(1, chart.Height - 2).Select(y => chart.GetPixel(x, y))), p => p.R + p.G + p.B == 0);
            }
            File.Delete(written);
        }

        /// <summary>A reloaded project holds a segment's points in the order they were read; the chart draws them in time order.</summary>
        [Fact]
        public void ChartDrawsThePointsInTimeOrder()
        {
            // Each call builds a fresh store and circuit, so the two charts share nothing but
            // their points; the temperatures follow 50 + 30h − 4h², giving 50, 76, 94 and 104 at
            // hours 0 to 3.
            Bitmap Chart(params double[] hours)
            {
                var store = BizLibFixture.NewStore();
                store.Table<ProcessFluid>().Add(new ProcessFluid { ProcessFluidName = "DB_ProcessFluid_Name_Water", Unit = store.Units.Single() });
                var circuit = BizLibFixture.NewCircuit(store, BizLibFixture.NewProject(store), null);
                circuit.AnalysisType = new AnalysisType { AnalysisTypeID = (int)e_AnalysisType.HeatUp };
                circuit.HeatUpInitialTemp = 10;
                circuit.HeatUpFinalTemp = 40;
                var segment = circuit.Connections.Single().Segments.Single();
                segment.DesignSegment = new DesignSegment();
                foreach (double h in hours) segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints.Add(new DesignSegmentHeatUpCoolDownPoint { Time = h, Temperature = 50 + 30 * h - 4 * h * h });
                // Both charts are rendered at 300 × 130, matching the pixel loop below.
                return (Bitmap)new SegmentHeatUpCoolDownChart(segment).RenderImage(300, 130);
            }
            // The shuffled call adds the same four hours in the order 2, 0, 3, 1.
            Bitmap ordered = Chart(0, 1, 2, 3), shuffled = Chart(2, 0, 3, 1);

            // All 39,000 positions are compared, with i % 300 as the column and i / 300 as the
            // row; any difference fails the test.
            Assert.Equal(0, Enumerable.Range(0, 300 * 130).Count(i => ordered.GetPixel(i % 300, i / 300) != shuffled.GetPixel(i % 300, i / 300)));
        }
    }
}
