// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): check box, radio group, picture and track
// bar editors, hosting the matching WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; its value is ValueChecked / ValueUnchecked (true / false by default), null shows it grayed.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        static readonly object checkedChanged = new object(), checkStateChanged = new object();

        public CheckEdit() { EditValue = Properties.ValueUnchecked; }

        public override string EditorTypeName => "CheckEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Size DefaultSize => new Size(75, 19);
        protected override Control CreateInnerControl() => new CheckBox { AutoCheck = false, UseMnemonic = false };
        CheckBox CheckBox => (CheckBox)InnerControl;

        public event EventHandler CheckedChanged { add => Events.AddHandler(checkedChanged, value); remove => Events.RemoveHandler(checkedChanged, value); }
        public event EventHandler CheckStateChanged { add => Events.AddHandler(checkStateChanged, value); remove => Events.RemoveHandler(checkStateChanged, value); }

        [Bindable(true)]
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public CheckState CheckState
        {
            get => Properties.GetCheckState(EditValue);
            set => EditValue = Properties.GetValueByState(value);
        }

        protected override void HookInnerControl(Control inner)
        {
            base.HookInnerControl(inner);
            inner.Click += (s, e) => Toggle();
            inner.KeyPress += (s, e) => { if (e.KeyChar == ' ') e.Handled = true; };
        }

        /// <summary>The user's click: checked ↔ unchecked.</summary>
        void Toggle()
        {
            if (Properties.ReadOnly) return;
            // Clicks here only switch between checked and unchecked, and a grayed value goes to
            // checked. A DevExpress CheckEdit with AllowGrayed set also passes through the grayed
            // state when clicked; this stub has no click path to it.
            ChangeValue(Properties.GetValueByState(CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked), true);
        }

        protected override void UpdateInnerControl()
        {
            CheckBox.Text = Properties.Caption;
            CheckBox.ThreeState = CheckState == CheckState.Indeterminate;
            CheckBox.CheckState = CheckState;
            var image = Properties.ImageOptions.GetImage(CheckState);
            CheckBox.Appearance = image != null ? Appearance.Button : Appearance.Normal;
            CheckBox.Image = image;
        }

        protected override void OnPropertiesChanged()
        {
            if (InnerControl != null)
                CheckBox.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            base.OnPropertiesChanged();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Events[checkedChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
            (Events[checkStateChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    /// <summary>A group of radio buttons, one per item of Properties.Items; the value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        static readonly object selectedIndexChanged = new object();
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty, Padding = Padding.Empty };
        string itemsShown;

        public override string EditorTypeName => "RadioGroup";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        protected override Control CreateInnerControl() => panel;

        public event EventHandler SelectedIndexChanged { add => Events.AddHandler(selectedIndexChanged, value); remove => Events.RemoveHandler(selectedIndexChanged, value); }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Events[selectedIndexChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            RebuildButtons();
            base.OnPropertiesChanged();
            if (Properties.UseParentBackground) panel.BackColor = Color.Transparent;
        }

        /// <summary>Lays the buttons out in Properties.Columns columns (all in one row for 0).</summary>
        void RebuildButtons()
        {
            var items = Properties.Items;
            string key = Properties.Columns + "|" + string.Join("|", System.Linq.Enumerable.Select(items, i => i.Description + ":" + i.Enabled));
            if (key == itemsShown) return;
            itemsShown = key;
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.ColumnStyles.Clear();
            panel.RowStyles.Clear();
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, Math.Max(1, items.Count)) : Math.Max(1, items.Count);
            int rows = Math.Max(1, (items.Count + columns - 1) / columns);
            panel.ColumnCount = columns;
            panel.RowCount = rows;
            for (int c = 0; c < columns; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int r = 0; r < rows; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < items.Count; i++)
            {
                var index = i;
                var button = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled, AutoCheck = false, Dock = DockStyle.Fill, UseMnemonic = false, Margin = new Padding(2, 0, 2, 0) };
                button.Click += (s, e) => { if (!Properties.ReadOnly) ChangeValue(Properties.Items[index].Value, true); };
                panel.Controls.Add(button, i % columns, i / columns);
            }
            panel.ResumeLayout();
        }

        protected override void UpdateInnerControl()
        {
            int selected = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == selected;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || Properties.Items.Count == 0) return;
            int step = e.KeyCode == Keys.Down || e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up || e.KeyCode == Keys.Left ? -1 : 0;
            if (step == 0) return;
            int i = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + step));
            ChangeValue(Properties.Items[i].Value, true);
            e.Handled = true;
        }

        public override string Text { get => DisplayText; set => SelectedIndex = Properties.Items.IndexOf(System.Linq.Enumerable.FirstOrDefault(Properties.Items, i => i.Description == value)); }
    }

    /// <summary>Shows an image (the value may be an Image or its bytes), zoomed or fitted by SizeMode.</summary>
    public class PictureEdit : BaseEdit
    {
        static readonly object imageChanged = new object(), zoomPercentChanged = new object();
        readonly PictureCanvas canvas;

        public PictureEdit()
        {
            canvas = (PictureCanvas)InnerControl;
            Properties.ZoomPercentChanged += (s, e) => { canvas.UpdateSize(); (Events[zoomPercentChanged] as EventHandler)?.Invoke(this, EventArgs.Empty); };
        }

        public override string EditorTypeName => "PictureEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control CreateInnerControl() => new PictureCanvas(this);

        public event EventHandler ImageChanged { add => Events.AddHandler(imageChanged, value); remove => Events.RemoveHandler(imageChanged, value); }
        public event EventHandler ZoomPercentChanged { add => Events.AddHandler(zoomPercentChanged, value); remove => Events.RemoveHandler(zoomPercentChanged, value); }

        public Image Image
        {
            get => EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? ImageFromBytes(b) : null);
            set => EditValue = value;
        }

        static Image ImageFromBytes(byte[] bytes)
        {
            try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; }
        }

        protected override void OnEditValueChanged()
        {
            canvas?.SetImage(Image);
            base.OnEditValueChanged();
            (Events[imageChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        protected override void UpdateInnerControl() => canvas?.UpdateSize();

        /// <summary>The wheel zooms (in Clip mode) unless a Properties.MouseWheel handler marks the event handled.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var args = DXMouseEventArgs.GetMouseArgs(e);
            Properties.RaiseMouseWheel(this, args);
            var p = Properties;
            bool zoom = p.ZoomingOperationMode == ZoomingOperationMode.MouseWheel || p.AllowZoomOnMouseWheel == DefaultBoolean.True
                || (p.ZoomingOperationMode == ZoomingOperationMode.ControlMouseWheel && (ModifierKeys & Keys.Control) != 0);
            if (!args.Handled && zoom && p.SizeMode == PictureSizeMode.Clip)
                p.ZoomPercent = Math.Max(1, p.ZoomPercent * Math.Pow(1.1, (e.Delta > 0 ? 1 : -1) * p.ZoomAccelerationFactor));
        }

        /// <summary>The area the picture is drawn in (the visible part of the editor).</summary>
        internal Rectangle PictureClientRect => canvas?.ClientRectangle ?? ClientRectangle;

        /// <summary>Draws the image; in Clip mode at ZoomPercent inside a scrolling panel.</summary>
        internal sealed class PictureCanvas : Panel
        {
            readonly PictureEdit owner;
            readonly PictureBox box = new PictureBox();
            Point dragStart;

            public PictureCanvas(PictureEdit owner)
            {
                this.owner = owner;
                AutoScroll = true;
                box.Paint += PaintImage;
                box.MouseDown += (s, e) => dragStart = e.Location;
                box.MouseMove += (s, e) =>
                {
                    if (e.Button != MouseButtons.Left || !owner.Properties.AllowScrollViaMouseDrag) return;
                    AutoScrollPosition = new Point(-AutoScrollPosition.X - (e.X - dragStart.X), -AutoScrollPosition.Y - (e.Y - dragStart.Y));
                };
                Controls.Add(box);
            }

            Image image;
            public void SetImage(Image value) { image = value; UpdateSize(); }

            public void UpdateSize()
            {
                var p = owner.Properties;
                if (image != null && p.SizeMode == PictureSizeMode.Clip)
                {
                    box.Dock = DockStyle.None;
                    box.Size = new Size((int)(image.Width * p.ZoomPercent / 100), (int)(image.Height * p.ZoomPercent / 100));
                }
                else box.Dock = DockStyle.Fill;
                box.Invalidate();
            }

            protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); box.Invalidate(); }

            void PaintImage(object sender, PaintEventArgs e)
            {
                if (image == null) return;
                e.Graphics.InterpolationMode = owner.Properties.PictureInterpolationMode;
                e.Graphics.DrawImage(image, ImageRect(image, box.ClientRectangle, owner.Properties.SizeMode));
            }

            internal static Rectangle ImageRect(Image image, Rectangle bounds, PictureSizeMode mode)
            {
                switch (mode)
                {
                    case PictureSizeMode.Stretch: return bounds;
                    case PictureSizeMode.StretchHorizontal: return new Rectangle(bounds.X, bounds.Y, bounds.Width, image.Height);
                    case PictureSizeMode.StretchVertical: return new Rectangle(bounds.X, bounds.Y, image.Width, bounds.Height);
                    case PictureSizeMode.Zoom:
                    case PictureSizeMode.Squeeze:
                        double scale = Math.Min((double)bounds.Width / image.Width, (double)bounds.Height / image.Height);
                        if (mode == PictureSizeMode.Squeeze) scale = Math.Min(1, scale);
                        int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
                        return new Rectangle(bounds.X + (bounds.Width - w) / 2, bounds.Y + (bounds.Height - h) / 2, w, h);
                    default: return bounds;
                }
            }
        }
    }

    /// <summary>A track bar; its value is an int between Properties.Minimum and Maximum.</summary>
    public class TrackBarControl : BaseEdit
    {
        static readonly object valueChanged = new object();
        public TrackBarControl() { EditValue = 0; }
        public override string EditorTypeName => "TrackBarControl";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        protected override Size DefaultSize => new Size(104, 45);
        protected override Control CreateInnerControl() => new TrackBar { AutoSize = false };
        protected TrackBar TrackBar => (TrackBar)InnerControl;

        public event EventHandler ValueChanged { add => Events.AddHandler(valueChanged, value); remove => Events.RemoveHandler(valueChanged, value); }

        public int Value
        {
            get { try { return Convert.ToInt32(EditValue); } catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return Properties.Minimum; } }
            set => EditValue = value;
        }

        protected override void HookInnerControl(Control inner)
        {
            base.HookInnerControl(inner);
            ((TrackBar)inner).ValueChanged += (s, e) => { if (!IsInternalUpdate && !Properties.ReadOnly) ChangeValue(FromTrackBar(TrackBar.Value), true); };
        }

        protected virtual int FromTrackBar(int position) => position;
        protected virtual int ToTrackBar(int value) => value;

        protected override void OnPropertiesChanged()
        {
            if (InnerControl != null)
            {
                TrackBar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
                TrackBar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                TrackBar.SmallChange = Properties.SmallChange;
                TrackBar.LargeChange = Properties.LargeChange;
                TrackBar.Orientation = Properties.Orientation;
                TrackBar.TickStyle = Properties.TickStyle;
            }
            base.OnPropertiesChanged();
        }

        protected override void UpdateInnerControl()
        {
            TrackBar.Value = Math.Max(TrackBar.Minimum, Math.Min(TrackBar.Maximum, ToTrackBar(Value)));
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Events[valueChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A zoom slider: with AllowUseMiddleValue the left half of the bar runs Minimum..Middle and the right half Middle..Maximum.</summary>
    public class ZoomTrackBarControl : TrackBarControl
    {
        const int Steps = 1000;
        public override string EditorTypeName => "ZoomTrackBarControl";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
        protected override Size DefaultSize => new Size(150, 23);

        bool Split => Properties.AllowUseMiddleValue && Properties.Middle > Properties.Minimum && Properties.Middle < Properties.Maximum;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl != null && Split) { TrackBar.Minimum = 0; TrackBar.Maximum = Steps; TrackBar.SmallChange = Steps / 100; TrackBar.LargeChange = Steps / 10; TrackBar.TickStyle = TickStyle.None; UpdateDisplayText(); }
        }

        protected override int FromTrackBar(int position)
        {
            if (!Split) return position;
            var p = Properties;
            return position <= Steps / 2
                ? p.Minimum + (int)Math.Round((p.Middle - p.Minimum) * position / (Steps / 2.0))
                : p.Middle + (int)Math.Round((p.Maximum - p.Middle) * (position - Steps / 2) / (Steps / 2.0));
        }

        protected override int ToTrackBar(int value)
        {
            if (!Split) return value;
            var p = Properties;
            return value <= p.Middle
                ? (int)Math.Round((value - p.Minimum) * (Steps / 2.0) / (p.Middle - p.Minimum))
                : Steps / 2 + (int)Math.Round((value - p.Middle) * (Steps / 2.0) / (p.Maximum - p.Middle));
        }
    }
}
