// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the text editors, hosting a WinForms TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor; with a numeric or date mask its value is a number or date.</summary>
    public class TextEdit : BaseEdit
    {
        public override string EditorTypeName => "TextEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override Size DefaultSize => new Size(100, 20);
        protected override Control CreateInnerControl() => new TextBox();
        protected TextBox TextBox => InnerControl as TextBox;

        protected override void HookInnerControl(Control inner)
        {
            base.HookInnerControl(inner);
            inner.TextChanged += (s, e) =>
            {
                if (!IsInternalUpdate && !Properties.ReadOnly) ParseInnerText(inner.Text);
                if (!IsInternalUpdate) OnTextChanged(EventArgs.Empty);
            };
            inner.KeyPress += (s, e) => { if (!Properties.Mask.IsAllowedChar(e.KeyChar)) e.Handled = true; };
            inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey) DoValidate(); };
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.Mask.IsValidText(TextBox?.Text)) e.Cancel = true;
            base.OnValidating(e);
        }

        protected override void OnPropertiesChanged()
        {
            var tb = TextBox;
            if (tb != null)
            {
                var p = Properties;
                tb.ReadOnly = p.ReadOnly;
                // A MaxLength of zero or less becomes a 32767-character limit in this stub,
                // whereas in DevExpress a MaxLength of 0 means the text length is not limited.
                tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                tb.PasswordChar = p.PasswordChar;
                tb.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
                if (p.Appearance.Options.UseTextOptions) tb.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment();
            }
            base.OnPropertiesChanged();
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                var value2 = ConvertToValueType(Properties.ParseValue(value));
                EditValue = value2;
            }
        }

    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        protected override Control CreateInnerControl() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };

        protected override void OnPropertiesChanged()
        {
            if (TextBox != null) TextBox.ScrollBars = Properties.ScrollBars;
            base.OnPropertiesChanged();
        }

        public string[] Lines { get => TextBox.Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
    }

    /// <summary>A text editor with buttons beside the text that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        static readonly object buttonClick = new object();
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        string buttonsShown;

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            RebuildButtons();
        }

        public override string EditorTypeName => "ButtonEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Events.AddHandler(buttonClick, value); remove => Events.RemoveHandler(buttonClick, value); }

        protected override void OnPropertiesChanged()
        {
            if (TextBox != null)
            {
                if (Properties.TextEditStyle != TextEditStyles.Standard) TextBox.ReadOnly = true;
                TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
                buttonPanel.Dock = Properties.TextEditStyle != TextEditStyles.HideTextEditor ? DockStyle.Right : DockStyle.Fill;
            }
            base.OnPropertiesChanged();
            RebuildButtons();
        }

        /// <summary>Makes one WinForms button per visible editor button (only when the set of buttons changed).</summary>
        void RebuildButtons()
        {
            if (buttonPanel == null) return;
            var shown = Properties.Buttons.Where(b => b.Visible).ToList();
            string key = string.Join("|", shown.Select(b => b.Kind + ":" + b.Caption + ":" + b.Enabled + ":" + b.Width));
            if (key == buttonsShown) return;
            buttonsShown = key;
            buttonPanel.Controls.Clear();
            int x = 0;
            foreach (var b in shown)
            {
                var button = new Button
                {
                    Text = b.DisplayCaption, Image = b.Image, Tag = b, Enabled = b.Enabled && Enabled, TabStop = false,
                    FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, Padding = Padding.Empty,
                    Width = b.Width > 0 ? b.Width : Math.Max(20, string.IsNullOrEmpty(b.Caption) ? 20 : TextRenderer.MeasureText(b.Caption, Font).Width + 8),
                    Dock = DockStyle.Left,
                };
                button.FlatAppearance.BorderSize = 1;
                if (!string.IsNullOrEmpty(b.ToolTip)) ToolTipController.DefaultController.SetToolTip(button, b.ToolTip);
                button.Click += (s, e) => PerformClick((EditorButton)((Button)s).Tag);
                buttonPanel.Controls.Add(button);
                button.BringToFront();
                x += button.Width;
            }
            buttonPanel.Width = x;
        }

        /// <summary>Acts as if the user clicked the button.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button != null && button.Enabled) OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            (Events[buttonClick] as ButtonPressedEventHandler)?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }
}
