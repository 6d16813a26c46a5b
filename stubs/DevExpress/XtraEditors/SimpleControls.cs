// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): forms, labels, buttons, panels, splitters
// and list boxes, as thin subclasses of the WinForms controls with the suite's appearance and tool tip settings.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            // .NET writes an empty bound value (a Tag holding no number) back as null into a reference or Nullable member;
            // Mono pushes DBNull into the control and writes it back, which such a member refuses.
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) b.Parse += (o, a) => { if (a.Value == DBNull.Value) a.Value = null; }; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A text label; Appearance sets its colours, font and alignment.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public bool ShowLineShadow { get; set; }
        /// <summary>True: HTML tags in the text are formatting, not text (here they are left out).</summary>
        public bool AllowHtmlString { get; set; }
        public override string Text
        {
            get => base.Text;
            set => base.Text = AllowHtmlString && value != null ? System.Text.RegularExpressions.Regex.Replace(value, "<[^>]*>", "") : value;
        }
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>Horizontal: the width follows the text; Vertical: the text wraps and the height follows; None: fixed size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                UpdateVerticalSize();
            }
        }

        void UpdateVerticalSize()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            var size = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = size.Height + Padding.Vertical;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); UpdateVerticalSize(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); UpdateVerticalSize(); }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var o = Appearance.TextOptions;
            if (Appearance.Options.UseTextOptions || o.HAlignment != HorzAlignment.Default || o.VAlignment != VertAlignment.Default)
            {
                int col = o.HAlignment == HorzAlignment.Center ? 1 : o.HAlignment == HorzAlignment.Far ? 2 : 0;
                int row = o.VAlignment == VertAlignment.Center ? 1 : o.VAlignment == VertAlignment.Bottom ? 2 : 0;
                TextAlign = (ContentAlignment)((1 << col) << (row * 4));
            }
            AutoEllipsis = o.Trimming == Trimming.EllipsisCharacter || o.Trimming == Trimming.EllipsisWord;
            if (Appearance.Image != null) { Image = Appearance.Image; ImageAlign = ContentAlignment.MiddleLeft; }
        }
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        string toolTip;
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.Options.UseBackColor) UseVisualStyleBackColor = false; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
    }

    /// <summary>A panel with a border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
    }

    /// <summary>A panel with a caption (drawn as a group box).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        ToolTipController toolTipController;
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>The controller showing the tool tips of the group's controls.</summary>
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.AddClientControl(this); } }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel { }

    /// <summary>Two panels with a movable splitter; Horizontal (the default) puts them side by side.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        SplitFixedPanel fixedPanel;
        bool horizontal = true;

        public SplitContainerControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(split);
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill, Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill, Name = "Panel2" };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            Size = new Size(400, 200);
            FixedPanel = SplitFixedPanel.Panel1;
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool Horizontal
        {
            get => horizontal;
            set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        /// <summary>The size of the fixed panel (Panel2's when Panel2 is fixed).</summary>
        public int SplitterPosition
        {
            get => fixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? split.Width : split.Height) - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance;
            set
            {
                int total = horizontal ? split.Width : split.Height;
                int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - value - split.SplitterWidth : value;
                // A position past either end stops at that end's panel minimum (0 collapses the fixed panel).
                int max = total - split.Panel2MinSize - split.SplitterWidth;
                if (max > split.Panel1MinSize) split.SplitterDistance = Math.Max(split.Panel1MinSize, Math.Min(max, distance));
            }
        }

        public SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set
            {
                fixedPanel = value;
                split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
            }
        }
    }

    /// <summary>A list box (items, or rows of a data source).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public ListBoxControl()
        {
            IntegralHeight = false; Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            // .NET's Binding takes SelectedValue back only after the selection changed; Mono's takes it at each
            // validation, and an unselected list's null would reach the member as DBNull. Without a selection the
            // binding writes back the member's own value.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Element is Binding b && e.Action == CollectionChangeAction.Add && b.PropertyName == "SelectedValue")
                    b.Parse += (o, a) => { if (SelectedIndex < 0) a.Value = TypeDescriptor.GetProperties(b.BindingManagerBase.Current).Find(b.BindingMemberInfo.BindingField, true)?.GetValue(b.BindingManagerBase.Current); };
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public int ItemCount => Items.Count;
        /// <summary>Any IEnumerable (a LINQ query too) as DevExpress's takes it: the list box shows a list of its items.
        /// Unlike WinForms' list box, a null source keeps the DisplayMember (a list box cleared and given its source
        /// again still shows the member's text).</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                var member = DisplayMember;
                base.DataSource = value is System.Collections.IEnumerable items && !(value is System.Collections.IList) && !(value is IListSource)
                    ? new System.Collections.ArrayList(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(items))) : value;
                if (value == null) DisplayMember = member;
            }
        }
        /// <summary>The selected item's ValueMember field, or the item itself without a ValueMember (as a bound
        /// reference property takes it).</summary>
        public new object SelectedValue
        {
            get => string.IsNullOrEmpty(ValueMember) ? SelectedItem : base.SelectedValue;
            set { if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value; else base.SelectedValue = value; }
        }
    }

    /// <summary>A list box with a check box per item; ItemCheck reports the new state after a change.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        static readonly object itemCheck = new object();
        public CheckedListBoxControl()
        {
            IntegralHeight = false;
            base.ItemCheck += (s, e) =>
            {
                int index = e.Index;
                var state = e.NewValue;
                BeginInvoke(new Action(() => (Events[itemCheck] as Controls.ItemCheckEventHandler)?.Invoke(this, new Controls.ItemCheckEventArgs(index, state))));
            };
        }
        public IStyleController StyleController { get; set; }
        public new event Controls.ItemCheckEventHandler ItemCheck { add => Events.AddHandler(itemCheck, value); remove => Events.RemoveHandler(itemCheck, value); }
        public int ItemCount => Items.Count;
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        /// <summary>The item's ValueMember field (the item itself without a ValueMember).</summary>
        public object GetItemValue(int index)
        {
            var item = GetItem(index);
            if (item == null || string.IsNullOrEmpty(ValueMember)) return item;
            return TypeDescriptor.GetProperties(item).Find(ValueMember, true)?.GetValue(item);
        }
    }
}
