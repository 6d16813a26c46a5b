/*
 * Drives the TraceNetSync panel editor through reflection, calling the Main form's private
 * handlers and reading its private fields by name. PanelFixture creates one Main per test class,
 * runs its load handler and opens designer view. Every test class instance resets that shared form
 * to default settings with one set of circuits. Tests write cells in the circuits and sensors
 * worksheets, post Win32 messages or call key handlers directly. They then read back
 * GetControllerSettings, the isFormChanged flag, cell annotations or the error provider. Tests
 * that switch view, show the form or change units undo this in finally blocks, because the next
 * test reuses the same form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galvinia.TraceNetSync.Panel;
using Galvinia.TraceNetSync.Panel.Forms;
using IPAddressEditor;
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
        /// <summary>
        /// Created once, with the fixture, and shared by every test in PanelTests.
        /// </summary>
        public Main Main { get; } = new Main();

        public PanelFixture()
        {
            // The load handler is called directly with a null sender, because the form is not
            // shown here.
            Call("Main_Load", null, EventArgs.Empty);
            Call("updateView", "designerViewToolStripButton");
        }

        /// <summary>
        /// Only non-public instance methods are searched. A wrong name makes GetMethod return null
        /// and the Invoke call then throws. The boxed result is cast by the caller.
        /// </summary>
        public object Call(string method, params object[] args)
            => typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, args);

        public Worksheet Circuits => Field<Worksheet>("circuitsWorksheet");

        /// <summary>
        /// The cast unboxes value-type fields such as the bool read by Changed.
        /// </summary>
        public T Field<T>(string name) => (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);

        public bool Changed => Field<bool>("isFormChanged");

        /// <summary>Shown without its start-up handlers (loaded already; the test host's arguments are no package).</summary>
        public void Show()
        {
            // RemoveEventHandler works with a newly created delegate because delegates with the
            // same target and method compare equal.
            foreach (var (name, handler) in new[] { ("Load", "Main_Load"), ("Shown", "Form1_Shown") })
                typeof(Form).GetEvent(name).RemoveEventHandler(Main, Delegate.CreateDelegate(typeof(EventHandler), Main,
                    typeof(Main).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)));
            Main.Show();
        }

        public void Dispose() => Main.Dispose();
    }

    public class PanelTests : IClassFixture<PanelFixture>
    {
        private readonly PanelFixture panel;

        /// <summary>Each test starts from the default settings with one DCM's six (disabled) circuits.</summary>
        public PanelTests(PanelFixture panel)
        {
            this.panel = panel;
            // The changed flag is cleared first so each test sees only the changes it makes.
            panel.Call("setFormChangeStatus", false);
            panel.Call("loadDefaultSettings", false);
            panel.Call("addCircuitButton_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void SavedPackageOpensEqual()
        {
            // Rows 2 and 3 of the first circuit column get a name and a tag.
            panel.Circuits.Cells[2, 0].Data = "Tank 1";
            panel.Circuits.Cells[3, 0].Data = "TK-101";
            panel.Call("addSensorButton_Click", null, EventArgs.Empty);
            // Settings are captured as JSON so the reopened package can be compared by value.
            string before = JsonConvert.SerializeObject(panel.Call("GetControllerSettings"));
            string path = Path.Combine(Path.GetTempPath(), "TraceNetSyncTest.thrcfg");

            // saveConfigFile is given no path; the file is later opened at the path set as the
            // title, so this call must come first.
            panel.Call("setApplicationTitle", path);
            panel.Call("saveConfigFile", false);
            var (metadata, settings) = ((Metadata, ControllerSettings))panel.Call("openConfigFile", path);
            // Filling the form from what was read makes GetControllerSettings below report the
            // file's contents.
            panel.Call("fillGenesisForm", metadata, settings);

            Assert.Equal("TraceNet Genesis", metadata.type);
            Assert.Equal(6, settings.Circuits.Count);
            Assert.Equal(6, settings.Sensors.Count);
            Assert.Equal(before, JsonConvert.SerializeObject(panel.Call("GetControllerSettings")));
        }

        [Fact]
        public void TypedCharacterOnTheSheetIsCellInputNotTheNewCommand()
        {
            var view = panel.Field<WorkbookView>("workbookView1");
            panel.Show();
            try
            {
                panel.Call("setFormChangeStatus", false);
                view.Select();
                view.ActiveCell = panel.Circuits.Cells[2, 0];
                // 0x0102 is the Win32 character message (WM_CHAR), carrying the typed 'n' to the
                // focused sheet.
                Message typed = Message.Create(view.Handle, 0x0102, (IntPtr)'n', IntPtr.Zero);

                // False means the view did not take the key as a command, so the character is left
                // for the active cell.
                Assert.False(view.PreProcessMessage(ref typed));
                // The test takes a still-filled cell in the sixth circuit's column as a sign that
                // no new-file reset ran.
                Assert.NotNull(panel.Circuits.Cells[4, 5].Data);
            }
            finally { panel.Main.Hide(); }
        }

        [Fact]
        public void DeletingMarksTheFormChangedOnlyWhenACellIsCleared()
        {
            var view = panel.Field<WorkbookView>("workbookView1");
            panel.Main.ActiveControl = view;
            // Because the flag starts true, the first key press must only leave it set.
            panel.Call("setFormChangeStatus", true);
            view.Selection.Set(2, 0, 2, 0);
            panel.Call("Main_KeyDown", panel.Main, new KeyEventArgs(Keys.Delete));
            Assert.True(panel.Changed);

            // Row 14 enables the circuit before row 2 gets a name, so the following Backspace has
            // a value to clear.
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";
            panel.Circuits.Cells[2, 0].Data = "Tank 1";
            panel.Call("setFormChangeStatus", false);
            // The selection from above is still on row 2, so Backspace clears "Tank 1" and has to
            // set the flag from false.
            panel.Call("Main_KeyDown", panel.Main, new KeyEventArgs(Keys.Back));
            Assert.Null(panel.Circuits.Cells[2, 0].Data);
            Assert.True(panel.Changed);
        }

        [Fact]
        public void FocusingAnIPFieldLeavesTheFormUnchangedTypingChangesIt()
        {
            panel.Call("updateView", "networkingViewToolStripButton");
            try
            {
                var edit = panel.Field<IPAddressEdit>("IPAddressEdit");
                // The address text lives in the edit's first child control.
                Control inner = edit.Controls[0];
                panel.Call("setFormChangeStatus", false);
                // OnEnter and OnLeave are invoked through reflection to raise focus events on a
                // window that is not shown.
                foreach (string focusEvent in new[] { "OnEnter", "OnLeave" })
                    typeof(Control).GetMethod(focusEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { EventArgs.Empty });
                Assert.False(panel.Changed);

                inner.Text = "192.168.1.10";
                Assert.True(panel.Changed);
            }
            finally { panel.Call("updateView", "designerViewToolStripButton"); }
        }

        [Fact]
        public void ExportKeepsTheNoValueMarkerAndConvertsSetTemperatures()
        {
            panel.Field<ComboBox>("temperatureUnitsComboBox").SelectedItem = "°F";
            try
            {
                panel.Circuits.Cells[14, 0].Data = "Heater Enabled";
                panel.Circuits.Cells[18, 0].Data = "65";

                // ToExcel maps the current settings. Circuit 0 has its set value, and circuit 1
                // has none.
                var circuits = ControllerSettingsMapper.ToExcel((ControllerSettings)panel.Call("GetControllerSettings")).Circuits;

                Assert.Equal(65, circuits[0].MaintainTemperature);
                // Circuit 1 was never given temperatures, and both of its values must export as
                // null rather than as a number.
                Assert.Null(circuits[1].MaintainTemperature);
                Assert.Null(circuits[1].HighTemperatureTrip);
            }
            finally { panel.Field<ComboBox>("temperatureUnitsComboBox").SelectedItem = "°C"; }
        }

        [Fact]
        public void IPFieldRefusesTextThatIsNoAddress()
        {
            var edit = panel.Field<IPAddressEdit>("IPAddressEdit");
            var errors = panel.Field<ErrorProvider>("errorProviderMainForm");

            // 300 lies outside the 0 to 255 range of an address part.
            edit.Controls[0].Text = "192.168.1.300";
            Assert.False(edit.DoValidate());
            Assert.NotEqual(string.Empty, errors.GetError(edit));
            // A refused address stays in the field as typed; only the error provider flags it.
            Assert.Equal("192.168.1.300", edit.Text);

            edit.Controls[0].Text = "192.168.1.30";
            Assert.True(edit.DoValidate());
            Assert.Equal(string.Empty, errors.GetError(edit));
            // Once valid, the address reaches the settings read from the form.
            Assert.Equal("192.168.1.30", ((ControllerSettings)panel.Call("GetControllerSettings")).IPAddress);
        }

        [Fact]
        public void CorrectedGatewayIsTakenAndTabMovesOnToThePanelName()
        {
            var gateway = panel.Field<IPAddressEdit>("gatewayIPEdit");
            Control inner = gateway.Controls[0];
            // The program has no handler: Mono would close the window on a thrown exception (and ask to save).
            Exception thrown = null;
            // Keeps the last exception raised on the UI thread, so an exception thrown during the
            // tabbing shows up as a failed assertion.
            ThreadExceptionEventHandler record = (s, e) => thrown = e.Exception;
            Application.ThreadException += record;
            panel.Call("updateView", "networkingViewToolStripButton");
            panel.Show();
            try
            {
                // The first entry has five parts and is not an address; the second corrects it.
                foreach (string typed in new[] { "172.16.0.1.9", "172.16.0.254" })
                {
                    inner.Focus();
                    inner.Text = typed;
                    // 0x0100 is the Win32 key-down message (WM_KEYDOWN), here carrying Tab.
                    Message tab = Message.Create(inner.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    inner.PreProcessMessage(ref tab);
                    // Processing queued messages lets the focus change and validation run before
                    // the next entry is typed.
                    Application.DoEvents();
                }

                Assert.Null(thrown);
                Assert.True(panel.Field<UnitTextEdit>("panelNameUnitTextEdit").ContainsFocus);
                Assert.Equal(string.Empty, panel.Field<ErrorProvider>("errorProviderMainForm").GetError(gateway));
                Assert.Equal("172.16.0.254", ((ControllerSettings)panel.Call("GetControllerSettings")).GatewayIP);
            }
            finally { Application.ThreadException -= record; panel.Main.Hide(); panel.Call("updateView", "designerViewToolStripButton"); }
        }

        [Fact]
        public void CircuitValueOutsideItsRangeIsFlagged()
        {
            // Row 18 holds the circuit's maintain temperature; the circuit is enabled in row 14
            // first.
            Cell maintainTemperature = panel.Circuits.Cells[18, 0];
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";

            // 700 is expected to fall outside the accepted range and get an annotation; 65 clears
            // it.
            maintainTemperature.Data = "700";
            Assert.NotNull(maintainTemperature.Annotation);

            maintainTemperature.Data = "65";
            Assert.Null(maintainTemperature.Annotation);
        }

        [Fact]
        public void CircuitSubAddressChangedOutsideItsRangeIsFlagged()
        {
            Cell subAddress = panel.Circuits.Cells[29, 0];
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";
            // The sub-address in row 29 is edited in hardware view, and the finally block returns
            // to designer view.
            panel.Call("updateView", "hardwareViewToolStripButton");
            try
            {
                subAddress.Data = "9";
                Assert.NotNull(subAddress.Annotation);
            }
            finally { panel.Call("updateView", "designerViewToolStripButton"); }
        }

        [Fact]
        public void DrawingNamedAsAnotherCircuitsStoredDrawingIsRefused()
        {
            var isos = panel.Field<Dictionary<int, List<string>>>("ISOs");
            // Row 0 holds the circuit number used as the key into the ISOs dictionary; column 1 is
            // the second circuit.
            int otherCircuit = Convert.ToInt32(panel.Circuits.Cells[0, 1].Data);
            isos[otherCircuit].Add("ISOs/Pump_A.png");
            try
            {
                // The stored name differs by an underscore and extension, yet the test expects it
                // to count as the same drawing.
                Assert.True((bool)panel.Call("packageHasISO", Path.Combine(Path.GetTempPath(), "Pump A.pdf")));
            }
            finally { isos[otherCircuit].Clear(); }
        }

        [Fact]
        public void ControlRTDTypedInLowerCaseIsAssigned()
        {
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";
            panel.Call("addSensorButton_Click", null, EventArgs.Empty);
            Worksheet sensors = panel.Field<Worksheet>("sensorsWorksheet");
            // Rows 2 and 3 of the first sensor column hold the address and sub-address the RTD
            // reference must name.
            object address = sensors.Cells[2, 0].Data, subAddress = sensors.Cells[3, 0].Data;

            panel.Circuits.Cells[13, 0].Data = $"rtd({address},{subAddress})";

            // The lower-case reference must be stored in upper case.
            Assert.Equal($"RTD({address},{subAddress})", panel.Circuits.Cells[13, 0].Data);
        }

        [Fact]
        public void AnImportCanceledByAFileThatFailsKeepsTheDrawingsTheCircuitHad()
        {
            panel.Circuits.Cells[14, 0].Data = "Heater Enabled";
            panel.Circuits.Cells[2, 0].Data = "Tank 1";
            int circuit = Convert.ToInt32(panel.Circuits.Cells[0, 0].Data);
            string old = Path.Combine(panel.Field<string>("ISOsPath"), "Old.png");
            // A real file is written in the package's drawing folder, so the test can check that
            // the canceled import left it there.
            File.WriteAllText(old, "png");
            panel.Field<Dictionary<int, List<string>>>("ISOs")[circuit].Add("ISOs/Old.png");
            // The timer ticks on the UI thread while the import dialog runs modally, and using
            // disposes it once the import call returns.
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The dialog takes a drawing whose file is gone meanwhile; the failure's message is closed.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != panel.Main && !(f is ProgressModal)).ToList().ForEach(f =>
                {
                    if (f is AssignISOsForm assign)
                    {
                        // Gone.png is a path the test never writes, so importing it fails.
                        assign.circuits[0].GetISOs().Add(new ISOImage(Path.Combine(Path.GetTempPath(), "Gone.png")));
                        assign.DialogResult = DialogResult.OK;
                    }
                    else f.BeginInvoke(new Action(f.Close));
                });
                // The timer must start before the import call, which blocks until its dialogs
                // close.
                timer.Start();
                panel.Call("importImagesToolStripItem_Click", null, EventArgs.Empty);
            }

            // After the failed import the circuit lists only its earlier drawing, and that file is
            // still on disk.
            Assert.Equal(new[] { "ISOs/Old.png" }, panel.Field<Dictionary<int, List<string>>>("ISOs")[circuit]);
            Assert.True(File.Exists(old));
        }
    }
}
