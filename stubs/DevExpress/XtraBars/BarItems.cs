// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars): bar items and their links. An item (button,
// sub menu, check, static text, header, editor, link container) is shown through links in bars, sub menus and
// popup menus; each link becomes a WinForms ToolStripItem that follows the item's caption, image, enabled state and
// visibility, and clicking it raises the item's ItemClick with the item and the link.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption }
    [Flags] public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    /// <summary>A key combination that clicks an item.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(Key);
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal Action Changed;
        Image image, imageChecked;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image ImageChecked { get => imageChecked; set { imageChecked = value; Changed?.Invoke(); } }
        public Image LargeImage { get; set; }
    }

    public class BarMenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
    }

    /// <summary>Where a link is shown, which decides the kind of ToolStripItem made for it.</summary>
    internal enum LinkPlace { MenuBar, ToolBar, StatusBar, DropDown }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public class BarItemLink
    {
        bool visible = true;
        internal BarItemLink(BarItem item, ILinksHolder holder) { Item = item; Holder = holder; }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool Visible { get => visible; set { visible = value; Item.UpdateViews(); } }

        internal ILinksHolder Holder { get; }
        /// <summary>The ToolStripItem showing the link now (null while not shown).</summary>
        internal ToolStripItem View { get; set; }
        internal bool IsShown => visible && Item.IsVisible;
        internal bool IsEnabled => Item.Enabled && !(Holder is BarLinkContainerItem c && !c.Enabled);
    }

    /// <summary>A bar, sub menu, popup menu or link container: something holding links.</summary>
    public interface ILinksHolder
    {
        BarItemLinkCollection ItemLinks { get; }
        void LinksChanged();
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly ILinksHolder holder;
        internal BarItemLinkCollection(ILinksHolder holder) { this.holder = holder; }

        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, holder) { BeginGroup = beginGroup };
            links.Add(link);
            item.Links.Add(link);
            holder.LinksChanged();
            return link;
        }

        public void Clear()
        {
            foreach (var link in links) link.Item.Links.Remove(link);
            links.Clear();
            holder.LinksChanged();
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The designer's description of one link: which item, whether a group starts there, its paint style.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        { UserDefines = userDefines; PaintStyle = paintStyle; }
        /// <summary>A link with user-defined values; only those that userDefines names are in force.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup)
        { UserDefines = userDefines; }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefines { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>The designer's links of a holder; each one added becomes a link.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly ILinksHolder holder;
        internal LinksInfo(ILinksHolder holder) { this.holder = holder; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            var link = holder.ItemLinks.Add(info.Item, info.BeginGroup);
            if ((info.UserDefines & BarLinkUserDefines.PaintStyle) != 0) link.PaintStyle = info.PaintStyle;
        }
    }

    /// <summary>The base of all bar items.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class BarItem : Component
    {
        string caption = string.Empty;
        bool enabled = true;
        BarItemVisibility visibility;
        BarManager manager;

        public BarItem() { ImageOptions.Changed = UpdateViews; Appearance.Changed += (s, e) => UpdateViews(); }
        public BarItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }

        public BarManager Manager
        {
            get => manager;
            set { if (manager == value) return; manager = value; if (value != null && !value.Items.Contains(this)) value.Items.Add(this); }
        }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; UpdateViews(); } }
        public bool Enabled { get => enabled; set { if (enabled != value) { enabled = value; UpdateViews(); } } }
        public BarItemVisibility Visibility { get => visibility; set { if (visibility != value) { visibility = value; UpdateViews(); } } }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        /// <summary>True: the focused control is validated before the click, and a failed validation cancels it.</summary>
        public bool CausesValidation { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        /// <summary>All links showing this item.</summary>
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Clicks the item as the user would (validation first where asked).</summary>
        public void PerformClick() => OnClick(null);

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            if (CausesValidation && (manager?.Form?.FindForm() ?? manager?.Form) is ContainerControl form && !form.Validate()) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes the ToolStripItem showing a link of this item.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            ToolStripItem view = place == LinkPlace.ToolBar ? new ToolStripButton() : new ToolStripMenuItem();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        /// <summary>Brings a link's ToolStripItem up to date with the item.</summary>
        internal virtual void UpdateView(ToolStripItem view, BarItemLink link)
        {
            var image = ImageOptions.Image;
            view.Text = caption;
            view.Image = image;
            if (view is ToolStripButton || view is ToolStripDropDownButton)
                view.DisplayStyle = image != null && link.PaintStyle != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            view.ToolTipText = SuperTip?.ToString() ?? (view.DisplayStyle == ToolStripItemDisplayStyle.Image ? caption : null);
            view.Enabled = link.IsEnabled;
            view.Available = link.IsShown;
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (Appearance.Options.UseForeColor) view.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) view.Font = Appearance.GetFont();
            if (view is ToolStripMenuItem menu && ItemShortcut != null) menu.ShortcutKeyDisplayString = ItemShortcut.ToString();
        }

        internal virtual void UpdateViews()
        {
            foreach (var link in Links)
                if (link.View != null)
                {
                    UpdateView(link.View, link);
                    var strip = link.View.Owner;
                    if (strip == null) continue;
                    BarLinks.UpdateSeparator(strip.Items, link.View);
                    strip.PerformLayout();
                    strip.Invalidate();
                }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    /// <summary>A plain text (status or header text) that is not clicked.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
            => place == LinkPlace.StatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
    }

    /// <summary>A caption heading a part of a menu.</summary>
    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place) => new ToolStripLabel();
        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (!view.Font.Bold) view.Font = new Font(view.Font, FontStyle.Bold);
            view.ForeColor = SystemColors.GrayText;
        }
    }

    /// <summary>An item that can be checked; with a GroupIndex, checking one unchecks the others of the group.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex > 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex)) other.Checked = false;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public int GroupIndex { get; set; }
        /// <summary>Kept; WinForms menus close when an item is clicked.</summary>
        public bool CloseSubMenuOnClick { get; set; } = true;
        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            // In a group a checked item stays checked when clicked again.
            Checked = GroupIndex > 0 || !Checked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (isChecked && ImageOptions.ImageChecked != null) view.Image = ImageOptions.ImageChecked;
            if (view is ToolStripMenuItem m) m.Checked = isChecked;
            else if (view is ToolStripButton b) b.Checked = isChecked;
        }
    }

    /// <summary>An item showing an editor (made from the Edit repository item) in a bar.</summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            if (Edit == null) return base.CreateView(link, place);
            return new ToolStripControlHost(Edit.CreateEditor());
        }
        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            if (!(view is ToolStripControlHost)) { base.UpdateView(view, link); return; }
            view.Enabled = link.IsEnabled;
            view.Available = link.IsShown;
        }
    }

    /// <summary>A sub menu: its links open in a drop-down, built afresh (after GetItemData and Popup) each time it opens.</summary>
    public class BarSubItem : BarItem, ILinksHolder
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        /// <summary>Raised before the sub menu opens, to fill it.</summary>
        public event EventHandler GetItemData;
        public event EventHandler Popup;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        void ILinksHolder.LinksChanged() { }

        internal override ToolStripItem CreateView(BarItemLink link, LinkPlace place)
        {
            var view = place == LinkPlace.ToolBar ? new ToolStripDropDownButton() : (ToolStripDropDownItem)new ToolStripMenuItem();
            // A hidden placeholder lets the item open; the links are put in when it does.
            view.DropDownItems.Add(new ToolStripMenuItem { Available = false });
            view.DropDownOpening += (s, e) =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                Popup?.Invoke(this, EventArgs.Empty);
                BarLinks.Fill(view.DropDownItems, ItemLinks, LinkPlace.DropDown);
                if (view.DropDownItems.Count == 0) view.DropDownItems.Add(new ToolStripMenuItem { Available = false });
            };
            return view;
        }

        /// <summary>A sub menu's click (or shortcut) opens it.</summary>
        internal override void OnClick(BarItemLink link)
        {
            var view = (link?.View ?? Links.Select(l => l.View).FirstOrDefault(v => v != null && v.Visible)) as ToolStripDropDownItem;
            if (Enabled && view != null && view.Visible) view.ShowDropDown();
        }
    }

    /// <summary>A set of links shown in place of the container in a menu; GetItemData is raised before the menu shows them.</summary>
    public class BarLinkContainerItem : BarItem, ILinksHolder
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(this); }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public event EventHandler GetItemData;
        internal void RaiseGetItemData() => GetItemData?.Invoke(this, EventArgs.Empty);

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        void ILinksHolder.LinksChanged() { }

        /// <summary>The container's enabled state and visibility are its links'.</summary>
        internal override void UpdateViews() { foreach (var l in ItemLinks) l.Item.UpdateViews(); }
    }

    /// <summary>Turns links into ToolStripItems.</summary>
    internal static class BarLinks
    {
        /// <summary>Fills a ToolStrip's items with the links (link containers give their own links, separators start groups).</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, LinkPlace place)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList())
                if (old.Tag is BarItemLink l && l.View == old) l.View = null;
            target.Clear();
            foreach (var link in links.ToList())
            {
                if (link.Item is BarLinkContainerItem container)
                {
                    container.RaiseGetItemData();
                    if (!link.IsShown) continue;
                    bool first = true;
                    foreach (var inner in container.ItemLinks.ToList())
                    {
                        Add(target, inner, place, first && link.BeginGroup);
                        first = false;
                    }
                    continue;
                }
                Add(target, link, place, link.BeginGroup);
            }
            foreach (ToolStripItem item in target) if (item is ToolStripSeparator) UpdateSeparator(target, item);
        }

        static void Add(ToolStripItemCollection target, BarItemLink link, LinkPlace place, bool beginGroup)
        {
            if (beginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            var view = link.Item.CreateView(link, place);
            view.Tag = link;
            link.View = view;
            link.Item.UpdateView(view, link);
            target.Add(view);
        }

        /// <summary>A separator shows only between shown items.</summary>
        internal static void UpdateSeparator(ToolStripItemCollection items, ToolStripItem item)
        {
            int i = items.IndexOf(item);
            if (item is ToolStripSeparator) { }
            else if (i > 0 && items[i - 1] is ToolStripSeparator) { item = items[--i]; }
            else return;
            bool before = items.Cast<ToolStripItem>().Take(i).Any(x => !(x is ToolStripSeparator) && x.Available);
            bool after = i + 1 < items.Count && items[i + 1].Available;
            item.Available = before && after;
        }
    }
}
