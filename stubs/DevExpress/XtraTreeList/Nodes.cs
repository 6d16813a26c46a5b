// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList.Nodes, .Columns, .Data): the nodes of a tree
// list (one per record of its data source, linked by the records' ID and ParentID fields) and its columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Holds the tree structure and the columns of a tree list, all of them reporting back to the
    /// owning TreeList. Nodes keep their parent and child lists and call the tree when their
    /// expansion, visibility, selection or check state changes. The internal Set methods change
    /// that state without calling the tree, so nodes can be rebuilt silently. Columns send edits of
    /// field, caption, width and indexes to the tree as column changes, and sort edits as sort
    /// changes. The column collection attaches each added column to the tree and detaches each
    /// removed one. Format conditions compare a cell value with a condition value, turning
    /// condition text into the cell value's type first.
    /// </summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: a record of the data source with its child nodes.</summary>
    public class TreeListNode
    {
        bool expanded, visible = true, selected;
        CheckState checkState;

        internal TreeListNode(int id, TreeList treeList, TreeListNode parent)
        {
            Id = id; TreeList = treeList; ParentNode = parent;
            Nodes = new TreeListNodes(treeList, this);
        }

        /// <summary>The node's id: the index of its record in the data source.</summary>
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public TreeListNode FirstNode => Nodes.FirstNode;
        internal object Record;
        internal object Key;

        /// <summary>Whether the node's children are shown.</summary>
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                TreeList?.OnNodeExpandedChanged(this);
            }
        }
        internal void SetExpanded(bool value) => expanded = value;

        /// <summary>Whether the node is shown (a filter hides nodes by clearing this).</summary>
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; TreeList?.OnNodesChanged(); } }
        internal void SetVisible(bool value) => visible = value;

        public bool Selected
        {
            get => selected;
            set { if (selected == value) return; selected = value; TreeList?.OnSelectionChanged(this); }
        }
        internal void SetSelected(bool value) => selected = value;

        public CheckState CheckState
        {
            get => checkState;
            set { if (checkState == value) return; checkState = value; TreeList?.InvalidateNode(this); }
        }
        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public void CheckAll() { Checked = true; foreach (var n in Nodes) n.CheckAll(); }
        public void UncheckAll() { Checked = false; foreach (var n in Nodes) n.UncheckAll(); }

        /// <summary>Whether a node is among this node's ancestors.</summary>
        public bool HasAsParent(TreeListNode node)
        {
            for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        public override string ToString() => TreeList?.GetNodeDisplayText(this, TreeList.VisibleColumns.FirstOrDefault()) ?? base.ToString();
    }

    /// <summary>The child nodes of a node (or the root nodes of a tree list).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> items = new List<TreeListNode>();
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => items.Count;
        public TreeListNode this[int index] => items[index];
        public TreeListNode FirstNode => items.Count > 0 ? items[0] : null;
        internal void Add(TreeListNode node) => items.Add(node);
        internal void Clear() => items.Clear();
        internal void Sort(Comparison<TreeListNode> comparison)
        {
            var ordered = items.Select((n, i) => (n, i)).OrderBy(t => t, Comparer<(TreeListNode n, int i)>.Create((a, b) => { int c = comparison(a.n, b.n); return c != 0 ? c : a.i.CompareTo(b.i); })).Select(t => t.n).ToList();
            items.Clear();
            items.AddRange(ordered);
        }
        public IEnumerator<TreeListNode> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>A column of a tree list: one field of the records, shown with its caption, format and editor.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TreeListColumn : Component
    {
        string fieldName = string.Empty, caption = string.Empty, name = string.Empty;
        int visibleIndex = -1, width = 75, sortIndex = -1;
        SortOrder sortOrder;

        public TreeListColumn() { Format.Changed += (s, e) => Changed(); }

        [Browsable(false)]
        public TreeList TreeList { get; internal set; }
        public string Name { get => Site?.Name ?? name; set => name = value ?? string.Empty; }
        public string FieldName { get => fieldName; set { fieldName = value ?? string.Empty; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? string.Empty; Changed(); } }
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : XtraGrid.Columns.GridColumn.SplitName(fieldName);
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>The display format of the column's values.</summary>
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        /// <summary>The value type of a column without a field in the records.</summary>
        public Data.UnboundColumnType UnboundType { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;

        public int VisibleIndex { get => visibleIndex; set { value = Math.Max(-1, value); if (visibleIndex == value) return; visibleIndex = value; Changed(); } }
        public bool Visible { get => visibleIndex >= 0; set { if (value == Visible) return; VisibleIndex = value ? (TreeList?.NextVisibleIndex() ?? 0) : -1; } }
        public int Width { get => width; set { width = Math.Max(value, 8); Changed(); } }
        public int MinWidth { get; set; } = 20;

        /// <summary>The column's sort direction; sorting by several columns follows their SortIndex.</summary>
        public SortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (value == SortOrder.None) sortIndex = -1;
                else if (sortIndex < 0) sortIndex = TreeList?.NextSortIndex() ?? 0;
                TreeList?.OnSortChanged();
            }
        }
        public int SortIndex
        {
            get => sortIndex;
            set
            {
                value = Math.Max(-1, value);
                if (sortIndex == value) return;
                sortIndex = value;
                if (value < 0) sortOrder = SortOrder.None;
                else if (sortOrder == SortOrder.None) sortOrder = SortOrder.Ascending;
                TreeList?.OnSortChanged();
            }
        }

        /// <summary>The column's index in the tree's Columns.</summary>
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public void BestFit() => TreeList?.BestFitColumn(this);

        void Changed() => TreeList?.OnColumnsChanged();
        public override string ToString() => GetCaption();
    }

    /// <summary>What the user may do with a tree list column.</summary>
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        /// <summary>The column with this field name (or, failing that, this name); null if none.</summary>
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (var c in this) if (c.FieldName == fieldName) return c;
                foreach (var c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = treeList; treeList.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { var c = this[index]; base.RemoveItem(index); c.TreeList = null; treeList.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.TreeList = null; base.ClearItems(); treeList.OnColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>An appearance applied to the cells (or whole rows) whose column value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        /// <summary>
        /// The tag argument is dropped in this stub, while DevExpress keeps it in the condition's
        /// Tag property.
        /// </summary>
        public StyleFormatCondition(XtraGrid.FormatConditionEnum condition, Columns.TreeListColumn column, object tag, object value1)
        { Condition = condition; Column = column; Value1 = value1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public Columns.TreeListColumn Column { get; set; }
        public XtraGrid.FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }

        /// <summary>Whether a value meets the condition.</summary>
        internal bool Matches(object value)
        {
            int Cmp(object v) => XtraGrid.Views.Base.ColumnView.CompareValues(value, Coerce(v, value));
            switch (Condition)
            {
                case XtraGrid.FormatConditionEnum.Equal: return Cmp(Value1) == 0;
                case XtraGrid.FormatConditionEnum.NotEqual: return Cmp(Value1) != 0;
                case XtraGrid.FormatConditionEnum.Less: return Cmp(Value1) < 0;
                case XtraGrid.FormatConditionEnum.LessOrEqual: return Cmp(Value1) <= 0;
                case XtraGrid.FormatConditionEnum.Greater: return Cmp(Value1) > 0;
                case XtraGrid.FormatConditionEnum.GreaterOrEqual: return Cmp(Value1) >= 0;
                // In this stub only the six comparison conditions can match, and any other
                // condition gives false; DevExpress also evaluates its range and expression
                // conditions.
                default: return false;
            }
        }

        /// <summary>A condition value written as text (designer) compared with a typed value.</summary>
        static object Coerce(object conditionValue, object value)
        {
            if (conditionValue is string s && value != null && !(value is string))
            {
                try { return value is bool ? bool.Parse(s) : Convert.ChangeType(s, value.GetType(), System.Globalization.CultureInfo.InvariantCulture); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            return conditionValue;
        }
    }

    public class StyleFormatConditionCollection : System.Collections.ObjectModel.Collection<StyleFormatCondition>
    {
        readonly TreeList treeList;
        internal StyleFormatConditionCollection(TreeList treeList) { this.treeList = treeList; }
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
        protected override void InsertItem(int index, StyleFormatCondition item) { base.InsertItem(index, item); treeList.Invalidate(true); }
    }
}
