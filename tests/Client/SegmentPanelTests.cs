/*
 * Builds the segment heat-sink pane without a database and checks, through its private grid view,
 * that exactly these field names are visible and in this order.
 */
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Client.Main.SegmentPanelControls;
using Xunit;

namespace Galvinia.Tests.Client
{
    public class SegmentPanelTests
    {
        [Fact]
        public void TheHeatSinkAllowanceGridShowsItsColumnsInOrder()
        {
            using (var pane = new SegmentHeatSinksPane())
            {
                var view = (GridView)typeof(SegmentHeatSinksPane).GetField("m_gvSegmentHeatSinks", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);

                // VisibleColumns follows display order, so any column added, hidden or moved in
                // the pane fails the comparison.
                Assert.Equal(new[] { "HeatSinkType", "HeatSinkCableCalculation", "HeatSink", "HeatSinkPipeProperty", "SpecifySpacing", "SupportSpacing", "Quantity", "AllowanceMultiplier" },
                    view.VisibleColumns.Select(c => c.FieldName));
            }
        }
    }
}
