// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout): the items of a LayoutControl — a control with
// its caption, empty space, a label, a separator, groups and tabbed groups — each keeping the place and size the
// designer gave it (Location/Size, relative to its group's client area) and its size constraints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization }

    /// <summary>Space around an item's content: left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        internal Rectangle Deflate(Rectangle r)
            => new Rectangle(r.X + Left, r.Y + Top, Math.Max(0, r.Width - Width), Math.Max(0, r.Height - Height));
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Custom: MinSize/MaxSize are in force (a 0 in MaxSize means no limit); SupportHorzAlignment: the item keeps its width.</summary>
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, CustomSize, AutoSize }
    public enum TextAlignModeGroup { UseParentOptions, CustomSize, AlignLocal }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups }
    public enum MoveFocusDirection { AcrossThenDown, DownThenAcross }

    /// <summary>Print settings of a layout item (kept; the stand-in does not print layouts).</summary>
    public class LayoutItemOptionsPrint
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>Caption settings of a group's items.</summary>
    public class OptionsItemTextGroup
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    /// <summary>The base of all layout items: place, size, constraints, visibility and caption settings.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class BaseLayoutItem : Component, ISupportInitialize, IBindableComponent
    {
        string text = string.Empty;
        Point location;
        Size size;
        LayoutVisibility visibility;
        bool enabled = true, textVisible = true;
        Size textSize;
        Locations textLocation;
        Padding padding = new Padding(2), spacing;
        ControlBindingsCollection dataBindings;
        BindingContext bindingContext;

        protected BaseLayoutItem() { AppearanceItemCaption.Changed += (s, e) => Invalidate(); }

        public string Name { get; set; }
        /// <summary>The caption.</summary>
        public virtual string Text { get => text; set { text = value ?? string.Empty; Invalidate(); } }
        /// <summary>The designed place within the parent group's client area.</summary>
        public Point Location { get => location; set { location = value; Relayout(); } }
        /// <summary>The designed size.</summary>
        public Size Size { get => size; set { size = value; Relayout(); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get => padding; set { padding = value; Relayout(); } }
        public Padding Spacing { get => spacing; set { spacing = value; Relayout(); } }
        public LayoutVisibility Visibility { get => visibility; set { if (visibility != value) { visibility = value; Relayout(); } } }
        public bool Enabled { get => enabled; set { if (enabled != value) { enabled = value; Relayout(); } } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Relayout(); } }
        /// <summary>The caption area's size (0 width: as wide as the text).</summary>
        public Size TextSize { get => textSize; set { textSize = value; Relayout(); } }
        public Locations TextLocation { get => textLocation; set { textLocation = value; Relayout(); } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutItemOptionsPrint OptionsPrint { get; } = new LayoutItemOptionsPrint();
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;

        /// <summary>The group holding this item.</summary>
        [Browsable(false)]
        public LayoutControlGroup Parent { get; internal set; }
        LayoutControl owner;
        /// <summary>The layout control showing this item.</summary>
        [Browsable(false)]
        public LayoutControl Owner
        {
            get => owner ?? Parent?.Owner;
            internal set => owner = value;
        }

        /// <summary>Where the item is now, in the layout control's client coordinates.</summary>
        internal Rectangle Bounds { get; set; }
        /// <summary>Where the caption is drawn (empty: none).</summary>
        internal Rectangle TextBounds { get; set; }
        internal bool IsShown => visibility == LayoutVisibility.Always;
        internal bool IsEnabled => enabled && (Parent?.IsEnabled ?? true);

        /// <summary>The limits of the item's size on one axis: (min, max), max 0 meaning none.</summary>
        internal virtual (int min, int max) Constraints(bool horizontal)
        {
            if (SizeConstraintsType == SizeConstraintsType.Default) return (0, 0);
            if (SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment && horizontal) return (size.Width, size.Width);
            return horizontal ? (MinSize.Width, MaxSize.Width) : (MinSize.Height, MaxSize.Height);
        }

        /// <summary>Whether the item takes extra space on that axis.</summary>
        internal virtual bool Grows(bool horizontal) => Constraints(horizontal).max == 0;

        /// <summary>Places the item (and what it holds) in its bounds.</summary>
        internal virtual void Arrange(Rectangle bounds, Graphics g) { Bounds = bounds; TextBounds = Rectangle.Empty; }
        /// <summary>Shows or hides what the item holds (its control, its items).</summary>
        internal virtual void SetShown(bool shown) { }
        internal virtual void Paint(Graphics g, LayoutControl lc) { }
        internal virtual IEnumerable<BaseLayoutItem> Descendants() { yield return this; }

        protected void Relayout() => Owner?.Relayout();
        protected void Invalidate() => Owner?.Invalidate();

        public virtual void BeginInit() { }
        public virtual void EndInit() => Relayout();

        public override string ToString() => Name ?? base.ToString();

        #region data binding (a caption bound to a data source)
        public ControlBindingsCollection DataBindings => dataBindings ?? (dataBindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext
        {
            get => bindingContext ?? Owner?.BindingContext;
            set { bindingContext = value; UpdateBindings(); }
        }
        /// <summary>Connects the bindings once the item is on a form (added again, a binding binds to the context now at hand).</summary>
        internal void UpdateBindings()
        {
            if (dataBindings == null || BindingContext == null) return;
            foreach (var b in dataBindings.Cast<Binding>().Where(b => !b.IsBinding).ToList()) { dataBindings.Remove(b); dataBindings.Add(b); }
        }
        #endregion
    }

    /// <summary>A control with its caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        bool contentVisible = true, fillControlToClientArea = true;
        ContentAlignment controlAlignment = ContentAlignment.MiddleLeft;
        int textToControlDistance = -1;

        public Control Control
        {
            get => control;
            set { control = value; shownState = enabledState = null; Relayout(); }
        }
        /// <summary>False hides the control and caption but keeps the space.</summary>
        public bool ContentVisible { get => contentVisible; set { contentVisible = value; Relayout(); } }
        /// <summary>False: a control of fixed height keeps its height and is aligned by ControlAlignment.</summary>
        public bool FillControlToClientArea { get => fillControlToClientArea; set { fillControlToClientArea = value; Relayout(); } }
        public bool TrimClientAreaToControl { get; set; } = true;
        public ContentAlignment ControlAlignment { get => controlAlignment; set { controlAlignment = value; Relayout(); } }
        public ContentAlignment ImageAlignment { get; set; }
        /// <summary>The gap between caption and control (negative: the group's OptionsItemText setting).</summary>
        public int TextToControlDistance { get => textToControlDistance; set { textToControlDistance = value; Relayout(); } }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int BestFitWeight { get; set; } = 100;

        int Distance => textToControlDistance >= 0 ? textToControlDistance : Parent?.OptionsItemText.TextToControlDistance ?? 5;

        internal override bool Grows(bool horizontal)
        {
            if (Constraints(horizontal).max != 0) return false;
            if (horizontal || SizeConstraintsType == SizeConstraintsType.Custom) return true;
            return control != null && LayoutControl.GrowsVertically(control);
        }

        /// <summary>The caption's width: the designed text size, or the text's own width.</summary>
        int CaptionWidth(Graphics g)
        {
            if (TextSize.Width > 0 && TextAlignMode != TextAlignModeItem.AutoSize) return TextSize.Width;
            return string.IsNullOrEmpty(Text) ? 0 : (int)Math.Ceiling(g.MeasureString(Text, CaptionFont).Width);
        }

        internal Font CaptionFont => AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.GetFont() : Owner?.Font ?? Control.DefaultFont;
        bool HasCaption => TextVisible && contentVisible && (TextSize.Width > 0 || TextSize.Height > 0 || Text.Length > 0);

        internal override void Arrange(Rectangle bounds, Graphics g)
        {
            base.Arrange(bounds, g);
            var r = Padding.Deflate(Spacing.Deflate(bounds));
            var text = Rectangle.Empty;
            if (HasCaption)
            {
                int th = TextSize.Height > 0 ? TextSize.Height : CaptionFont.Height;
                switch (TextLocation)
                {
                    case Locations.Top:
                        text = new Rectangle(r.X, r.Y, r.Width, th);
                        r = new Rectangle(r.X, r.Y + th + Distance, r.Width, Math.Max(0, r.Height - th - Distance));
                        break;
                    case Locations.Bottom:
                        text = new Rectangle(r.X, r.Bottom - th, r.Width, th);
                        r.Height = Math.Max(0, r.Height - th - Distance);
                        break;
                    case Locations.Right:
                        int rw = Math.Min(CaptionWidth(g), r.Width);
                        text = new Rectangle(r.Right - rw, r.Y, rw, r.Height);
                        r.Width = Math.Max(0, r.Width - rw - Distance);
                        break;
                    default:
                        int lw = Math.Min(CaptionWidth(g), r.Width);
                        text = new Rectangle(r.X, r.Y, lw, r.Height);
                        r = new Rectangle(r.X + lw + Distance, r.Y, Math.Max(0, r.Width - lw - Distance), r.Height);
                        break;
                }
            }
            if (control != null)
            {
                var c = PlaceControl(r);
                if (control.Bounds != c) control.Bounds = c;
                // A caption beside the control is centred on the control.
                if (!text.IsEmpty && (TextLocation == Locations.Left || TextLocation == Locations.Right || TextLocation == Locations.Default))
                    text = new Rectangle(text.X, c.Y, text.Width, Math.Max(c.Height, Math.Min(text.Height, CaptionFont.Height)));
            }
            TextBounds = text;
        }

        /// <summary>The control's bounds in the client area: filled, or at its own height (and width) aligned as set.</summary>
        Rectangle PlaceControl(Rectangle r)
        {
            int w = r.Width, h = r.Height;
            // A button fills the item's height unless the item keeps the control's own size.
            if (!LayoutControl.GrowsVertically(control) && (!fillControlToClientArea || control.Height < h && !(control is ButtonBase)))
                h = Math.Min(h, control.Height);
            // A button sized to its caption: the caption's width and the button's margins (Mono's Button gives its
            // current size as its preferred size).
            if ((control as SimpleButton)?.AutoWidthInLayoutControl == true)
                w = Math.Min(w, TextRenderer.MeasureText(control.Text, control.Font).Width + 24);
            else if (SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment)
                w = Math.Min(w, control.GetPreferredSize(Size.Empty).Width);
            int bit = 0;
            while (bit < 11 && (1 << bit) != (int)controlAlignment) bit++;
            int col = bit % 4, row = bit / 4;
            int x = col == 0 ? r.X : col == 1 ? r.X + (r.Width - w) / 2 : r.Right - w;
            int y = row == 0 ? r.Y : row == 1 ? r.Y + (r.Height - h) / 2 : r.Bottom - h;
            return new Rectangle(x, y, w, h);
        }

        bool? shownState, enabledState;

        /// <summary>Shows/hides and enables/disables the control when the item's state changes (what the code sets on the control itself stays).</summary>
        internal override void SetShown(bool shown)
        {
            if (control == null) return;
            var owner = Owner;
            if (owner != null && control.Parent != owner) owner.Controls.Add(control);
            bool visible = shown && contentVisible, enabled = IsEnabled;
            if (shownState != visible) { if (shownState != null || !visible) control.Visible = visible; shownState = visible; }
            if (enabledState != enabled) { if (enabledState != null || !enabled) control.Enabled = enabled; enabledState = enabled; }
        }

        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (TextBounds.IsEmpty || !contentVisible) return;
            lc.DrawCaption(g, Text, TextBounds, AppearanceItemCaption, CaptionFont, IsEnabled);
        }
    }

    /// <summary>A caption with no control.</summary>
    public class SimpleLabelItem : LayoutControlItem
    {
        internal override bool Grows(bool horizontal) => horizontal && Constraints(true).max == 0;

        internal override void Arrange(Rectangle bounds, Graphics g)
        {
            Bounds = bounds;
            TextBounds = TextVisible && ContentVisible ? Padding.Deflate(Spacing.Deflate(bounds)) : Rectangle.Empty;
        }
    }

    /// <summary>Blank space that takes up what is left.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    /// <summary>A line between items.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        bool Horizontal => Size.Width >= Size.Height;
        internal override bool Grows(bool horizontal) => horizontal == Horizontal;
        internal override void Paint(Graphics g, LayoutControl lc)
        {
            var r = Bounds;
            if (Horizontal) { int y = r.Y + r.Height / 2; g.DrawLine(SystemPens.ControlDark, r.X, y, r.Right - 1, y); }
            else { int x = r.X + r.Width / 2; g.DrawLine(SystemPens.ControlDark, x, r.Y, x, r.Bottom - 1); }
        }
    }

    /// <summary>The items of a group, in the order added.</summary>
    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }

        public int Count => items.Count;
        public BaseLayoutItem this[int index] => items[index];
        public void Add(BaseLayoutItem item)
        {
            if (item == null || items.Contains(item)) return;
            item.Parent?.Items.Remove(item);
            item.Parent = owner;
            if (item is TabbedControlGroup tabbed) foreach (var page in tabbed.TabPages) page.Parent = owner;
            items.Add(item);
            owner.Owner?.Relayout();
        }
        public void AddRange(BaseLayoutItem[] range) { foreach (var i in range) Add(i); }
        public void Remove(BaseLayoutItem item)
        {
            if (!items.Remove(item)) return;
            item.Parent = null;
            owner.Owner?.Relayout();
        }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A group of items, with or without a border and caption; also a page of a tabbed group.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            Padding = new Padding(0);
            AppearanceGroup.Changed += (s, e) => Invalidate();
            AppearanceTabPage.PageClient.Changed += (s, e) => Invalidate();
        }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Relayout(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        /// <summary>Raised when the group is shown as the selected page of a tabbed group.</summary>
        public event EventHandler Shown;
        internal void RaiseShown() => Shown?.Invoke(this, EventArgs.Empty);

        /// <summary>The tabbed group this group is a page of.</summary>
        internal TabbedControlGroup TabbedGroup { get; set; }
        bool HasBorder => groupBordersVisible && TabbedGroup == null;

        internal override bool Grows(bool horizontal)
            => Constraints(horizontal).max == 0 && Items.Any(i => i.IsShown && i.Grows(horizontal));

        internal override IEnumerable<BaseLayoutItem> Descendants() => base.Descendants().Concat(Items.SelectMany(i => i.Descendants()));

        /// <summary>The extent of the designed items.</summary>
        internal Size DesignExtent()
        {
            int w = 0, h = 0;
            foreach (var i in Items) { w = Math.Max(w, i.Location.X + i.Size.Width); h = Math.Max(h, i.Location.Y + i.Size.Height); }
            return new Size(w, h);
        }

        /// <summary>The room between the group's edge and its items: what the designer left, else border and caption.</summary>
        Padding Insets()
        {
            var ext = DesignExtent();
            bool caption = HasBorder && TextVisible;
            int dx = Size.Width - ext.Width, dy = Size.Height - ext.Height;
            if (Size.IsEmpty || ext.IsEmpty || dx < 0 || dy < 0)
            {
                if (HasBorder) return new Padding(6, 6, caption ? 24 : 6, 6);
                return new Padding(EnableIndentsWithoutBorders == DefaultBoolean.True ? 5 : 0);
            }
            int side = dx / 2;
            int bottom = caption ? Math.Min(side, dy) : dy / 2;
            return new Padding(side, dx - side, dy - bottom, bottom);
        }

        internal Rectangle ClientBounds(Rectangle bounds) => Insets().Deflate(bounds);

        internal override void Arrange(Rectangle bounds, Graphics g)
        {
            base.Arrange(bounds, g);
            var client = ClientBounds(bounds);
            var shown = Items.Where(i => i.IsShown).ToList();
            var xs = Axis(shown, true, client.X, client.Width);
            var ys = Axis(shown, false, client.Y, client.Height);
            foreach (var item in shown)
            {
                int x0 = xs(item.Location.X), x1 = xs(item.Location.X + item.Size.Width);
                int y0 = ys(item.Location.Y), y1 = ys(item.Location.Y + item.Size.Height);
                item.Arrange(new Rectangle(x0, y0, Fit(item, true, x1 - x0), Fit(item, false, y1 - y0)), g);
            }
            if (HasBorder && TextVisible)
                TextBounds = new Rectangle(bounds.X + 6, bounds.Y + 2, Math.Max(0, bounds.Width - 12), Math.Max(0, client.Y - bounds.Y - 4));
        }

        /// <summary>A size on one axis kept within the item's limits; an item that does not grow keeps its designed size
        /// (also one the designer laid out above its maximum, as a column's width).</summary>
        static int Fit(BaseLayoutItem item, bool horizontal, int room)
        {
            var (min, max) = item.Constraints(horizontal);
            int design = horizontal ? item.Size.Width : item.Size.Height;
            int size = item.Grows(horizontal) ? room : Math.Min(room, Math.Max(design, min));
            if (max > 0) size = Math.Min(size, Math.Max(max, design));
            return Math.Max(0, Math.Min(size, Math.Max(room, min)));
        }

        /// <summary>
        /// Maps designed coordinates on one axis to the actual ones: the designed edges of the shown items cut the
        /// axis into spans; spans no shown item covers close up, and the extra room goes to the spans that only
        /// growing items cover (else to those any growing item covers), in proportion to their designed size.
        /// </summary>
        static Func<int, int> Axis(List<BaseLayoutItem> items, bool horizontal, int start, int room)
        {
            int Lo(BaseLayoutItem i) => horizontal ? i.Location.X : i.Location.Y;
            int Hi(BaseLayoutItem i) => Lo(i) + (horizontal ? i.Size.Width : i.Size.Height);
            var edges = items.SelectMany(i => new[] { Lo(i), Hi(i) }).Distinct().OrderBy(e => e).ToArray();
            int n = Math.Max(0, edges.Length - 1);
            var size = new double[n];
            var strict = new bool[n];
            var loose = new bool[n];
            for (int k = 0; k < n; k++)
            {
                var over = items.Where(i => Lo(i) <= edges[k] && Hi(i) >= edges[k + 1]).ToList();
                if (over.Count == 0) continue;
                size[k] = edges[k + 1] - edges[k];
                loose[k] = over.Any(i => i.Grows(horizontal));
                strict[k] = over.All(i => i.Grows(horizontal));
            }
            var grow = strict.Any(s => s) ? strict : loose;
            double total = size.Sum(), extra = room - total;
            if (extra > 0)
            {
                double growing = Enumerable.Range(0, n).Where(k => grow[k]).Sum(k => size[k]);
                int count = grow.Count(x => x);
                for (int k = 0; k < n; k++)
                    if (grow[k]) size[k] += growing > 0 ? extra * size[k] / growing : extra / count;
            }
            var at = new Dictionary<int, int>();
            double pos = start;
            for (int k = 0; k < edges.Length; k++)
            {
                at[edges[k]] = (int)Math.Round(pos);
                if (k < n) pos += size[k];
            }
            return e => at.TryGetValue(e, out var p) ? p : start;
        }

        internal override void SetShown(bool shown)
        {
            foreach (var i in Items) i.SetShown(shown && i.IsShown);
        }

        internal override void Paint(Graphics g, LayoutControl lc)
        {
            var a = TabbedGroup != null ? AppearanceTabPage.PageClient : AppearanceGroup;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A > 0)
                using (var b = a.GetBackBrush(Bounds)) g.FillRectangle(b, Bounds);
            if (HasBorder)
            {
                var r = Bounds;
                int top = TextBounds.IsEmpty ? r.Y : TextBounds.Y + TextBounds.Height / 2;
                g.DrawRectangle(SystemPens.ControlDark, r.X + 1, top, r.Width - 3, r.Bottom - top - 2);
                if (!TextBounds.IsEmpty && Text.Length > 0)
                {
                    var font = AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.GetFont() : lc.Font;
                    var w = Math.Min(TextBounds.Width, TextRenderer.MeasureText(Text, font).Width);
                    var caption = new Rectangle(TextBounds.X, TextBounds.Y, w, TextBounds.Height);
                    var back = a.Options.UseBackColor && a.BackColor.A > 0 ? a.BackColor : lc.BackColor;
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, caption);
                    lc.DrawCaption(g, Text, caption, AppearanceItemCaption, font, IsEnabled);
                }
            }
            foreach (var i in Items) if (i.IsShown) i.Paint(g, lc);
        }
    }

    /// <summary>The pages of a tabbed group.</summary>
    public class TabbedGroupPageCollection : IEnumerable<LayoutControlGroup>
    {
        readonly List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
        readonly TabbedControlGroup owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { this.owner = owner; }

        public int Count => pages.Count;
        public LayoutControlGroup this[int index] => pages[index];
        public void Add(LayoutControlGroup page)
        {
            page.TabbedGroup = owner;
            page.Parent = owner.Parent;
            pages.Add(page);
            owner.PagesChanged();
        }
        public void AddRange(BaseLayoutItem[] range) { foreach (var p in range.OfType<LayoutControlGroup>()) Add(p); }
        public int IndexOf(LayoutControlGroup page) => pages.IndexOf(page);
        public IEnumerator<LayoutControlGroup> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Groups shown one at a time as the pages of a tab control.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;

        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); Padding = new Padding(0); }

        public TabbedGroupPageCollection TabPages { get; }

        /// <summary>The page shown; selecting another raises its Shown event.</summary>
        public LayoutControlGroup SelectedTabPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && TabPages.IndexOf(value) < 0)) return;
                selected = value;
                Relayout();
                value?.RaiseShown();
            }
        }

        /// <summary>The tab control drawing the page headers and frame (made by the layout control).</summary>
        internal TabControl Header { get; set; }

        internal void PagesChanged()
        {
            if (selected == null && TabPages.Count > 0) selected = TabPages[0];
            Relayout();
        }

        LayoutControlGroup ShownPage => selected != null && selected.IsShown ? selected : TabPages.FirstOrDefault(p => p.IsShown);

        internal override bool Grows(bool horizontal) => Constraints(horizontal).max == 0 && TabPages.Any(p => p.Grows(horizontal));
        internal override IEnumerable<BaseLayoutItem> Descendants() => base.Descendants().Concat(TabPages.SelectMany(p => p.Descendants()));

        internal override void Arrange(Rectangle bounds, Graphics g)
        {
            base.Arrange(bounds, g);
            var lc = Owner;
            if (lc == null) return;
            var header = lc.GetTabHeader(this);
            if (header.Bounds != bounds) header.Bounds = bounds;
            var page = ShownPage;
            if (page != null && selected != page) selected = page;
            if (page == null) return;
            var display = header.DisplayRectangle;
            display.Offset(bounds.Location);
            page.Arrange(display, g);
        }

        internal override void SetShown(bool shown)
        {
            var page = ShownPage;
            foreach (var p in TabPages) p.SetShown(shown && p == page);
            if (Header != null && Header.Visible != shown) Header.Visible = shown;
        }

        internal override void Paint(Graphics g, LayoutControl lc) => ShownPage?.Paint(g, lc);
    }
}
