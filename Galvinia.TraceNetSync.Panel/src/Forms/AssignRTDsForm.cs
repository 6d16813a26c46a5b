using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel.Forms {
    /// <summary>
    /// Picks the control RTDs of a circuit from the sensors whose mode is a control mode
    /// (Constants.ControlRtdModes). A sensor counts as assigned when its CAN address and
    /// sub-address match an assigned connection, as in the circuit's control RTD list.
    /// </summary>
    public class AssignRTDsForm : Form {
        private readonly CheckedListBox sensorsList = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
        private readonly List<SensorConnection> offered = new List<SensorConnection>();

        /// <summary>
        /// The checked sensors, in list (sensor ID) order, once the dialog closed with OK.
        /// </summary>
        public List<SensorConnection> selectedConnections = new List<SensorConnection>();

        public AssignRTDsForm(List<SensorConnection> assignedConnections, Dictionary<int, string> sensors, Dictionary<int, SensorConnection> sensorConnections) {
            Text = Resources.assignRTDsFormTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 330);

            foreach (int id in sensors.Keys.OrderBy(id => id)) {
                SensorConnection connection = sensorConnections[id];
                if (!Constants.ControlRtdModes.Contains(connection.Mode)) {
                    continue;
                }

                bool isAssigned = assignedConnections.Any(c => c.CANAddress == connection.CANAddress && c.CANSubAddress == connection.CANSubAddress);
                offered.Add(connection);
                sensorsList.Items.Add(string.Format("{0}  {1}({2},{3})", id, sensors[id], connection.CANAddress, connection.CANSubAddress), isAssigned);
            }

            var description = new Label { Text = Resources.assignRTDsDescriptionLabel, Bounds = new Rectangle(12, 9, 296, 30) };
            sensorsList.Bounds = new Rectangle(12, 42, 296, 236);
            var ok = new Button { Text = Resources.assignRTDsOKButton, DialogResult = DialogResult.OK, Bounds = new Rectangle(152, 292, 75, 26) };
            var cancel = new Button { Text = Resources.assignRTDsCancelButton, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(233, 292, 75, 26) };
            ok.Click += (s, e) => selectedConnections = sensorsList.CheckedIndices.Cast<int>().Select(i => offered[i]).ToList();

            Controls.AddRange(new Control[] { description, sensorsList, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
