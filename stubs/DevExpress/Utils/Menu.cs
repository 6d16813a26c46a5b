// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Menu): context menus, shown as WinForms ContextMenuStrips.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>
    /// These menus are built into a new WinForms ContextMenuStrip at each ShowPopup, so they have
    /// the system look rather than a DevExpress skin, and a later change to an item does not reach
    /// a menu already shown.
    /// </summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }

        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public event EventHandler Click;

        /// <summary>The WinForms menu item that shows this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption) { Enabled = Enabled, Tag = this };
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption) { Enabled = Enabled, Tag = this };
            AddItems(item.DropDownItems);
            return item;
        }

        internal void AddItems(ToolStripItemCollection target)
        {
            foreach (var child in Items)
                if (child.Visible) target.Add(child.CreateToolStripItem());
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the visible items as a context menu at a point of the control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var strip = new ContextMenuStrip();
            AddItems(strip.Items);
            strip.Show(control, point);
        }
    }
}
