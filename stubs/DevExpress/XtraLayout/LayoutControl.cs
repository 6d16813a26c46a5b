// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout): the layout control. Its controls are its
// WinForms children; the items of its Root group place them (with their captions, which it paints) wherever the
// designer put them, stretching the rows and columns that can grow when the control is larger than designed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutAppearance
    {
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Focus settings (kept; the tab order is the controls' own).</summary>
    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
        public bool AllowFocusTabbedGroups { get; set; } = true;
        public MoveFocusDirection MoveFocusDirection { get; set; }
    }

    /// <summary>Caption settings of all items.</summary>
    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    /// <summary>The items that are not placed (their controls are hidden).</summary>
    public class HiddenItemsCollection : List<BaseLayoutItem>
    {
        internal LayoutControl Owner;
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var i in items) { i.Owner = Owner; Add(i); }
            Owner?.Relayout();
        }
    }

    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        bool initializing, arranging;
        readonly Dictionary<TabbedControlGroup, TabControl> headers = new Dictionary<TabbedControlGroup, TabControl>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            HiddenItems = new HiddenItemsCollection { Owner = this };
        }

        /// <summary>The group holding all items.</summary>
        public LayoutControlGroup Root
        {
            get
            {
                if (root == null) Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
                return root;
            }
            set
            {
                if (root != null) root.Owner = null;
                root = value;
                if (root != null) root.Owner = this;
                Relayout();
            }
        }

        public HiddenItemsCollection HiddenItems { get; }
        public bool AllowCustomization { get; set; } = true;
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        /// <summary>The control of that name among the layout control's controls.</summary>
        public Control GetControlByName(string name) => Controls.Find(name, true).FirstOrDefault();

        /// <summary>The item placing that control.</summary>
        public LayoutControlItem GetItemByControl(Control control)
            => AllItems().OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

        IEnumerable<BaseLayoutItem> AllItems()
            => (root?.Descendants() ?? Enumerable.Empty<BaseLayoutItem>()).Concat(HiddenItems.SelectMany(i => i.Descendants()));

        void ISupportInitialize.BeginInit() => initializing = true;
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Relayout();
            InitializingBindings.HandOn(this, () => OnBindingContextChanged(EventArgs.Empty));
            InitializingBindings.FollowItemChanges(this);
        }

        public override BindingContext BindingContext { get => initializing ? null : base.BindingContext; set => base.BindingContext = value; }

        /// <summary>Lays the items out again (after a change of items, sizes or visibility).</summary>
        internal void Relayout()
        {
            if (initializing || arranging) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (initializing || arranging || root == null) return;
            arranging = true;
            try
            {
                // Not smaller than designed: a smaller control scrolls.
                var design = root.Size.IsEmpty ? root.DesignExtent() : root.Size;
                bool scroll = ClientSize.Width < design.Width || ClientSize.Height < design.Height;
                if (AutoScroll != scroll) AutoScroll = scroll;
                AutoScrollMinSize = scroll ? design : Size.Empty;
                var area = scroll ? new Rectangle(AutoScrollPosition, new Size(Math.Max(ClientSize.Width, design.Width), Math.Max(ClientSize.Height, design.Height)))
                    : ClientRectangle;
                // Text is measured on a shared graphics, so laying out does not create the window.
                var g = GraphicsInfo.Default.AddGraphics(null);
                try { root.Arrange(area, g); }
                finally { GraphicsInfo.Default.ReleaseGraphics(); }
                root.SetShown(root.IsShown);
                foreach (var hidden in HiddenItems) hidden.SetShown(false);
                foreach (var pair in headers)
                {
                    if (!pair.Key.IsShown || pair.Key.Owner != this) pair.Value.Visible = false;
                    // The tab control stays behind the controls of its pages.
                    if (Controls.GetChildIndex(pair.Value) != Controls.Count - 1) pair.Value.SendToBack();
                }
            }
            finally { arranging = false; }
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Relayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Relayout(); }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            foreach (var i in AllItems()) i.UpdateBindings();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var i in AllItems()) i.UpdateBindings();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null && root.IsShown) root.Paint(e.Graphics, this);
        }

        /// <summary>Draws an item's or group's caption.</summary>
        internal void DrawCaption(Graphics g, string text, Rectangle bounds, AppearanceObject appearance, Font font, bool enabled)
        {
            if (string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
            var color = !enabled ? SystemColors.GrayText : appearance.Options.UseForeColor ? appearance.ForeColor : ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            var o = appearance.TextOptions;
            if (o.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            else flags |= TextFormatFlags.SingleLine;
            if (o.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (o.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(g, text, font, bounds, color, flags);
        }

        /// <summary>The tab control showing a tabbed group's pages; its tabs follow the shown pages and their captions.</summary>
        internal TabControl GetTabHeader(TabbedControlGroup group)
        {
            if (!headers.TryGetValue(group, out var header))
            {
                header = new TabControl { TabStop = false };
                header.Selected += (s, e) =>
                {
                    if (!arranging && e.TabPage?.Tag is LayoutControlGroup page) group.SelectedTabPage = page;
                };
                headers[group] = header;
                group.Header = header;
                Controls.Add(header);
                header.SendToBack();
            }
            var pages = group.TabPages.Where(p => p.IsShown).ToList();
            if (!header.TabPages.Cast<TabPage>().Select(t => t.Tag).SequenceEqual(pages))
            {
                header.TabPages.Clear();
                foreach (var p in pages) header.TabPages.Add(new TabPage(p.Text) { Tag = p });
            }
            foreach (TabPage t in header.TabPages)
            {
                var page = (LayoutControlGroup)t.Tag;
                if (t.Text != page.Text) t.Text = page.Text;
                if (page == group.SelectedTabPage && header.SelectedTab != t) header.SelectedTab = t;
            }
            return header;
        }

        /// <summary>Whether a control takes more height than its own when there is room (grids, memos, pictures do; text boxes, buttons, labels do not).</summary>
        internal static bool GrowsVertically(Control c)
        {
            if (c is BaseEdit edit)
                return edit.InnerControl is TextBoxBase box ? box.Multiline : edit is PictureEdit || edit is RadioGroup;
            return !(c is ButtonBase || c is Label || c is TextBox || c is ComboBox);
        }
    }
}
