/*
 * A user control that pairs a DevExpress text editor with an optional unit label on its right and
 * re-raises the editor's change and validation events as its own ValueChanged and ValueValidating.
 * Callers switch the editor between a fixed-decimal numeric mask and plain text, show errors
 * through the error provider, and show or hide the unit, which changes how the editor is sized.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class UnitTextEdit : UserControl
    {
        public UnitTextEdit()
        {
            InitializeComponent();
        }

        [Description("Fires immediately after the unit editor's value has been changed."), Category("Events")]
        public event EventHandler ValueChanged;

        [Description("Triggers when validating unit text editor."), Category("Events")]
        public event CancelEventHandler ValueValidating;

        public override string Text
        {
            get { return textEdit.Text; }
            set { textEdit.Text = value; }
        }

        public void ClearError()
        {
            errorProvider.ClearErrors();
        }

        public void SetError(string errorMessage)
        {
            errorProvider.SetError(textEdit, errorMessage);
        }

        public void SetAsNumericEditor(int decimalDigits)
        {
            // The starting value matches the mask's decimals, e.g. 2 digits gives "0.00" and 0
            // digits gives "0".
            textEdit.EditValue = decimalDigits == 0 ? "0" : "0." + new string('0', decimalDigits);
            // Gives fixed-point masks such as "f3" for three decimals.
            textEdit.Properties.Mask.EditMask = "f" + decimalDigits;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit.Properties.Mask.MaskType = MaskType.Numeric;
        }

        public void SetAsTextEditor()
        {
            textEdit.Properties.Mask.EditMask = null;
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
            textEdit.Properties.Mask.MaskType = MaskType.None;
        }

        public void SetUnit(string unit)
        {
            unitLabel.Show();
            unitLabel.Text = unit;
            // The label sized to its text ends at the control's right edge.
            unitLabel.Left = this.Width - unitLabel.Width;
            // Docking must be cleared first, or Fill would override the width set next.
            textEdit.Dock = DockStyle.None;
            // The Left|Right anchor keeps this gap to the label when the control resizes.
            textEdit.Width = this.Width - unitLabel.Width;
        }

        public void ClearUnit()
        {
            unitLabel.Hide();
            textEdit.Dock = DockStyle.Fill;
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Sender is this control, not the inner editor.
            this.ValueChanged?.Invoke(this, e);
        }

        private void textEdit_Validating(object sender, CancelEventArgs e)
        {
            this.ValueValidating?.Invoke(this, e);
        }

        /// <summary>
        /// Calls must alternate: each false adds another subscription, so two in a row raise
        /// ValueChanged twice per edit.
        /// </summary>
        public void SuspendTextEditEditValueChangedEventHandlers(bool suspend)
        {
            if (suspend)
            {
                textEdit.EditValueChanged -= textEdit_EditValueChanged;
            }
            else
            {
                textEdit.EditValueChanged += textEdit_EditValueChanged;
            }
        }
    }
}
