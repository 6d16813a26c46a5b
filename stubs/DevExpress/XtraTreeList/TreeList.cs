// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList): the tree list, a tree of nodes shown with
// columns. Bound to a list of records, it makes a node per record and hangs each under the record whose ID equals its
// ParentID (records whose parent is RootValue or no record become roots). Nodes are focused, selected, checked,
// filtered (FilterNode), sorted by columns, edited in place (validated by ValidateNode when left), dragged, and
// exported to an Excel file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Builds a tree from a bound list of records and shows it through the table control it hosts.
    /// Bind resolves the data source and hooks ListChanged, and it creates columns when there are
    /// none. BuildNodes then hangs each record under the record whose key equals its parent field,
    /// and it restores the expanded, checked and selected state and the focus by record or by key.
    /// Sorting, filtering, expansion and column changes each refresh the table's rows or columns.
    /// Moving the focus off an edited node first runs CloseEditor and then ValidateFocusedNode, and
    /// the focus stays where it is when either fails. Events are kept in the control's Events list
    /// under static keys. BeginInit and EndInit hold back binding and refreshes until the outermost
    /// EndInit.
    /// </summary>
    public enum DragNodesMode { None, Single, Multiple }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum ScrollVisibility { Never, Always, Auto }
    public enum HitInfoType { None, Empty, Cell, Column, ColumnEdge, Button, NodeCheckBox, StateImage, SelectImage, RowIndicator, Row }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class ValidateNodeEventArgs : NodeEventArgs
    {
        public ValidateNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateNodeEventHandler(object sender, ValidateNodeEventArgs e);

    public class InvalidNodeExceptionEventArgs : NodeEventArgs
    {
        public InvalidNodeExceptionEventArgs(TreeListNode node, string errorText) : base(node) { ErrorText = errorText; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidNodeExceptionEventHandler(object sender, InvalidNodeExceptionEventArgs e);

    /// <summary>Asks for the index of the node's state image in StateImageList (-1: none).</summary>
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>Lets the handler decide a node's visibility (set Node.Visible and Handled).</summary>
    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

    /// <summary>A context menu about to open (a node menu or a column header menu); Allow = false keeps it closed.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListMenu menu, Point point) { Menu = menu; Point = point; }
        public TreeListMenu Menu { get; }
        /// <summary>Where the menu opens, in the tree's client coordinates.</summary>
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { }
        public bool CanDrag { get; set; } = true;
    }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    /// <summary>Asks which drag image (index in Painter.NodeDragImages) to show over a node while dragging.</summary>
    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, DragEventArgs dragArgs) : base(node) { DragArgs = dragArgs; }
        public DragEventArgs DragArgs { get; }
        public int ImageIndex { get; set; } = -1;
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawColumnHeaderEventArgs : EventArgs
    {
        public CustomDrawColumnHeaderEventArgs(TreeListColumn column, Graphics graphics, Rectangle bounds) { Column = column; Graphics = graphics; Bounds = bounds; ObjectArgs = new ViewInfo.ColumnInfo(column, bounds); }
        public TreeListColumn Column { get; }
        /// <summary>The header being drawn.</summary>
        public ViewInfo.ColumnInfo ObjectArgs { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawColumnHeaderEventHandler(object sender, CustomDrawColumnHeaderEventArgs e);

    /// <summary>What is at a point of a tree list.</summary>
    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    /// <summary>The object a tool tip is shown for: a cell of a tree list.</summary>
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Object { get; }
        public override bool Equals(object obj) => obj is TreeListCellToolTipInfo o && o.Node == Node && o.Column == Column;
        public override int GetHashCode() => (Node?.GetHashCode() ?? 0) ^ (Column?.GetHashCode() ?? 0);
    }

    public class TreeListOptionsBehavior
    {
        internal TreeList Owner;
        bool enableFiltering;
        public bool Editable { get; set; } = true;
        /// <summary>Whether FilterNode decides which nodes are shown.</summary>
        public bool EnableFiltering { get => enableFiltering; set { if (enableFiltering == value) return; enableFiltering = value; Owner?.ApplyFilter(); } }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ResizeNodes { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        internal TreeList Owner;
        bool showCheckBoxes, showIndicator = true, showHorzLines = true, showVertLines = true, autoWidth = true;
        bool Set(ref bool field, bool value) { if (field != value) { field = value; Owner?.OnColumnsChanged(); } return value; }
        public bool ShowCheckBoxes { get => showCheckBoxes; set => Set(ref showCheckBoxes, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ShowHorzLines { get => showHorzLines; set => Set(ref showHorzLines, value); }
        public bool ShowVertLines { get => showVertLines; set => Set(ref showVertLines, value); }
        public bool AutoWidth { get => autoWidth; set => Set(ref autoWidth, value); }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsLayout : OptionsLayoutBase
    {
        public bool AddNewColumns { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool PrintImages { get; set; } = true;
        public bool PrintTree { get; set; } = true;
        public bool PrintTreeButtons { get; set; } = true;
        public bool UsePrintStyles { get; set; }
    }

    public class TreeListOptionsDragAndDrop
    {
        internal TreeList Owner;
        DragNodesMode dragNodesMode;
        public DragNodesMode DragNodesMode { get => dragNodesMode; set { dragNodesMode = value; Owner?.UpdateAllowDrop(); } }
    }

    /// <summary>The tree's painting resources.</summary>
    public class TreeListPainter
    {
        /// <summary>The images CalcNodeDragImageIndex picks from while nodes are dragged.</summary>
        public ImageList NodeDragImages { get; } = new ImageList();
    }

    [DefaultEvent("FocusedNodeChanged")]
    public partial class TreeList : Control, ISupportInitialize
    {
        static readonly object focusedNodeChanged = new object(), validateNode = new object(), invalidNodeException = new object(), getStateImage = new object(),
            nodeCellStyle = new object(), filterNode = new object(), popupMenuShowing = new object(), showingEditor = new object(), cellValueChanged = new object(),
            afterCheckNode = new object(), afterExpand = new object(), afterDragNode = new object(), beforeDragNode = new object(),
            calcNodeDragImageIndex = new object(), customDrawColumnHeader = new object(), endSorting = new object(), load = new object();

        object dataSource;
        IList list;
        IBindingList hookedList;
        PropertyDescriptorCollection itemProperties;
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        readonly Dictionary<TreeListColumn, string> columnErrors = new Dictionary<TreeListColumn, string>();
        bool nodeModified, nodeEditBegun, loaded, editorModified, validating;
        int initCount;
        readonly TreeTable table;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            FormatConditions = new StyleFormatConditionCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior { Owner = this };
            OptionsView = new TreeListOptionsView { Owner = this };
            OptionsDragAndDrop = new TreeListOptionsDragAndDrop { Owner = this };
            table = new TreeTable(this);
            Controls.Add(table);
        }

        protected override Size DefaultSize => new Size(200, 200);

        public TreeListColumnCollection Columns { get; }
        /// <summary>The shown columns in their order.</summary>
        [Browsable(false)]
        public List<TreeListColumn> VisibleColumns => Columns.Where(c => c.VisibleIndex >= 0).Select((c, i) => (c, i)).OrderBy(t => t.c.VisibleIndex).ThenBy(t => t.i).Select(t => t.c).ToList();
        /// <summary>The root nodes.</summary>
        public TreeListNodes Nodes { get; }
        public StyleFormatConditionCollection FormatConditions { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; }
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; }
        public TreeListPainter Painter { get; } = new TreeListPainter();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>The images GetStateImage picks from.</summary>
        public object StateImageList { get; set; }
        public object MenuManager { get; set; }
        public string PreviewFieldName { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int FixedLineWidth { get; set; } = 2;
        public int MinWidth { get; set; } = 20;
        /// <summary>The indent of each tree level.</summary>
        public int TreeLevelWidth { get => treeLevelWidth; set { treeLevelWidth = Math.Max(4, value); table.Invalidate(); } }
        int treeLevelWidth = 18;
        /// <summary>The field holding a record's key.</summary>
        public string KeyFieldName { get; set; } = "ID";
        /// <summary>The field holding the key of a record's parent.</summary>
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>The parent key of root records.</summary>
        public object RootValue { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged { add => Events.AddHandler(focusedNodeChanged, value); remove => Events.RemoveHandler(focusedNodeChanged, value); }
        public event ValidateNodeEventHandler ValidateNode { add => Events.AddHandler(validateNode, value); remove => Events.RemoveHandler(validateNode, value); }
        public event InvalidNodeExceptionEventHandler InvalidNodeException { add => Events.AddHandler(invalidNodeException, value); remove => Events.RemoveHandler(invalidNodeException, value); }
        public event GetStateImageEventHandler GetStateImage { add => Events.AddHandler(getStateImage, value); remove => Events.RemoveHandler(getStateImage, value); }
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle { add => Events.AddHandler(nodeCellStyle, value); remove => Events.RemoveHandler(nodeCellStyle, value); }
        public event FilterNodeEventHandler FilterNode { add => Events.AddHandler(filterNode, value); remove => Events.RemoveHandler(filterNode, value); }
        public event PopupMenuShowingEventHandler PopupMenuShowing { add => Events.AddHandler(popupMenuShowing, value); remove => Events.RemoveHandler(popupMenuShowing, value); }
        public event CancelEventHandler ShowingEditor { add => Events.AddHandler(showingEditor, value); remove => Events.RemoveHandler(showingEditor, value); }
        public event CellValueChangedEventHandler CellValueChanged { add => Events.AddHandler(cellValueChanged, value); remove => Events.RemoveHandler(cellValueChanged, value); }
        public event NodeEventHandler AfterCheckNode { add => Events.AddHandler(afterCheckNode, value); remove => Events.RemoveHandler(afterCheckNode, value); }
        public event NodeEventHandler AfterExpand { add => Events.AddHandler(afterExpand, value); remove => Events.RemoveHandler(afterExpand, value); }
        /// <summary>Raised after nodes of this tree were dropped on it.</summary>
        public event NodeEventHandler AfterDragNode { add => Events.AddHandler(afterDragNode, value); remove => Events.RemoveHandler(afterDragNode, value); }
        public event BeforeDragNodeEventHandler BeforeDragNode { add => Events.AddHandler(beforeDragNode, value); remove => Events.RemoveHandler(beforeDragNode, value); }
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex { add => Events.AddHandler(calcNodeDragImageIndex, value); remove => Events.RemoveHandler(calcNodeDragImageIndex, value); }
        public event CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader { add => Events.AddHandler(customDrawColumnHeader, value); remove => Events.RemoveHandler(customDrawColumnHeader, value); }
        public event EventHandler EndSorting { add => Events.AddHandler(endSorting, value); remove => Events.RemoveHandler(endSorting, value); }
        public event EventHandler Load { add => Events.AddHandler(load, value); remove => Events.RemoveHandler(load, value); }
        T Handler<T>(object key) where T : class => Events[key] as T;

        #region Data and nodes

        /// <summary>The records the nodes are made from (a list, binding source or list source).</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) return;
                dataSource = value;
                Bind(true);
            }
        }

        void Bind(bool rebound)
        {
            if (initCount > 0) return;
            var newList = XtraGrid.Views.Base.ColumnView.ResolveList(dataSource);
            if (!ReferenceEquals(newList, list))
            {
                if (hookedList != null) hookedList.ListChanged -= OnListChanged;
                list = newList;
                hookedList = list as IBindingList;
                if (hookedList != null) hookedList.ListChanged += OnListChanged;
                itemProperties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                // Columns are never made here for the key and parent fields, and
                // PopulateServiceColumns is not read; DevExpress creates those service columns
                // when that option is on.
                if (Columns.Count == 0 && itemProperties != null)
                    foreach (PropertyDescriptor pd in itemProperties)
                        if (pd.IsBrowsable && pd.Name != KeyFieldName && pd.Name != ParentFieldName && !XtraGrid.Views.Base.ColumnView.IsRelationType(pd.PropertyType))
                            Columns.Add(new TreeListColumn { FieldName = pd.Name, VisibleIndex = Columns.Count });
            }
            BuildNodes(rebound);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressListChanged > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { table.Invalidate(); return; }
            BuildNodes(false);
        }
        int suppressListChanged;

        /// <summary>Re-reads the records and rebuilds the nodes, keeping expanded, checked and selected nodes and the focus.</summary>
        public void RefreshDataSource() => Bind(false);

        /// <summary>Makes the nodes from the records: keys by KeyFieldName, parents by ParentFieldName.</summary>
        void BuildNodes(bool rebound)
        {
            CloseEditor();
            var state = rebound ? new Dictionary<object, (bool expanded, CheckState check, bool selected)>()
                : allNodes.Where(n => n.Key != null).GroupBy(n => n.Key).ToDictionary(g => g.Key, g => (expanded: g.First().Expanded, check: g.First().CheckState, selected: g.First().Selected));
            var oldFocus = focusedNode;
            object focusedKey = oldFocus?.Key, focusedRecord = oldFocus?.Record;
            allNodes.Clear();
            Nodes.Clear();
            if (list != null)
            {
                var records = list.Cast<object>().ToList();
                var keys = records.Select(r => GetFieldValue(r, KeyFieldName)).ToList();
                var byKey = new Dictionary<object, int>();
                for (int i = 0; i < keys.Count; i++) if (keys[i] != null && !byKey.ContainsKey(keys[i])) byKey[keys[i]] = i;
                var nodes = new TreeListNode[records.Count];
                var children = new List<int>[records.Count];
                var roots = new List<int>();
                for (int i = 0; i < records.Count; i++)
                {
                    var parent = GetFieldValue(records[i], ParentFieldName);
                    if (parent is DBNull) parent = null;
                    bool isRoot = parent == null || (RootValue != null && KeysEqual(parent, RootValue)) || !byKey.TryGetValue(parent, out int p) || p == i;
                    if (isRoot) roots.Add(i);
                    else (children[byKey[parent]] ?? (children[byKey[parent]] = new List<int>())).Add(i);
                }
                var placed = new bool[records.Count];
                void Make(int i, TreeListNode parentNode, TreeListNodes into)
                {
                    if (placed[i]) return;
                    placed[i] = true;
                    var node = new TreeListNode(i, this, parentNode) { Record = records[i], Key = keys[i] };
                    if (node.Key != null && state.TryGetValue(node.Key, out var s)) { node.SetExpanded(s.expanded); node.CheckState = s.check; node.SetSelected(s.selected); }
                    nodes[i] = node;
                    into.Add(node);
                    allNodes.Add(node);
                    if (children[i] != null) foreach (var c in children[i]) Make(c, node, node.Nodes);
                }
                foreach (var r in roots) Make(r, null, Nodes);
            }
            SortNodes();
            ApplyFilterCore();
            var newFocus = (focusedRecord != null ? allNodes.FirstOrDefault(n => ReferenceEquals(n.Record, focusedRecord)) : null)
                ?? (focusedKey != null ? allNodes.FirstOrDefault(n => KeysEqual(n.Key, focusedKey)) : null)
                ?? FirstVisibleNode();
            focusedNode = null;
            if (focusedColumn == null || focusedColumn.VisibleIndex < 0) focusedColumn = VisibleColumns.FirstOrDefault();
            table.RefreshRows();
            ChangeFocus(oldFocus, newFocus);
        }

        TreeListNode FirstVisibleNode() => DisplayedNodes().FirstOrDefault();

        static bool KeysEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (Equals(a, b)) return true;
            return a.GetType() != b.GetType() && string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        PropertyDescriptor FindProperty(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var pd = itemProperties?.Find(field, false);
            if (pd != null && (pd.ComponentType.IsInstanceOfType(record) || record is ICustomTypeDescriptor)) return pd;
            return TypeDescriptor.GetProperties(record).Find(field, false);
        }

        object GetFieldValue(object record, string field) => FindProperty(record, field)?.GetValue(record);

        /// <summary>The record a node was made from.</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        public TreeListNode FindNodeByKeyID(object keyID) => allNodes.FirstOrDefault(n => KeysEqual(n.Key, keyID));
        public TreeListNode FindNodeByID(int nodeID) => allNodes.FirstOrDefault(n => n.Id == nodeID);

        TreeListColumn ResolveColumn(object column) => column as TreeListColumn ?? (column is string s ? Columns[s] : column is int i && i >= 0 && i < Columns.Count ? Columns[i] : null);
        string FieldOf(object column) => ResolveColumn(column)?.FieldName ?? column as string;

        internal object GetNodeValue(TreeListNode node, object column) => GetFieldValue(node?.Record, FieldOf(column));

        internal string GetNodeDisplayText(TreeListNode node, object column)
        {
            var c = ResolveColumn(column);
            var value = GetNodeValue(node, column);
            if (c?.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(c.Format.IsEmpty ? null : c.Format, value);
            return c != null ? c.Format.GetDisplayText(value) : Convert.ToString(value);
        }

        /// <summary>Writes a value into a node's record (converted to the field's type) and raises CellValueChanged.</summary>
        internal void SetNodeValue(TreeListNode node, object column, object value)
        {
            var record = node?.Record;
            var pd = FindProperty(record, FieldOf(column));
            if (pd == null || pd.IsReadOnly) return;
            if (node == focusedNode)
            {
                if (!nodeEditBegun) { nodeEditBegun = true; (record as IEditableObject)?.BeginEdit(); }
                nodeModified = true;
            }
            suppressListChanged++;
            try { pd.SetValue(record, XtraGrid.Views.Base.ColumnView.ConvertValue(value, pd.PropertyType)); }
            finally { suppressListChanged--; }
            InvalidateNode(node);
            var c = ResolveColumn(column);
            Handler<CellValueChangedEventHandler>(cellValueChanged)?.Invoke(this, new CellValueChangedEventArgs(c, node, pd.GetValue(record)));
        }

        /// <summary>The shown nodes in order: visible nodes whose ancestors are expanded.</summary>
        internal List<TreeListNode> DisplayedNodes()
        {
            var result = new List<TreeListNode>();
            void Add(TreeListNodes nodes) { foreach (var n in nodes) { if (!n.Visible) continue; result.Add(n); if (n.Expanded) Add(n.Nodes); } }
            Add(Nodes);
            return result;
        }

        public void ExpandAll() { foreach (var n in allNodes) n.SetExpanded(true); table.RefreshRows(); }

        internal void OnNodeExpandedChanged(TreeListNode node)
        {
            if (!node.Expanded && focusedNode != null && focusedNode.HasAsParent(node)) SetFocusedNode(node);
            table.RefreshRows();
            if (node.Expanded) Handler<NodeEventHandler>(afterExpand)?.Invoke(this, new NodeEventArgs(node));
        }
        internal void OnNodesChanged() { table.RefreshRows(); if (focusedNode != null && !IsShown(focusedNode)) table.Invalidate(); }
        internal void InvalidateNode(TreeListNode node) => table.InvalidateNode(node);
        internal void OnSelectionChanged(TreeListNode node) => InvalidateNode(node);
        bool IsShown(TreeListNode node) { if (!node.Visible) return false; for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Visible || !p.Expanded) return false; return true; }

        /// <summary>Asks FilterNode for each node's visibility while filtering is on; with it off every node is shown.</summary>
        internal void ApplyFilter() { ApplyFilterCore(); table.RefreshRows(); }

        void ApplyFilterCore()
        {
            var handler = Handler<FilterNodeEventHandler>(filterNode);
            foreach (var n in allNodes)
            {
                n.SetVisible(true);
                if (!OptionsBehavior.EnableFiltering || handler == null) continue;
                var e = new FilterNodeEventArgs(n);
                handler(this, e);
            }
        }

        #endregion

        #region Sorting

        internal int NextSortIndex() => Columns.Count == 0 ? 0 : Math.Max(0, Columns.Max(c => c.SortIndex) + 1);
        internal int NextVisibleIndex() => Columns.Count == 0 ? 0 : Math.Max(0, Columns.Max(c => c.VisibleIndex) + 1);

        internal void OnSortChanged()
        {
            if (initCount > 0) return;
            SortNodes();
            table.RefreshRows();
            Handler<EventHandler>(endSorting)?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Orders each node's children by the sorted columns (records' order otherwise).</summary>
        void SortNodes()
        {
            var keys = Columns.Where(c => c.SortOrder != SortOrder.None).OrderBy(c => c.SortIndex).ToList();
            int Compare(TreeListNode a, TreeListNode b)
            {
                foreach (var c in keys)
                {
                    int r = XtraGrid.Views.Base.ColumnView.CompareValues(GetNodeValue(a, c), GetNodeValue(b, c));
                    if (r != 0) return c.SortOrder == SortOrder.Descending ? -r : r;
                }
                return a.Id.CompareTo(b.Id);
            }
            void Sort(TreeListNodes nodes) { nodes.Sort(Compare); foreach (var n in nodes) Sort(n.Nodes); }
            Sort(Nodes);
        }

        #endregion

        #region Focus and selection

        public TreeListNode FocusedNode { get => focusedNode; set => SetFocusedNode(value); }

        /// <summary>Focuses a node (opening its ancestors); a changed node is validated first and focus stays when it is invalid.</summary>
        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focusedNode) return;
            if (!CloseEditor() || !ValidateFocusedNode()) { table.SyncCurrentCell(); return; }
            if (node != null) for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) { p.SetExpanded(true); table.RefreshRows(); }
            ChangeFocus(focusedNode, node);
        }

        void ChangeFocus(TreeListNode old, TreeListNode node)
        {
            focusedNode = node;
            columnErrors.Clear();
            table.SyncCurrentCell();
            if (old != node) Handler<FocusedNodeChangedEventHandler>(focusedNodeChanged)?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public TreeListColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (focusedColumn == value) return; CloseEditor(); focusedColumn = value; table.SyncCurrentCell(); }
        }

        /// <summary>Adds a node to the selection.</summary>
        public void SelectNode(TreeListNode node)
        {
            if (node == null) return;
            if (!OptionsSelection.MultiSelect) foreach (var n in allNodes) if (n != node) n.SetSelected(false);
            node.Selected = true;
            table.Invalidate();
        }

        #endregion

        #region Editing and validation

        /// <summary>The in-place editor of the focused cell while it is shown.</summary>
        [Browsable(false)]
        public BaseEdit ActiveEditor { get; private set; }

        internal void ShowEditor()
        {
            if (ActiveEditor != null || focusedNode == null || focusedColumn == null || !OptionsBehavior.Editable) return;
            var c = focusedColumn;
            if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return;
            var pd = FindProperty(focusedNode.Record, c.FieldName);
            if (pd == null || pd.IsReadOnly) return;
            var e = new CancelEventArgs();
            Handler<CancelEventHandler>(showingEditor)?.Invoke(this, e);
            if (e.Cancel) return;
            var bounds = table.GetCellBounds(focusedNode, c);
            if (bounds.IsEmpty) return;
            var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            var item = c.ColumnEdit ?? (t == typeof(bool) ? new RepositoryItemCheckEdit() : new RepositoryItemTextEdit());
            var editor = item.CreateEditor();
            editor.EditValue = pd.GetValue(focusedNode.Record);
            editor.IsModified = false;
            editorModified = false;
            editor.EditValueChanged += (s, a) => editorModified = true;
            editor.KeyDown += (s, a) =>
            {
                if (a.Handled) return;
                if (a.KeyCode == Keys.Escape) { HideEditor(); a.Handled = true; table.Focus(); }
                else if (a.KeyCode == Keys.Enter) { CloseEditor(); a.Handled = true; table.Focus(); }
            };
            editor.Leave += (s, a) => { if (ActiveEditor == s) CloseEditor(); };
            editor.Bounds = bounds;
            ActiveEditor = editor;
            table.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }

        /// <summary>Writes the editor's value into the focused cell and closes the editor; false when the value is invalid.</summary>
        public bool CloseEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return true;
            if (editorModified || editor.IsModified)
            {
                try { SetNodeValue(focusedNode, focusedColumn, editor.EditValue); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is System.Reflection.TargetInvocationException)
                {
                    MessageBox.Show(FindForm(), GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessage), GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionCaption), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            HideEditor();
            return true;
        }

        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            bool hadFocus = editor.ContainsFocus;
            table.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus) table.Focus();
            InvalidateNode(focusedNode);
        }

        /// <summary>Validates the focused node if it was edited: ValidateNode, then InvalidNodeException when invalid.</summary>
        bool ValidateFocusedNode()
        {
            if (!nodeModified || focusedNode == null || validating) return true;
            validating = true;
            try
            {
                var e = new ValidateNodeEventArgs(focusedNode);
                Handler<ValidateNodeEventHandler>(validateNode)?.Invoke(this, e);
                if (e.Valid)
                {
                    if (nodeEditBegun) (focusedNode.Record as IEditableObject)?.EndEdit();
                    nodeModified = nodeEditBegun = false;
                    return true;
                }
                var ie = new InvalidNodeExceptionEventArgs(focusedNode, string.IsNullOrEmpty(e.ErrorText) ? GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessage) : e.ErrorText);
                Handler<InvalidNodeExceptionEventHandler>(invalidNodeException)?.Invoke(this, ie);
                table.Invalidate();
                switch (ie.ExceptionMode)
                {
                    case ExceptionMode.DisplayError:
                        if (MessageBox.Show(FindForm(), ie.ErrorText + Environment.NewLine + Environment.NewLine + GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessageCorrect),
                            GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) return false;
                        CancelNodeEdit();
                        return true;
                    case ExceptionMode.ThrowException: throw new WarningException(ie.ErrorText);
                    case ExceptionMode.Ignore: CancelNodeEdit(); return true;
                    default: return false;
                }
            }
            finally { validating = false; }
        }

        void CancelNodeEdit()
        {
            if (nodeEditBegun) (focusedNode?.Record as IEditableObject)?.CancelEdit();
            nodeModified = nodeEditBegun = false;
            columnErrors.Clear();
            table.Invalidate();
        }

        public void SetColumnError(TreeListColumn column, string errorText)
        {
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column); else columnErrors[column] = errorText;
            InvalidateNode(focusedNode);
        }
        public string GetColumnError(TreeListColumn column) => column != null && columnErrors.TryGetValue(column, out var t) ? t : null;
        public void ClearColumnErrors() { columnErrors.Clear(); InvalidateNode(focusedNode); }

        #endregion

        #region Columns, hit testing, menus

        internal void OnColumnsChanged() { if (initCount == 0) table.RefreshColumns(); }

        public void BestFitColumns() { foreach (var c in VisibleColumns) BestFitColumn(c); }
        internal void BestFitColumn(TreeListColumn column)
        {
            int w = TextRenderer.MeasureText(column.GetCaption(), Font).Width + 20;
            bool treeColumn = VisibleColumns.FirstOrDefault() == column;
            foreach (var n in DisplayedNodes().Take(2000))
                w = Math.Max(w, TextRenderer.MeasureText(GetNodeDisplayText(n, column), Font).Width + 10 + (treeColumn ? table.TreeIndent(n) : 0));
            column.Width = w;
        }

        /// <summary>What is at a point of the tree (client coordinates).</summary>
        public TreeListHitInfo CalcHitInfo(Point pt) => table.CalcHitInfo(PointToScreen(pt));

        internal void ShowMenu(TreeListHitInfo hit, Point clientPoint)
        {
            TreeListMenu menu;
            if (hit.Node != null) menu = new TreeListNodeMenu(this, hit.Node);
            else if (hit.HitInfoType == HitInfoType.Column && hit.Column != null && OptionsMenu.EnableColumnMenu) menu = new TreeListColumnMenu(this, hit.Column);
            else return;
            var e = new PopupMenuShowingEventArgs(menu, clientPoint);
            Handler<PopupMenuShowingEventHandler>(popupMenuShowing)?.Invoke(this, e);
            if (e.Allow && menu.Items.Any(i => i.Visible)) menu.ShowPopup(this, clientPoint);
        }

        /// <summary>Shows a window listing the hidden columns (double-click shows one).</summary>
        public void ShowCustomization()
        {
            var form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(200, 250), StartPosition = FormStartPosition.Manual };
            if (!CustomizationFormBounds.IsEmpty) form.Bounds = CustomizationFormBounds;
            else form.Location = PointToScreen(new Point(Math.Max(0, Width - form.Width), Math.Max(0, Height - form.Height)));
            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            foreach (var c in Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm)) list.Items.Add(c);
            list.DoubleClick += (s, e) => { if (list.SelectedItem is TreeListColumn c) { c.Visible = true; list.Items.Remove(c); } };
            form.Controls.Add(list);
            form.Show(FindForm());
        }

        #endregion

        #region Drag and drop

        internal void UpdateAllowDrop() => table.AllowDrop = base.AllowDrop || OptionsDragAndDrop.DragNodesMode != DragNodesMode.None;
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; UpdateAllowDrop(); } }

        /// <summary>Starts dragging a node when BeforeDragNode allows it.</summary>
        internal void StartDrag(TreeListNode node)
        {
            if (OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || node == null) return;
            CloseEditor();
            var e = new BeforeDragNodeEventArgs(node);
            Handler<BeforeDragNodeEventHandler>(beforeDragNode)?.Invoke(this, e);
            if (!e.CanDrag) return;
            table.DoDragDrop(new DataObject(node), DragDropEffects.Move | DragDropEffects.Copy | DragDropEffects.Link);
        }

        TreeListNode OwnDraggedNode(DragEventArgs e) => e.Data.GetData(typeof(TreeListNode)) is TreeListNode n && n.TreeList == this ? n : null;

        internal void OnTableDragOver(DragEventArgs e)
        {
            if (OwnDraggedNode(e) != null)
            {
                var target = table.CalcHitInfo(new Point(e.X, e.Y)).Node;
                e.Effect = target != null ? DragDropEffects.Move : DragDropEffects.None;
                if (target != null) Handler<CalcNodeDragImageIndexEventHandler>(calcNodeDragImageIndex)?.Invoke(this, new CalcNodeDragImageIndexEventArgs(target, e));
            }
            OnDragOver(e);
        }

        internal void OnTableDragDrop(DragEventArgs e)
        {
            var node = OwnDraggedNode(e);
            OnDragDrop(e);
            if (node != null && e.Effect != DragDropEffects.None) Handler<NodeEventHandler>(afterDragNode)?.Invoke(this, new NodeEventArgs(node));
        }

        internal void OnTableDragEnter(DragEventArgs e) { if (OwnDraggedNode(e) != null) e.Effect = DragDropEffects.Move; OnDragEnter(e); }
        internal void OnTableDragLeave(EventArgs e) => OnDragLeave(e);

        #endregion

        #region Check boxes

        internal void ToggleCheck(TreeListNode node)
        {
            node.CheckState = node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            Handler<NodeEventHandler>(afterCheckNode)?.Invoke(this, new NodeEventArgs(node));
        }

        #endregion

        /// <summary>Writes the shown columns and every node (as rows, in tree order) to an Excel workbook.</summary>
        public void ExportToXlsx(Stream stream, XlsxExportOptions options)
        {
            CloseEditor();
            var columns = VisibleColumns;
            var rows = new List<(int level, Func<TreeListColumn, object> value, Func<TreeListColumn, string> text)>();
            void Add(TreeListNodes nodes) { foreach (var n in nodes) { if (!n.Visible) continue; rows.Add((n.Level, c => GetNodeValue(n, c), c => GetNodeDisplayText(n, c))); Add(n.Nodes); } }
            Add(Nodes);
            XlsxExporter.Export(stream, options ?? new XlsxExportOptions(), columns.Select(c => c.GetCaption()).ToList(),
                rows.Select(r => columns.Select((c, i) => (r.value(c), (i == 0 ? new string(' ', r.level * 2) : string.Empty) + r.text(c))).ToList()).ToList());
        }

        public void BeginInit() => initCount++;
        public void EndInit()
        {
            if (initCount > 0 && --initCount > 0) return;
            table.RefreshColumns();
            Bind(false);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (loaded) return;
            loaded = true;
            ToolTipController.DefaultController.AddClientControl(this);
            Handler<EventHandler>(load)?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Draws the header: the CustomDrawColumnHeader handler may draw it itself.</summary>
        internal bool CustomDrawHeader(TreeListColumn column, Graphics g, Rectangle bounds)
        {
            var handler = Handler<CustomDrawColumnHeaderEventHandler>(customDrawColumnHeader);
            if (handler == null) return false;
            var e = new CustomDrawColumnHeaderEventArgs(column, g, bounds);
            handler(this, e);
            return e.Handled;
        }

        internal int GetStateImageIndex(TreeListNode node)
        {
            var handler = Handler<GetStateImageEventHandler>(getStateImage);
            // Here only an ImageList counts as a state image list, so any other value gives -1;
            // DevExpress also accepts its own image collections as state images.
            if (handler == null || !(StateImageList is ImageList)) return -1;
            var e = new GetStateImageEventArgs(node);
            handler(this, e);
            return e.NodeImageIndex;
        }

        /// <summary>A cell's appearance: the row's (focus, selection), the column's, the format conditions, then NodeCellStyle.</summary>
        internal AppearanceObject GetCellAppearance(TreeListNode node, TreeListColumn column, bool focusedTree)
        {
            var a = new AppearanceObject();
            if (node == focusedNode)
            {
                if (focusedTree) { a.BackColor = SystemColors.Highlight; a.ForeColor = SystemColors.HighlightText; }
                else { a.BackColor = SystemColors.ControlLight; a.ForeColor = SystemColors.ControlText; }
            }
            else if (node.Selected && OptionsSelection.MultiSelect) { a.BackColor = SystemColors.ControlLight; a.ForeColor = SystemColors.ControlText; }
            foreach (var f in FormatConditions)
                if (f.Column != null && (f.ApplyToRow || f.Column == column) && f.Matches(GetNodeValue(node, f.Column))) XtraGrid.AppearanceHelper.Combine(a, f.Appearance);
            Handler<GetCustomNodeCellStyleEventHandler>(nodeCellStyle)?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, a));
            return a;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hookedList != null) { hookedList.ListChanged -= OnListChanged; hookedList = null; }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>A column header being drawn.</summary>
    public class ColumnInfo
    {
        public ColumnInfo(TreeListColumn column, Rectangle bounds) { Column = column; Bounds = bounds; Caption = column?.GetCaption(); }
        public TreeListColumn Column { get; }
        public Rectangle Bounds { get; }
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    /// <summary>A tree list's context menu.</summary>
    public class TreeListMenu : DXPopupMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
    }

    /// <summary>The context menu of a node (empty until the PopupMenuShowing handler fills it).</summary>
    public class TreeListNodeMenu : TreeListMenu
    {
        public TreeListNodeMenu(TreeList treeList, TreeListNode node) : base(treeList) { Node = node; }
        public TreeListNode Node { get; }
    }

    /// <summary>The context menu of a column header: sorting, best fit and column chooser.</summary>
    public class TreeListColumnMenu : TreeListMenu
    {
        public TreeListColumnMenu(TreeList treeList, TreeListColumn column) : base(treeList)
        {
            Column = column;
            string T(GridStringId id) => GridLocalizer.Active.GetLocalizedString(id);
            bool sortable = column.OptionsColumn.AllowSort;
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnSortAscending), (s, e) => Sort(SortOrder.Ascending)) { Enabled = sortable });
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnSortDescending), (s, e) => Sort(SortOrder.Descending)) { Enabled = sortable });
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnClearSorting), (s, e) => Sort(SortOrder.None)) { Enabled = sortable && column.SortOrder != SortOrder.None });
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnBestFit), (s, e) => column.BestFit()));
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnBestFitAllColumns), (s, e) => treeList.BestFitColumns()));
            Items.Add(new DXMenuItem(T(GridStringId.MenuColumnColumnCustomization), (s, e) => treeList.ShowCustomization()));
        }
        public TreeListColumn Column { get; }

        void Sort(SortOrder order)
        {
            foreach (var c in TreeList.Columns) if (c != Column) c.SortOrder = SortOrder.None;
            Column.SortOrder = order;
        }
    }
}
