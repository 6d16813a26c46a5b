/*
 * Maps a boolean onto bar item visibility: true gives Always and false gives Never, so the item is
 * either always shown or always hidden.
 */
using DevExpress.XtraBars;

namespace DevExpress.XtraBars
{
    public static class BarItemExtensions
    {                
        public static void SetVisible(this BarItem barItem, bool visible)
        {            
            if (visible)
            {
                barItem.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barItem.Visibility = BarItemVisibility.Never;
            }
        }

    }
}
