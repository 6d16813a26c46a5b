/*
 * Dialog that lists every circuit of the given panels in a grid grouped by panel name, with a
 * check box for each panel group. It reports the IDs of the checked panels. The constructor
 * flattens panels into rows, while grouping and the check-box helper are set up only when the grid
 * control loads, so SelectedPanels works only after that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Galvinia.Client.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using Galvinia.Common.BizLib;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    public partial class PanelListForm : Form
    {
        GroupRowCheckBox _groupRowCheckBox;
        readonly bool _multiSelect;

        public PanelListForm(IList<IPanel> panels, bool multiSelect = true)
        {
            InitializeComponent();

            List<ExportSettingCircuit> circuits = new List<ExportSettingCircuit>();

            foreach (IPanel panel in panels)
            {
                // Produces one row per breaker-circuit pair. A breaker with no circuit loads adds
                // no rows, so a panel with none has no group to select.
                var circuitDetails = panel.Breakers
                    .SelectMany(b => b.BreakerCircuitLoad,
                    (breaker, circuit) => (PanelId: panel.PanelID, Panel: panel.Name, Circuit: circuit.Name, Breaker: breaker.Name, ControlPoint: breaker.ControlPoint));

                foreach (var c in circuitDetails)
                    circuits.Add(new ExportSettingCircuit(c.PanelId, c.Panel, c.Circuit, c.Breaker, c.ControlPoint));
            }
            gridControl.DataSource = circuits;


            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            _multiSelect = multiSelect;
        }

        public List<Guid> SelectedPanels
        {
            get
            {
                List<Guid> panelList = new List<Guid>();
                foreach (int groupHandle in this._groupRowCheckBox.GetSelectedRows())
                {
                    // Reads PanelID from a data row of the group. Panels that share a name fall
                    // into one group and so yield one ID.
                    int rowHandle = gridView.GetDataRowHandleByGroupRowHandle(groupHandle);
                    panelList.Add((Guid)gridView.GetRowCellValue(rowHandle, "PanelID"));
                }
                return panelList;
            }
        }

        private void m_btnExportPanel_Click(object sender, EventArgs e)
        {
            // OK signals the caller to read SelectedPanels. The cancel handler closes without
            // setting OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void m_btnCancelSelectPanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Only data rows, whose handles start at 0, get a 1-based number; for example,
                // handle 0 shows "1". Group rows have negative handles and are skipped.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.ImageIndex = -1;
            }
        }

        private void gridControl_Load(object sender, EventArgs e)
        {
            // Grouping must come first, because the helper enumerates group handles in its
            // constructor.
            gridView.Columns["PanelName"].GroupIndex = 0;
            gridView.BestFitColumns();
            _groupRowCheckBox = new GroupRowCheckBox(gridView, _multiSelect);
        }
    }
}
