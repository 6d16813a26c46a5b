/*
 * Lets the user attach ISO drawing files to circuits shown in a read-only grid, one row per
 * circuit in list order. Add puts the picked files on the selected circuits, optionally clearing
 * their drawings first. Auto-assign adds each picked file to every circuit whose process tag
 * contains the file's base name, and remove clears the selected circuits. All three change the
 * lists returned by GetISOs, then call refreshISONames to rewrite the third column from them. Rows
 * are matched to circuits by index, so grid rows and the circuits list must keep the same length
 * and order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel.Forms {
    /// <summary>
    /// Assigns ISO drawings (PNG or PDF files) to circuits: by hand to the selected circuits, or
    /// automatically to every circuit whose process tag contains the drawing's name. The lists of
    /// the given circuits are changed in place; the caller uses them when the dialog closes with OK.
    /// </summary>
    public class AssignISOsForm : Form {
        /// <summary>
        /// The first filter is the default and accepts both types; the other two narrow the choice
        /// to one type.
        /// </summary>
        private const string ISOFileFilter = "ISO Files(*.png,*.pdf)|*.png;*.pdf|PDF Files (*.pdf)|*.pdf|PNG Files(*.png)|*.png";

        private readonly DataGridView grid = new DataGridView {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
        };

        /// <summary>
        /// Grid rows are built from this list once, in the constructor, and selectedCircuits and
        /// refreshISONames index it by row. Replacing or reordering it afterwards puts grid and
        /// data out of step.
        /// </summary>
        public List<CircuitISO> circuits;

        public AssignISOsForm(List<CircuitISO> circuits) {
            this.circuits = circuits;

            Text = Resources.assignISOsFormTitle;
            ShowInTaskbar = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 460);

            grid.Bounds = new Rectangle(12, 12, 616, 330);
            grid.Columns.Add("circuitName", Resources.assignISOsFormCircuitNameHeaderTitle);
            grid.Columns.Add("processTag", Resources.assignISOsFormProcessTagHeaderTitle);
            grid.Columns.Add("ISONames", Resources.assignISOsFormISONameHeaderTitle);
            foreach (CircuitISO circuit in circuits) {
                // The ISO column starts empty and is filled by refreshISONames just below.
                grid.Rows.Add(circuit.CircuitName, circuit.ProcessTag, null);
            }
            refreshISONames();

            var anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            var autoAssignLabel = new Label { Text = Resources.assignISOsFormAutoAssignLabel, Bounds = new Rectangle(12, 350, 616, 48), Anchor = anchor };
            var addButton = new Button { Text = Resources.assignISOsFormAddISOButton, Bounds = new Rectangle(12, 416, 120, 28), Anchor = anchor };
            var autoAssignButton = new Button { Text = Resources.assignISOsFormAutoAssignButton, Bounds = new Rectangle(138, 416, 120, 28), Anchor = anchor };
            var removeButton = new Button { Text = Resources.removeISOsSpreadsheetContextMenu, Bounds = new Rectangle(264, 416, 170, 28), Anchor = anchor };
            anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            var applyButton = new Button { Text = Resources.assignISOsFormApplyButton, DialogResult = DialogResult.OK, Bounds = new Rectangle(472, 416, 75, 28), Anchor = anchor };
            var cancelButton = new Button { Text = Resources.assignISOsFormCancelButton, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(553, 416, 75, 28), Anchor = anchor };

            addButton.Click += (s, e) => addISOs();
            autoAssignButton.Click += (s, e) => autoAssignISOs();
            removeButton.Click += (s, e) => removeISOs();

            Controls.AddRange(new Control[] { grid, autoAssignLabel, addButton, autoAssignButton, removeButton, applyButton, cancelButton });
            CancelButton = cancelButton;
        }

        private List<CircuitISO> selectedCircuits() {
            // Sorting by row index returns the selected circuits in grid order rather than in the
            // order they were clicked; the row index doubles as the position in circuits.
            return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => circuits[r.Index]).ToList();
        }

        private List<string> selectFiles() {
            using (var dialog = new OpenFileDialog { Title = Resources.addImageFileDialog, Filter = ISOFileFilter, Multiselect = true }) {
                // Cancelling the file dialog gives an empty list, which every caller treats as
                // nothing to do.
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileNames.ToList() : new List<string>();
            }
        }

        private static bool hasISO(CircuitISO circuit, string file) {
            // Names are compared without extension and ignoring case, so plant-01.png and
            // PLANT-01.pdf count as the same drawing.
            string name = Path.GetFileNameWithoutExtension(file);
            return circuit.GetISOs().Any(i => string.Equals(Path.GetFileNameWithoutExtension(i.ISOName), name, StringComparison.OrdinalIgnoreCase));
        }

        private void addISOs() {
            List<CircuitISO> selected = selectedCircuits();
            if (selected.Count == 0) {
                return;
            }
            List<string> files = selectFiles();
            if (files.Count == 0) {
                return;
            }

            // Asks only when some selected circuit already has drawings. Yes clears them before
            // adding, No keeps them and adds only new names, and Cancel changes nothing.
            if (selected.Any(c => c.GetISOs().Count > 0)) {
                DialogResult answer = MessageBox.Show(Resources.assignISOsFormReplaceQuestionMessage, Resources.applicationTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel) {
                    return;
                }
                if (answer == DialogResult.Yes) {
                    selected.ForEach(c => c.GetISOs().Clear());
                }
            }

            foreach (CircuitISO circuit in selected) {
                // Each file is checked against the circuit's current list, so a drawing that
                // circuit already has is not added twice.
                circuit.GetISOs().AddRange(files.Where(f => !hasISO(circuit, f)).Select(f => new ISOImage(f)));
            }
            refreshISONames();
        }

        private void autoAssignISOs() {
            List<string> files = selectFiles();
            if (files.Count == 0) {
                return;
            }

            bool anyMatched = false;
            int added = 0;
            foreach (string file in files) {
                string name = Path.GetFileNameWithoutExtension(file);
                // A case-insensitive substring test: a file named P-101.pdf matches the tags P-101
                // and P-1011-A, one file can go to many circuits, and circuits without a process
                // tag never match.
                foreach (CircuitISO circuit in circuits.Where(c => !string.IsNullOrEmpty(c.ProcessTag) && c.ProcessTag.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)) {
                    // Set even when the drawing is already there. This lets the messages below
                    // tell "no circuit matched" apart from "matches found, but nothing new was
                    // added".
                    anyMatched = true;
                    if (!hasISO(circuit, file)) {
                        circuit.GetISOs().Add(new ISOImage(file));
                        added++;
                    }
                }
            }

            if (!anyMatched) {
                MessageBox.Show(Resources.noISOsMatchedAssignISOsFormAutoAssignedButton, Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else if (added == 0) {
                MessageBox.Show(Resources.sameISOsAlreadyAssignedAssignISOsFormAutoAssignedButton, Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            refreshISONames();
        }

        private void removeISOs() {
            List<CircuitISO> selected = selectedCircuits();
            // The confirmation is shown only when some row is selected, because the left side of
            // the || short-circuits.
            if (selected.Count == 0 || MessageBox.Show(Resources.removeISOsAssignISOsForm, Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            selected.ForEach(c => c.GetISOs().Clear());
            refreshISONames();
        }

        private void refreshISONames() {
            // Rewrites every row, not only the changed ones, joining names without extension by
            // commas: A-1.png and B-2.pdf show as "A-1, B-2".
            for (int row = 0; row < circuits.Count; row++) {
                grid.Rows[row].Cells[2].Value = string.Join(", ", circuits[row].GetISOs().Select(i => Path.GetFileNameWithoutExtension(i.ISOName)));
            }
        }
    }
}
