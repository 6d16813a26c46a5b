// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.BandedGrid, .Card, .Layout,
// .WinExplorer.ViewInfo, DevExpress.XtraGrid.Editors): namespaces the callers import without using a member of them;
// each holds the one type it is named for, shown as a grid view.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns sit under bands; shown as a plain grid view.</summary>
    public class BandedGridView : Grid.GridView { protected override string ViewName => "BandedGridView"; }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view of rows as cards; shown as a grid view.</summary>
    public class CardView : Grid.GridView { protected override string ViewName => "CardView"; }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    /// <summary>What is at a point of a card view.</summary>
    public class CardHitInfo : Grid.ViewInfo.GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view of rows as laid-out cards; shown as a grid view.</summary>
    public class LayoutView : Grid.GridView { protected override string ViewName => "LayoutView"; }
}

namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo
{
    /// <summary>What is at a point of an explorer-style view.</summary>
    public class WinExplorerViewHitInfo : Grid.ViewInfo.GridHitInfo { }
}

namespace DevExpress.XtraGrid.Editors
{
    /// <summary>The grid view of a lookup editor's drop-down.</summary>
    public class GridLookUpEditView : Views.Grid.GridView { }
}
