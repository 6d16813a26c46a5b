/*
 * Maps a boolean onto layout item visibility, true giving Always and false giving Never, so the
 * layout item is either shown or hidden outright.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public static class LayoutControlItemExtensions
    {
        public static void SetVisibility(this LayoutControlItem item, bool visible)
        {
            if (visible)
            {
                item.Visibility = LayoutVisibility.Always;
            }
            else
            {
                item.Visibility = LayoutVisibility.Never;
            }
        }
    }
}
