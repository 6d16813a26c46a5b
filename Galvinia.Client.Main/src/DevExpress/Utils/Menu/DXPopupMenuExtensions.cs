/*
 * Finds a popup menu item whose caption equals the grid localizer's current text for a string id.
 * It returns the first match, or null when no caption matches. The menu is cast to a submenu item
 * to reach its items.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;

namespace DevExpress.Utils.Menu
{
    public static class DXPopupMenuExtensions
    {
        public static DXMenuItem GetItemByStringId(this DXPopupMenu menu, GridStringId id)
        {
            foreach (DXMenuItem item in ((DXSubMenuItem)menu).Items)
            {
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(id))
                {
                    return item;
                }
            }

            return null;
        }
    }
}
