// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Columns): a grid view's columns. A column shows
// one field (FieldName) of the rows with its caption, display format and cell editor (ColumnEdit); its place among
// the shown columns is VisibleIndex (-1: hidden), kept as set so that swapping two indexes reorders them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    /// <summary>
    /// This enum has fewer conditions than the DevExpress enum of the same name, which also has
    /// Between, NotBetween and Expression. Because Between and NotBetween come before Less there,
    /// the numeric values of Less through LessOrEqual also differ from DevExpress.
    /// </summary>
    public enum FormatConditionEnum { None, Equal, NotEqual, Less, Greater, GreaterOrEqual, LessOrEqual }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>What the user may do with a column.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;

        public void Assign(OptionsColumn o)
        {
            AllowEdit = o.AllowEdit; ReadOnly = o.ReadOnly; AllowFocus = o.AllowFocus; AllowMove = o.AllowMove; AllowSize = o.AllowSize;
            AllowSort = o.AllowSort; AllowGroup = o.AllowGroup; AllowShowHide = o.AllowShowHide; ShowInCustomizationForm = o.ShowInCustomizationForm;
            AllowMoveToCustomizationForm = o.AllowMoveToCustomizationForm; FixedWidth = o.FixedWidth; ShowCaption = o.ShowCaption; TabStop = o.TabStop;
        }
    }

    /// <summary>How a column is shown in the edit form (kept; the grid edits in place).</summary>
    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public int VisibleIndex { get; set; }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        string fieldName = string.Empty, caption = string.Empty;
        int visibleIndex = -1, width = 75, minWidth = 20, maxWidth, groupIndex = -1;
        RepositoryItem columnEdit;
        ColumnSortOrder sortOrder;

        public GridColumn()
        {
            DisplayFormat.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        /// <summary>The view the column belongs to.</summary>
        [Browsable(false)]
        public ColumnView View { get; internal set; }
        public string Name { get => Site?.Name ?? name; set => name = value; }
        string name = string.Empty;

        public string FieldName { get => fieldName; set { fieldName = value ?? string.Empty; View?.OnColumnFieldChanged(this); } }
        public string Caption { get => caption; set { caption = value ?? string.Empty; Changed(); } }
        /// <summary>The caption, or the field name split into words when none is set.</summary>
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : SplitName(fieldName);

        internal static string SplitName(string s)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (i > 0 && char.IsUpper(s[i]) && (char.IsLower(s[i - 1]) || (i + 1 < s.Length && char.IsLower(s[i + 1]) && char.IsUpper(s[i - 1])))) sb.Append(' ');
                sb.Append(s[i] == '_' ? ' ' : s[i]);
            }
            return sb.ToString();
        }

        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }

        /// <summary>Place among the shown columns; -1 hides the column. Columns are shown in the order of these values.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                value = Math.Max(-1, value);
                if (visibleIndex == value) return;
                // VisibleIndex is a place among the shown columns: those after a column that is hidden move one place up.
                if (value < 0 && View != null) foreach (GridColumn c in View.Columns) if (c.visibleIndex > visibleIndex) c.visibleIndex--;
                visibleIndex = value;
                View?.OnColumnPositionChanged(this);
            }
        }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View?.NextVisibleIndex() ?? 0) : -1;
            }
        }

        public int Width
        {
            get => width;
            set
            {
                value = Math.Max(value, minWidth);
                if (maxWidth > 0) value = Math.Min(value, maxWidth);
                if (width == value) return;
                width = value;
                View?.OnColumnWidthChanged(this);
            }
        }
        public int MinWidth { get => minWidth; set { minWidth = Math.Max(0, value); if (width < minWidth) Width = minWidth; else Changed(); } }
        public int MaxWidth { get => maxWidth; set { maxWidth = Math.Max(0, value); if (maxWidth > 0 && width > maxWidth) Width = maxWidth; else Changed(); } }

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { if (sortOrder == value) return; sortOrder = value; View?.OnColumnSortChanged(this); }
        }
        internal void SetSortOrder(ColumnSortOrder order) => sortOrder = order;

        /// <summary>The column's place among the sorted columns (-1: not sorted).</summary>
        [Browsable(false)]
        public int SortIndex
        {
            get => View?.SortInfo.IndexOf(this) ?? -1;
            set => View?.SortInfo.Move(this, value);
        }

        /// <summary>The grouping level this column gives (-1: not grouped).</summary>
        public int GroupIndex
        {
            get => groupIndex;
            set { value = Math.Max(-1, value); if (groupIndex == value) return; groupIndex = value; View?.OnColumnGroupChanged(this); }
        }
        internal void SetGroupIndex(int index) => groupIndex = index;

        /// <summary>The column's index in its view's Columns.</summary>
        [Browsable(false)]
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        /// <summary>Sizes the column to its widest text.</summary>
        public void BestFit() => View?.BestFitColumn(this);

        void Changed() => View?.OnColumnChanged(this);

        /// <summary>Copies the column's settings (for a detail view made from a pattern view).</summary>
        public virtual void Assign(GridColumn c)
        {
            fieldName = c.fieldName; caption = c.caption; Name = c.Name; visibleIndex = c.visibleIndex; width = c.width;
            minWidth = c.minWidth; maxWidth = c.maxWidth; columnEdit = c.columnEdit; sortOrder = c.sortOrder; groupIndex = c.groupIndex;
            DisplayFormat.Assign(c.DisplayFormat); AppearanceHeader.Assign(c.AppearanceHeader);
            OptionsColumn.Assign(c.OptionsColumn); SortMode = c.SortMode; FilterMode = c.FilterMode;
        }

        public override string ToString() => GetCaption();
    }

    /// <summary>A view's columns, found by name or field name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column with this field name (or, failing that, this name); null if none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var c in this) if (c.FieldName == fieldName) return c;
                foreach (var c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }
        internal GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }

        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); try { foreach (var c in columns) Add(c); } finally { view?.EndUpdate(); } }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view?.OnColumnsChanged();
        }
        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = view;
            view?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            view?.SortInfo.Remove(c);
            base.RemoveItem(index);
            c.View = null;
            view?.OnColumnsChanged();
        }
        protected override void ClearItems()
        {
            view?.SortInfo.Clear();
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view?.OnColumnsChanged();
        }
    }

    /// <summary>A sorted column and its direction.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The sorted columns of a view, first sort key first. Each column's SortOrder follows this list.</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int IndexOf(GridColumn column) { for (int i = 0; i < Count; i++) if (this[i].Column == column) return i; return -1; }

        public void AddRange(GridColumnSortInfo[] infos) { view?.BeginUpdate(); try { foreach (var i in infos) Add(i); } finally { view?.EndUpdate(); } }
        internal void ClearAndAddRange(GridColumnSortInfo[] infos) { view?.BeginUpdate(); try { Clear(); AddRange(infos); } finally { view?.EndUpdate(); } }
        public void Remove(GridColumn column) { int i = IndexOf(column); if (i >= 0) RemoveAt(i); }

        /// <summary>Moves a column to a place among the sort keys (a negative place removes it).</summary>
        internal void Move(GridColumn column, int index)
        {
            int i = IndexOf(column);
            if (index < 0) { if (i >= 0) RemoveAt(i); return; }
            var order = column.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : column.SortOrder;
            if (i >= 0) Items.RemoveAt(i);
            Items.Insert(Math.Min(index, Count), new GridColumnSortInfo(column, order));
            column.SetSortOrder(order);
            view?.OnSortInfoChanged();
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            int old = IndexOf(item.Column);
            if (old >= 0) { Items.RemoveAt(old); if (old < index) index--; }
            base.InsertItem(Math.Min(index, Count), item);
            item.Column.SetSortOrder(item.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : item.SortOrder);
            view?.OnSortInfoChanged();
        }
        protected override void SetItem(int index, GridColumnSortInfo item)
        {
            this[index].Column.SetSortOrder(ColumnSortOrder.None);
            base.SetItem(index, item);
            item.Column.SetSortOrder(item.SortOrder);
            view?.OnSortInfoChanged();
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index].Column;
            base.RemoveItem(index);
            c.SetSortOrder(ColumnSortOrder.None);
            if (c.GroupIndex >= 0) c.SetGroupIndex(-1);
            view?.OnSortInfoChanged();
        }
        protected override void ClearItems()
        {
            foreach (var i in this) { i.Column.SetSortOrder(ColumnSortOrder.None); i.Column.SetGroupIndex(-1); }
            base.ClearItems();
            view?.OnSortInfoChanged();
        }
    }
}
