/*
 * Assigns one tag object to the item behind every link in a popup menu, overwriting any existing
 * tags.
 */
using DevExpress.XtraBars;

namespace DevExpress.XtraBars
{
    public static class PopupMenuExtensions
    {
        public static void SetBarItemLinksTag(this PopupMenu menu, object oTag)
        {
            foreach (BarItemLink link in menu.ItemLinks)
            {
                link.Item.Tag = oTag;
            }
        }
    }
}
