// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Localization): the texts the grid and tree list
// show (menu captions, error messages), looked up by id in the active localizer.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnBestFit, MenuColumnBestFitAllColumns,
        MenuColumnColumnCustomization, MenuGroupExpand, MenuGroupCollapse, TreeListMenu,
        ColumnViewExceptionCaption, ColumnViewExceptionMessage, ColumnViewExceptionMessageCorrect,
    }

    /// <summary>Gives the grid's texts; a derived localizer set as Active changes them.</summary>
    public class GridLocalizer
    {
        static readonly Dictionary<GridStringId, string> texts = new Dictionary<GridStringId, string>
        {
            [GridStringId.MenuColumnSortAscending] = "Sort Ascending",
            [GridStringId.MenuColumnSortDescending] = "Sort Descending",
            [GridStringId.MenuColumnClearSorting] = "Clear Sorting",
            [GridStringId.MenuColumnBestFit] = "Best Fit",
            [GridStringId.MenuColumnBestFitAllColumns] = "Best Fit (all columns)",
            [GridStringId.MenuColumnColumnCustomization] = "Column Chooser",
            [GridStringId.MenuGroupExpand] = "Expand",
            [GridStringId.MenuGroupCollapse] = "Collapse",
            [GridStringId.TreeListMenu] = "Tree List",
            [GridStringId.ColumnViewExceptionCaption] = "Error",
            [GridStringId.ColumnViewExceptionMessage] = "Invalid value",
            [GridStringId.ColumnViewExceptionMessageCorrect] = "Do you want to correct the value?",
        };

        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(GridStringId id) => texts.TryGetValue(id, out var s) ? s : id.ToString();
    }
}
