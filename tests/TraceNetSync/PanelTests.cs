using System;
using System.IO;
using System.Reflection;
using Galvinia.TraceNetSync.Panel;
using MindFusion.Spreadsheet;
using Newtonsoft.Json;
using Xunit;

namespace Galvinia.Tests.TraceNetSync
{
    /// <summary>
    /// One editor window for the tests (it serves the "ConfigPipe" pipe, which one instance may
    /// hold), loaded as at start-up, in designer view.
    /// </summary>
    public class PanelFixture : IDisposable
    {
        public Main Main { get; } = new Main();

        public PanelFixture()
        {
            Call("Main_Load", null, EventArgs.Empty);
            Call("updateView", "designerViewToolStripButton");
        }

        public object Call(string method, params object[] args)
            => typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, args);

        public Worksheet Circuits => (Worksheet)typeof(Main).GetField("circuitsWorksheet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);

        public void Dispose() => Main.Dispose();
    }

    public class PanelTests : IClassFixture<PanelFixture>
    {
        private readonly PanelFixture panel;

        /// <summary>Each test starts from the default settings with one DCM's six (disabled) circuits.</summary>
        public PanelTests(PanelFixture panel)
        {
            this.panel = panel;
            panel.Call("setFormChangeStatus", false);
            panel.Call("loadDefaultSettings", false);
            panel.Call("addCircuitButton_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void SavedPackageOpensEqual()
        {
            panel.Circuits.Cells[2, 0].Data = "Tank 1";
            panel.Circuits.Cells[3, 0].Data = "TK-101";
            panel.Call("addSensorButton_Click", null, EventArgs.Empty);
            string before = JsonConvert.SerializeObject(panel.Call("GetControllerSettings"));
            string path = Path.Combine(Path.GetTempPath(), "TraceNetSyncTest.thrcfg");

            panel.Call("setApplicationTitle", path);
            panel.Call("saveConfigFile", false);
            var (metadata, settings) = ((Metadata, ControllerSettings))panel.Call("openConfigFile", path);
            panel.Call("fillGenesisForm", metadata, settings);

            Assert.Equal("TraceNet Genesis", metadata.type);
            Assert.Equal(6, settings.Circuits.Count);
            Assert.Equal(6, settings.Sensors.Count);
            Assert.Equal(before, JsonConvert.SerializeObject(panel.Call("GetControllerSettings")));
        }

        [Fact]
        public void CircuitValueOutsideItsRangeIsFlagged()
        {
            Cell maintainTemperature = panel.Circuits.Cells[18, 0];
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";

            maintainTemperature.Data = "700";
            Assert.NotNull(maintainTemperature.Annotation);

            maintainTemperature.Data = "65";
            Assert.Null(maintainTemperature.Annotation);
        }
    }
}
