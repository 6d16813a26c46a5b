// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Base): the views of a GridControl. BaseView
// is a view's identity in its grid (level name, detail level, layout saving); ColumnView holds the rows of its data
// source in the order of its sorting and grouping, the focused row and column, selection, and the in-place editing
// of cells and rows (an editor made from the column's repository item, row validation, new rows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;

namespace DevExpress.Utils
{
    /// <summary>What a layout saved to a stream holds.</summary>
    public class OptionsLayoutBase { }
}

namespace DevExpress.XtraGrid
{
    public class OptionsLayoutGrid : OptionsLayoutBase { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum SynchronizationMode { None, Full, Visual, Data }
    public enum ColumnFilterMode { Value, DisplayText }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>A row that failed validation: ExceptionMode says what happens (message, stay on the row, drop the changes).</summary>
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, string windowCaption, int rowHandle, object row)
        { ErrorText = errorText; WindowCaption = windowCaption; RowHandle = rowHandle; Row = row; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public int RowHandle { get; }
        public object Row { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>Asks whether a row of the data source is shown; Handled makes Visible the answer.</summary>
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    /// <summary>A view of a GridControl: its level in the grid's master-detail tree and its saved layout.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        static readonly object click = new object(), doubleClick = new object(), keyDown = new object(), keyUp = new object(), mouseDown = new object(), mouseUp = new object();
        GridControl gridControl;
        string name = string.Empty;
        int updateCount, initCount;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl?.UnregisterView(this);
                gridControl = value;
                gridControl?.RegisterView(this);
                OnGridControlChanged();
            }
        }
        protected virtual void OnGridControlChanged() { }

        public string Name { get => Site?.Name ?? name; set => name = value ?? string.Empty; }
        /// <summary>The name this view's kind is registered under (see GridControl.CreateView).</summary>
        protected virtual string ViewName => "BaseView";
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();

        /// <summary>The relation shown by this view: "" for the main view, else the relation name of its level.</summary>
        public string LevelName => levelName ?? GridControl?.GetLevelName(this) ?? string.Empty;
        internal string levelName;
        /// <summary>The depth of the view's level (0: main view).</summary>
        public int DetailLevel => detailLevel ?? GridControl?.GetDetailLevel(this) ?? 0;
        internal int? detailLevel;
        /// <summary>The master view of a detail view.</summary>
        internal BaseView ParentView { get; set; }
        /// <summary>Whether this view is the focused view of its grid.</summary>
        public bool IsFocusedView => GridControl != null && GridControl.FocusedView == this;

        public event EventHandler Click { add => Events.AddHandler(click, value); remove => Events.RemoveHandler(click, value); }
        public event EventHandler DoubleClick { add => Events.AddHandler(doubleClick, value); remove => Events.RemoveHandler(doubleClick, value); }
        public event KeyEventHandler KeyDown { add => Events.AddHandler(keyDown, value); remove => Events.RemoveHandler(keyDown, value); }
        public event KeyEventHandler KeyUp { add => Events.AddHandler(keyUp, value); remove => Events.RemoveHandler(keyUp, value); }
        public event MouseEventHandler MouseDown { add => Events.AddHandler(mouseDown, value); remove => Events.RemoveHandler(mouseDown, value); }
        public event MouseEventHandler MouseUp { add => Events.AddHandler(mouseUp, value); remove => Events.RemoveHandler(mouseUp, value); }
        internal void RaiseClick(EventArgs e) => (Events[click] as EventHandler)?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => (Events[doubleClick] as EventHandler)?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => (Events[keyDown] as KeyEventHandler)?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => (Events[keyUp] as KeyEventHandler)?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => (Events[mouseDown] as MouseEventHandler)?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => (Events[mouseUp] as MouseEventHandler)?.Invoke(this, e);
        protected T GetHandler<T>(object key) where T : class => Events[key] as T;

        public virtual void BeginUpdate() => updateCount++;
        public virtual void EndUpdate() { if (updateCount > 0 && --updateCount == 0) LayoutChanged(); }
        protected bool IsLockUpdate => updateCount > 0 || initCount > 0;
        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) LayoutChanged(); }
        protected bool IsInitializing => initCount > 0;
        /// <summary>Re-reads the view's data and redraws it.</summary>
        internal virtual void LayoutChanged() { }

        /// <summary>The data the view shows (the grid's data source for the main view, the relation's rows for a detail view).</summary>
        public abstract object DataSource { get; }

        /// <summary>The WinForms control that shows the view.</summary>
        internal abstract Control Pane { get; }

        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayout);
        /// <summary>
        /// The options argument is ignored here, while in DevExpress it chooses which parts of the
        /// layout are stored. The XML written has this stub's own shape (a ViewLayout element with
        /// Column elements), not the DevExpress layout format, so a layout saved by one cannot be
        /// read by the other.
        /// </summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), CloseOutput = false, Indent = false }))
            {
                w.WriteStartElement("ViewLayout");
                w.WriteAttributeString("View", ViewName);
                SaveLayoutCore(w);
                w.WriteEndElement();
            }
        }
        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, OptionsLayout);
        /// <summary>
        /// The options argument is ignored here too, so every column setting found in the stream is
        /// restored whatever the options say.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            using (var r = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false })) doc.Load(r);
            if (doc.DocumentElement == null) return;
            BeginUpdate();
            try { RestoreLayoutCore(doc.DocumentElement); }
            finally { EndUpdate(); }
        }
        protected virtual void SaveLayoutCore(XmlWriter w) { }
        protected virtual void RestoreLayoutCore(XmlElement layout) { }

        /// <summary>Copies another view's settings and event handlers (a detail view is made this way from its level's pattern view).</summary>
        public virtual void Assign(BaseView v, bool copyEvents)
        {
            if (v == null) return;
            name = v.Name;
            if (copyEvents && !ReferenceEquals(v, this)) Events.AddHandlers(v.Events);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) GridControl = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>The options of a column view's look.</summary>
    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public virtual void Assign(ColumnViewOptionsView o) { ShowFilterPanelMode = o.ShowFilterPanelMode; }
    }

    /// <summary>What the user may do with the rows and cells.</summary>
    public class ColumnViewOptionsBehavior
    {
        internal ColumnView Owner;
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Owner?.OnOptionsChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Owner?.OnOptionsChanged(); } }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public virtual void Assign(ColumnViewOptionsBehavior o)
        {
            editable = o.editable; readOnly = o.readOnly; AllowAddRows = o.AllowAddRows; AllowDeleteRows = o.AllowDeleteRows;
        }
    }

    public class ColumnViewOptionsSelection
    {
        internal ColumnView Owner;
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Owner?.OnOptionsChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public virtual void Assign(ColumnViewOptionsSelection o) { multiSelect = o.multiSelect; EnableAppearanceFocusedCell = o.EnableAppearanceFocusedCell; }
    }

    /// <summary>A view whose rows come from a data source and are shown in columns.</summary>
    public abstract class ColumnView : BaseView
    {
        static readonly object focusedRowChanged = new object(), cellValueChanged = new object(), validateRow = new object(), invalidRowException = new object(),
            rowUpdated = new object(), showingEditor = new object(), shownEditor = new object(), selectionChanged = new object(),
            endSorting = new object(), customRowFilter = new object(), invalidValueException = new object(), columnPositionChanged = new object(),
            columnWidthChanged = new object();

        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        object dataSource;
        IList list;
        PropertyDescriptorCollection itemProperties;
        IBindingList hookedList;
        int suppressListChanged;
        /// <summary>The shown data rows: row handle → index in the list.</summary>
        protected List<int> rows = new List<int>();
        int[] handleByListIndex = new int[0];
        /// <summary>The group rows: handle -(i + 1) → groups[i].</summary>
        internal List<GroupRowData> groups = new List<GroupRowData>();
        readonly HashSet<string> toggledGroups = new HashSet<string>();
        int focusedRowHandle = InvalidRowHandle;
        /// <summary>The focused row's object, to find it again after the rows change.</summary>
        object focusedRowObject;
        GridColumn focusedColumn;
        readonly List<object> selection = new List<object>();
        object newRow;
        bool rowModified, rowEditBegun;
        readonly Dictionary<GridColumn, object> originalValues = new Dictionary<GridColumn, object>();
        readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        string rowError;
        bool editorModified, committing, refusing;
        int pendingGroupCount = -1;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehaviorCore = CreateOptionsBehavior();
            OptionsBehaviorCore.Owner = this;
            OptionsViewCore = CreateOptionsView();
            OptionsSelectionCore = CreateOptionsSelection();
            OptionsSelectionCore.Owner = this;
        }

        protected virtual ColumnViewOptionsView CreateOptionsView() => new ColumnViewOptionsView();
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        internal ColumnViewOptionsView OptionsViewCore { get; }
        internal ColumnViewOptionsBehavior OptionsBehaviorCore { get; }
        internal ColumnViewOptionsSelection OptionsSelectionCore { get; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        /// <summary>The shown columns in their order.</summary>
        [Browsable(false)]
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.VisibleIndex >= 0).Select((c, i) => (c, i)).OrderBy(t => t.c.VisibleIndex).ThenBy(t => t.i).Select(t => t.c).ToList();

        public event FocusedRowChangedEventHandler FocusedRowChanged { add => Events.AddHandler(focusedRowChanged, value); remove => Events.RemoveHandler(focusedRowChanged, value); }
        public event CellValueChangedEventHandler CellValueChanged { add => Events.AddHandler(cellValueChanged, value); remove => Events.RemoveHandler(cellValueChanged, value); }
        public event ValidateRowEventHandler ValidateRow { add => Events.AddHandler(validateRow, value); remove => Events.RemoveHandler(validateRow, value); }
        public event InvalidRowExceptionEventHandler InvalidRowException { add => Events.AddHandler(invalidRowException, value); remove => Events.RemoveHandler(invalidRowException, value); }
        public event InvalidValueExceptionEventHandler InvalidValueException { add => Events.AddHandler(invalidValueException, value); remove => Events.RemoveHandler(invalidValueException, value); }
        public event RowObjectEventHandler RowUpdated { add => Events.AddHandler(rowUpdated, value); remove => Events.RemoveHandler(rowUpdated, value); }
        public event CancelEventHandler ShowingEditor { add => Events.AddHandler(showingEditor, value); remove => Events.RemoveHandler(showingEditor, value); }
        public event EventHandler ShownEditor { add => Events.AddHandler(shownEditor, value); remove => Events.RemoveHandler(shownEditor, value); }
        public event SelectionChangedEventHandler SelectionChanged { add => Events.AddHandler(selectionChanged, value); remove => Events.RemoveHandler(selectionChanged, value); }
        public event EventHandler EndSorting { add => Events.AddHandler(endSorting, value); remove => Events.RemoveHandler(endSorting, value); }
        public event RowFilterEventHandler CustomRowFilter { add => Events.AddHandler(customRowFilter, value); remove => Events.RemoveHandler(customRowFilter, value); }
        /// <summary>Raised with the column as sender when a column is moved, shown or hidden.</summary>
        public event EventHandler ColumnPositionChanged { add => Events.AddHandler(columnPositionChanged, value); remove => Events.RemoveHandler(columnPositionChanged, value); }
        public event ColumnEventHandler ColumnWidthChanged { add => Events.AddHandler(columnWidthChanged, value); remove => Events.RemoveHandler(columnWidthChanged, value); }

        #region Data source and rows

        /// <summary>The list of rows: the grid's data source (its list) for the main view, the relation's rows for a detail view.</summary>
        public override object DataSource => dataSource ?? lastDetailDataSource;
        internal object lastDetailDataSource;

        /// <summary>Binds the view to its rows (called by the grid or the master view).</summary>
        internal void SetDataSource(object source)
        {
            CancelPendingEdit();
            dataSource = source;
            var newList = ResolveList(source);
            if (hookedList != null) hookedList.ListChanged -= OnListChanged;
            list = newList;
            hookedList = list as IBindingList;
            if (hookedList != null) hookedList.ListChanged += OnListChanged;
            itemProperties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && itemProperties != null && AutoPopulate) PopulateColumns();
            selection.Clear();
            RefreshRows(true);
        }

        /// <summary>Turns a data source into a list of rows (a list source's list, an enumeration copied to a list).</summary>
        internal static IList ResolveList(object source)
        {
            if (source == null || source is Type) return null;
            var resolved = ListBindingHelper.GetList(source);
            if (resolved is IList l) return l;
            if (resolved is IEnumerable e && !(resolved is string))
            {
                var itemType = GetElementType(resolved.GetType()) ?? typeof(object);
                var copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                foreach (var o in e) copy.Add(o);
                return copy;
            }
            return null;
        }

        internal static Type GetElementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            var ie = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? t : t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return ie?.GetGenericArguments()[0];
        }

        /// <summary>Makes a shown column for each field of the rows (when the view has none).</summary>
        internal void PopulateColumns() => PopulateColumns(itemProperties);

        /// <summary>Makes the columns for the rows of a data source the view is not bound to (a pattern view, from its detail view's rows).</summary>
        internal void PopulateColumnsFrom(object source) { var l = ResolveList(source); if (l != null) PopulateColumns(ListBindingHelper.GetListItemProperties(l)); }

        void PopulateColumns(PropertyDescriptorCollection itemProperties)
        {
            if (itemProperties == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor pd in itemProperties)
                {
                    if (!pd.IsBrowsable || IsRelationType(pd.PropertyType)) continue;
                    var c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName != pd.Name ? pd.DisplayName : string.Empty };
                    Columns.Add(c);
                    c.VisibleIndex = i++;
                }
            }
            finally { EndUpdate(); }
        }

        /// <summary>A property holding a list of rows (a master-detail relation) rather than a value.</summary>
        internal static bool IsRelationType(Type t) => t != typeof(string) && t != typeof(byte[]) && (typeof(IList).IsAssignableFrom(t) || typeof(IListSource).IsAssignableFrom(t) || GetElementType(t) != null);

        internal IList List => list;
        internal PropertyDescriptorCollection ItemProperties => itemProperties;

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressListChanged > 0) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                itemProperties = ListBindingHelper.GetListItemProperties(list);
            if (e.ListChangedType == ListChangedType.ItemChanged && newRow == null) { InvalidateRowCore(GetRowHandle(e.NewIndex)); return; }
            if (e.ListChangedType == ListChangedType.Reset && newRow != null && !list.Contains(newRow)) { newRow = null; ResetRowState(); }
            RefreshRows(false);
        }

        /// <summary>Re-reads the rows from the data source, keeping the focused row.</summary>
        public void RefreshData() => RefreshRows(false);

        /// <summary>Rebuilds the shown rows: filter, sort and group, then moves focus back to the row it was on.</summary>
        protected void RefreshRows(bool rebound)
        {
            object focusedObject = rebound ? null : focusedRowObject;
            int oldHandle = focusedRowHandle;
            BuildRows();
            int newHandle;
            if (newRow != null) newHandle = NewItemRowHandle;
            else if (focusedObject != null && FindRow(focusedObject) is int h && h != InvalidRowHandle) newHandle = h;
            else if (rows.Count == 0) newHandle = InvalidRowHandle;
            else newHandle = oldHandle >= 0 && !rebound ? Math.Min(oldHandle, rows.Count - 1) : (groups.Count > 0 && !rebound && oldHandle < 0 && IsValidRowHandle(oldHandle) ? oldHandle : 0);
            selection.RemoveAll(o => FindRow(o) == InvalidRowHandle);
            if (OptionsSelectionCore.MultiSelect && selection.Count == 0 && GetRow(newHandle) is object focused) selection.Add(focused);
            bool changed = newHandle != oldHandle || !ReferenceEquals(GetRow(newHandle), focusedObject) || (rebound && newHandle != InvalidRowHandle);
            focusedRowHandle = newHandle;
            focusedRowObject = GetRow(newHandle);
            if (focusedColumn == null || focusedColumn.VisibleIndex < 0) focusedColumn = VisibleColumns.FirstOrDefault();
            OnRowsChanged();
            if (changed) RaiseFocusedRowChanged(oldHandle, newHandle);
        }

        void BuildRows()
        {
            rows = new List<int>();
            groups = new List<GroupRowData>();
            if (list == null) { handleByListIndex = new int[0]; return; }
            int newIndex = newRow != null ? list.IndexOf(newRow) : -1;
            for (int i = 0; i < list.Count; i++) if (i != newIndex) rows.Add(i);
            var keys = GetSortKeys();
            if (keys.Count > 0)
            {
                var values = keys.Select(k => rows.ToDictionary(r => r, r => k.column.SortMode == ColumnSortMode.DisplayText ? GetDisplayText(list[r], k.column) : GetListValue(r, k.column))).ToList();
                rows = rows.Select((r, i) => (r, i)).OrderBy(t => t, Comparer<(int r, int i)>.Create((a, b) =>
                {
                    for (int k = 0; k < keys.Count; k++)
                    {
                        int c = CompareValues(values[k][a.r], values[k][b.r]);
                        if (c != 0) return keys[k].order == ColumnSortOrder.Descending ? -c : c;
                    }
                    return a.i.CompareTo(b.i);
                })).Select(t => t.r).ToList();
            }
            UpdateHandleMap();
            if (GetHandler<RowFilterEventHandler>(customRowFilter) is RowFilterEventHandler filter && ActiveFilterEnabled)
            {
                var shown = new List<int>();
                foreach (var r in rows)
                {
                    var e = new RowFilterEventArgs(r);
                    filter(this, e);
                    if (!e.Handled || e.Visible) shown.Add(r);
                }
                rows = shown;
                UpdateHandleMap();
            }
            var grouped = GroupedColumns;
            if (grouped.Count > 0) BuildGroups(null, 0, 0, rows.Count, grouped);
        }

        void UpdateHandleMap()
        {
            handleByListIndex = Enumerable.Repeat(InvalidRowHandle, list.Count).ToArray();
            for (int h = 0; h < rows.Count; h++) handleByListIndex[rows[h]] = h;
        }

        void BuildGroups(GroupRowData parent, int level, int start, int end, List<GridColumn> grouped)
        {
            var column = grouped[level];
            int i = start;
            while (i < end)
            {
                var value = GetListValue(rows[i], column);
                int j = i + 1;
                while (j < end && CompareValues(GetListValue(rows[j], column), value) == 0) j++;
                var g = new GroupRowData { Handle = -(groups.Count + 1), Level = level, Column = column, Value = value, FirstRow = i, RowCount = j - i, Parent = parent };
                g.Key = (parent?.Key ?? string.Empty) + "\u0001" + column.FieldName + "=" + Convert.ToString(value, CultureInfo.InvariantCulture);
                g.Expanded = AutoExpandGroups ^ toggledGroups.Contains(g.Key);
                groups.Add(g);
                parent?.Children.Add(g);
                if (level + 1 < grouped.Count) BuildGroups(g, level + 1, i, j, grouped);
                i = j;
            }
        }

        internal virtual bool AutoPopulate => true;
        /// <summary>Whether groups start expanded.</summary>
        internal virtual bool AutoExpandGroups => false;

        internal List<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();

        List<(GridColumn column, ColumnSortOrder order)> GetSortKeys()
        {
            var keys = GroupedColumns.Select(c => (c, c.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending)).ToList();
            foreach (var s in SortInfo) if (!keys.Any(k => k.Item1 == s.Column) && s.Column.SortOrder != ColumnSortOrder.None) keys.Add((s.Column, s.Column.SortOrder));
            return keys;
        }

        internal static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Whether the filter (here: the CustomRowFilter handlers) is applied.</summary>
        public bool ActiveFilterEnabled
        {
            get => activeFilterEnabled;
            set { if (activeFilterEnabled == value) return; activeFilterEnabled = value; if (!IsLockUpdate) RefreshData(); }
        }
        bool activeFilterEnabled = true;

        /// <summary>Number of shown data rows.</summary>
        [Browsable(false)]
        public int DataRowCount => rows.Count;
        /// <summary>Number of shown data rows (row handles 0 .. RowCount - 1).</summary>
        [Browsable(false)]
        public int RowCount => rows.Count;

        public object GetRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < rows.Count && rows[rowHandle] < list.Count) return list[rows[rowHandle]];
            if (rowHandle == NewItemRowHandle) return newRow;
            return null;
        }
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        /// <summary>The row handle of a row of the data source (InvalidRowHandle when it is not shown).</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (newRow != null && list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count && ReferenceEquals(list[dataSourceIndex], newRow)) return NewItemRowHandle;
            return dataSourceIndex >= 0 && dataSourceIndex < handleByListIndex.Length ? handleByListIndex[dataSourceIndex] : InvalidRowHandle;
        }
        /// <summary>The row handle of a row object (InvalidRowHandle when it is not shown).</summary>
        public int FindRow(object row)
        {
            if (row == null || list == null) return InvalidRowHandle;
            if (ReferenceEquals(row, newRow)) return NewItemRowHandle;
            for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], row)) return GetRowHandle(i);
            return GetRowHandle(list.IndexOf(row));
        }

        public bool IsValidRowHandle(int rowHandle)
            => (rowHandle >= 0 && rowHandle < rows.Count) || (rowHandle < 0 && rowHandle != NewItemRowHandle && rowHandle != InvalidRowHandle && -rowHandle <= groups.Count)
               || (rowHandle == NewItemRowHandle && (newRow != null || ShowsNewItemRow));
        internal bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != NewItemRowHandle && rowHandle != InvalidRowHandle && -rowHandle <= groups.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == NewItemRowHandle;
        internal GroupRowData GetGroup(int rowHandle) => IsGroupRow(rowHandle) ? groups[-rowHandle - 1] : null;
        /// <summary>The first data row inside a group row.</summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => GetGroup(groupRowHandle)?.FirstRow ?? InvalidRowHandle;
        /// <summary>Number of grouping levels; setting it groups by the first sorted columns.</summary>
        public int GroupCount
        {
            get => GroupedColumns.Count;
            set { pendingGroupCount = value; ApplyGroupCount(); }
        }
        void ApplyGroupCount()
        {
            if (pendingGroupCount < 0) return;
            if (SortInfo.Count < pendingGroupCount && IsInitializing) return;
            int n = pendingGroupCount;
            pendingGroupCount = -1;
            for (int i = 0; i < SortInfo.Count; i++) SortInfo[i].Column.SetGroupIndex(i < n ? i : -1);
            if (!IsLockUpdate) RefreshData();
        }

        internal bool GetGroupRowExpanded(int rowHandle) => GetGroup(rowHandle)?.Expanded ?? false;
        internal void SetGroupRowExpanded(int rowHandle, bool expanded)
        {
            var g = GetGroup(rowHandle);
            if (g == null || g.Expanded == expanded) return;
            g.Expanded = expanded;
            if (expanded == AutoExpandGroups) toggledGroups.Remove(g.Key); else toggledGroups.Add(g.Key);
            OnRowsChanged();
        }

        /// <summary>Text shown for a group row: "Caption: value (n items)".</summary>
        internal string GetGroupRowText(GroupRowData g)
            => $"{g.Column.GetCaption()}: {GetDisplayText(g.Value, g.Column, true)}";

        #endregion

        #region Cell values

        PropertyDescriptor FindProperty(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = itemProperties?.Find(fieldName, false);
            if (pd != null && pd.ComponentType.IsInstanceOfType(row)) return pd;
            if (pd != null && row is ICustomTypeDescriptor) return pd;
            return TypeDescriptor.GetProperties(row).Find(fieldName, false);
        }

        /// <summary>A field of a row object; "A.B" reads field B of field A.</summary>
        internal object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = FindProperty(row, fieldName);
            if (pd != null) return pd.GetValue(row);
            int dot = fieldName.IndexOf('.');
            if (dot > 0) return GetFieldValue(GetFieldValue(row, fieldName.Substring(0, dot)), fieldName.Substring(dot + 1));
            return null;
        }

        internal object GetListValue(int listIndex, GridColumn column) => listIndex < list.Count ? GetFieldValue(list[listIndex], column.FieldName) : null;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            var g = GetGroup(rowHandle);
            if (g != null) return g.Column == column ? g.Value : null;
            return GetFieldValue(GetRow(rowHandle), column.FieldName);
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var g = GetGroup(rowHandle);
            if (g != null) return g.Column.FieldName == fieldName ? g.Value : null;
            return GetFieldValue(GetRow(rowHandle), fieldName);
        }

        /// <summary>The text a cell shows: the column editor's text for the value, with the column's display format.</summary>
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(GetRowCellValue(rowHandle, column), column, false);
        internal string GetDisplayText(object row, GridColumn column) => GetDisplayText(GetFieldValue(row, column.FieldName), column, false);

        internal string GetDisplayText(object value, GridColumn column, bool forGroup)
        {
            var item = column.ColumnEdit;
            var format = column.DisplayFormat.IsEmpty ? null : column.DisplayFormat;
            if (item != null) return item.GetDisplayText(format, value);
            if (value is bool b && !forGroup) return b ? "✔" : string.Empty;
            return (format ?? column.DisplayFormat).GetDisplayText(value);
        }

        /// <summary>Writes a cell's value into the row (converted to the field's type) and raises CellValueChanged.</summary>
        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            var pd = FindProperty(row, column.FieldName);
            if (pd == null || pd.IsReadOnly) return;
            if (rowHandle == focusedRowHandle)
            {
                BeginRowEdit(row);
                if (!originalValues.ContainsKey(column)) originalValues[column] = pd.GetValue(row);
                rowModified = true;
            }
            suppressListChanged++;
            try { pd.SetValue(row, ConvertValue(value, pd.PropertyType)); }
            finally { suppressListChanged--; }
            InvalidateRowCore(rowHandle);
            (Events[cellValueChanged] as CellValueChangedEventHandler)?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, pd.GetValue(row)));
        }

        /// <summary>Converts an entered value to a field's type; throws FormatException when it cannot.</summary>
        internal static object ConvertValue(object value, Type type)
        {
            if (value is DBNull) value = null;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null) throw new FormatException();
                return null;
            }
            if (type.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && (Nullable.GetUnderlyingType(type) != null || !type.IsValueType) && type != typeof(string)) return null;
            if (underlying.IsEnum) return value is string es ? Enum.Parse(underlying, es) : Enum.ToObject(underlying, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying)) return Convert.ChangeType(value, underlying, CultureInfo.CurrentCulture);
            var converter = TypeDescriptor.GetConverter(underlying);
            if (converter.CanConvertFrom(value.GetType())) return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            throw new FormatException();
        }

        #endregion

        #region Focus and selection

        [Browsable(false)]
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocusedRowHandle(value);
        }

        /// <summary>Moves focus to a row; a changed row is first validated and, if that fails, focus stays.</summary>
        internal bool SetFocusedRowHandle(int value)
        {
            if (value == focusedRowHandle) return true;
            if (!IsValidRowHandle(value) && value != InvalidRowHandle) return false;
            object target = GetRow(value);
            var targetGroup = GetGroup(value);
            if (value == NewItemRowHandle && newRow == null) { AddNewRow(); return focusedRowHandle == NewItemRowHandle; }
            if (!CloseEditorCore(true) || !CommitRow()) return false;
            if (target != null) value = FindRow(target);
            else if (targetGroup != null) value = groups.FirstOrDefault(g => g.Key == targetGroup.Key)?.Handle ?? value;
            if (!IsValidRowHandle(value)) value = rows.Count > 0 ? Math.Min(Math.Max(0, value), rows.Count - 1) : InvalidRowHandle;
            int old = focusedRowHandle;
            focusedRowHandle = value;
            focusedRowObject = GetRow(value);
            ClearColumnErrorsCore();
            if (OptionsSelectionCore.MultiSelect && !KeepSelection && IsDataRow(value)) SetSelection(new[] { value });
            OnFocusedRowMoved();
            RaiseFocusedRowChanged(old, value);
            return true;
        }

        void RaiseFocusedRowChanged(int old, int value)
        {
            (Events[focusedRowChanged] as FocusedRowChangedEventHandler)?.Invoke(this, new FocusedRowChangedEventArgs(old, value));
            if (!OptionsSelectionCore.MultiSelect) RaiseSelectionChanged(CollectionChangeAction.Refresh, value);
        }

        [Browsable(false)]
        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                // A value the editor can't post keeps the focus in its cell.
                if (focusedColumn == value || !CloseEditorCore(true)) return;
                focusedColumn = value;
                OnFocusedRowMoved();
            }
        }

        public void MoveFirst() => FocusedRowHandle = rows.Count > 0 ? 0 : InvalidRowHandle;
        internal void MoveLast() => FocusedRowHandle = rows.Count > 0 ? rows.Count - 1 : InvalidRowHandle;
        internal void MoveNext() { if (focusedRowHandle >= 0 && focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
        internal void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }

        /// <summary>The selected rows (with single selection: the focused row).</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelectionCore.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selection.Select(FindRow).Where(h => h != InvalidRowHandle).OrderBy(h => h).ToArray();
        }
        public void SelectRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (!OptionsSelectionCore.MultiSelect || row == null || selection.Contains(row)) return;
            selection.Add(row);
            OnRowsChanged();
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }
        internal void UnselectRow(int rowHandle)
        {
            if (!selection.Remove(GetRow(rowHandle))) return;
            OnRowsChanged();
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }
        internal bool IsRowSelected(int rowHandle) => OptionsSelectionCore.MultiSelect ? selection.Contains(GetRow(rowHandle)) : rowHandle == focusedRowHandle;
        /// <summary>Set while the user extends the selection (Ctrl/Shift click): moving focus then keeps the selected rows.</summary>
        internal bool KeepSelection;

        /// <summary>Makes the selection exactly these rows.</summary>
        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            var objects = rowHandles.Select(GetRow).Where(o => o != null).Distinct().ToList();
            if (objects.Count == selection.Count && objects.All(selection.Contains)) return;
            selection.Clear();
            selection.AddRange(objects);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, InvalidRowHandle);
        }
        void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle)
            => (Events[selectionChanged] as SelectionChangedEventHandler)?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));

        #endregion

        #region Editing

        /// <summary>Whether cells may be edited.</summary>
        [Browsable(false)]
        public bool Editable => OptionsBehaviorCore.Editable && !OptionsBehaviorCore.ReadOnly;
        /// <summary>The in-place editor of the focused cell while it is shown.</summary>
        [Browsable(false)]
        public BaseEdit ActiveEditor { get; private set; }
        [Browsable(false)]
        public bool IsEditing => ActiveEditor != null;
        /// <summary>Whether the focused row has changes not yet validated.</summary>
        [Browsable(false)]
        internal bool FocusedRowModified => rowModified;

        internal virtual bool ShowsNewItemRow => false;
        internal bool AllowAddRows => OptionsBehaviorCore.AllowAddRows != DefaultBoolean.False && Editable;

        readonly Dictionary<GridColumn, RepositoryItem> defaultEditors = new Dictionary<GridColumn, RepositoryItem>();
        /// <summary>The editor a column's cells use: its ColumnEdit, else one fitting the field's type.</summary>
        internal RepositoryItem GetColumnEditor(GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            if (defaultEditors.TryGetValue(column, out var item)) return item;
            var pd = list == null ? null : itemProperties?.Find(column.FieldName, false);
            var t = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (t == typeof(bool)) item = new RepositoryItemCheckEdit();
            else if (t == typeof(DateTime)) item = new RepositoryItemDateEdit();
            else if (t != null && t.IsEnum) { var c = new RepositoryItemComboBox(); c.Items.AddRange(Enum.GetValues(t)); c.TextEditStyle = TextEditStyles.DisableTextEditor; item = c; }
            else item = new RepositoryItemTextEdit();
            if (!column.DisplayFormat.IsEmpty) item.DisplayFormat.Assign(column.DisplayFormat);
            if (pd == null) return item;
            return defaultEditors[column] = item;
        }

        internal bool CanEditCell(int rowHandle, GridColumn column)
        {
            if (!Editable || column == null || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return false;
            if (rowHandle == NewItemRowHandle) return AllowAddRows;
            var row = GetRow(rowHandle);
            var pd = FindProperty(row, column.FieldName);
            return pd != null && !pd.IsReadOnly;
        }

        /// <summary>Opens the focused cell's editor (unless ShowingEditor cancels).</summary>
        internal void ShowEditor()
        {
            if (ActiveEditor != null || focusedColumn == null) return;
            if (focusedRowHandle == NewItemRowHandle && newRow == null) { if (!AllowAddRows) return; AddNewRow(); if (newRow == null) return; }
            if (!CanEditCell(focusedRowHandle, focusedColumn)) return;
            var e = new CancelEventArgs();
            (Events[showingEditor] as CancelEventHandler)?.Invoke(this, e);
            if (e.Cancel) return;
            var host = GetEditorHost(focusedRowHandle, focusedColumn, out var bounds);
            if (host == null) return;
            var editor = GetColumnEditor(focusedColumn).CreateEditor();
            editor.EditValue = GetRowCellValue(focusedRowHandle, focusedColumn);
            editor.IsModified = false;
            editorModified = false;
            editor.EditValueChanged += (s, a) => editorModified = true;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            editor.Bounds = bounds;
            ActiveEditor = editor;
            host.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            (Events[shownEditor] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Where the focused cell's editor goes: the control and the cell's bounds in it (null when the cell is not shown).</summary>
        internal abstract Control GetEditorHost(int rowHandle, GridColumn column, out System.Drawing.Rectangle bounds);
        internal abstract void OnEditorKey(KeyEventArgs e);

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; FocusDisplay(); }
            else if (e.KeyCode == Keys.Enter && !(sender is MemoEdit)) { e.Handled = true; if (CloseEditorCore(true)) FocusDisplay(); }
            else OnEditorKey(e);
        }

        void OnEditorLeave(object sender, EventArgs e)
        {
            if (ActiveEditor == sender && !committing) CloseEditorCore(false);
        }

        internal abstract void FocusDisplay();

        /// <summary>Writes the editor's value into the focused cell; false when the value is invalid.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return true;
            if (refusing) return false;
            if (!editorModified && !editor.IsModified) return true;
            var value = editor.EditValue;
            try
            {
                SetRowCellValue(focusedRowHandle, focusedColumn, value);
                editorModified = false;
                editor.IsModified = false;
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is System.Reflection.TargetInvocationException)
            {
                var inner = (ex as System.Reflection.TargetInvocationException)?.InnerException ?? ex;
                var args = new InvalidValueExceptionEventArgs(inner is FormatException || inner is InvalidCastException ? GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessage) : inner.Message, inner, value);
                RaiseInvalidValueException(args);
                if (args.ExceptionMode == ExceptionMode.DisplayError)
                {
                    // The value stays refused while its message is shown: Mono's message box disables the form (a
                    // disabled grid closes its editor) and takes the focus from the editor, both posting it again.
                    refusing = true;
                    try { MessageBox.Show(GridControl?.FindForm(), args.ErrorText, args.WindowCaption ?? GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionCaption), MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    finally { refusing = false; }
                }
                else if (args.ExceptionMode == ExceptionMode.ThrowException) throw;
                else if (args.ExceptionMode == ExceptionMode.Ignore) { editorModified = false; editor.IsModified = false; return true; }
                return false;
            }
        }

        protected virtual void RaiseInvalidValueException(InvalidValueExceptionEventArgs e) => (Events[invalidValueException] as InvalidValueExceptionEventHandler)?.Invoke(this, e);

        /// <summary>Posts the editor's value and closes it.</summary>
        public void CloseEditor() => CloseEditorCore(true);

        bool CloseEditorCore(bool refocus)
        {
            if (ActiveEditor == null) return true;
            if (!PostEditor()) return false;
            HideEditorCore(refocus);
            return true;
        }

        /// <summary>Closes the editor without posting its value.</summary>
        internal void HideEditor() => HideEditorCore(true);

        void HideEditorCore(bool refocus)
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            bool hadFocus = editor.ContainsFocus;
            editor.Leave -= OnEditorLeave;
            editor.Parent?.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus && refocus) FocusDisplay();
            InvalidateRowCore(focusedRowHandle);
        }

        void BeginRowEdit(object row)
        {
            if (rowEditBegun) return;
            rowEditBegun = true;
            (row as IEditableObject)?.BeginEdit();
        }

        /// <summary>Marks the focused row changed, so leaving it validates it.</summary>
        public void SetFocusedRowModified()
        {
            var row = GetFocusedRow();
            if (row == null) return;
            BeginRowEdit(row);
            rowModified = true;
            InvalidateRowCore(focusedRowHandle);
        }

        /// <summary>Posts the editor and validates and saves the focused row; false when the row is invalid and focus must stay.</summary>
        public bool UpdateCurrentRow() => CloseEditorCore(true) && CommitRow();

        /// <summary>Drops the focused row's changes (a new row is removed).</summary>
        internal void CancelUpdateCurrentRow()
        {
            HideEditor();
            var row = GetFocusedRow();
            if (newRow != null)
            {
                int index = list.IndexOf(newRow);
                newRow = null;
                suppressListChanged++;
                try
                {
                    if (list is ICancelAddNew can && index >= 0) can.CancelNew(index);
                    if (index >= 0 && index < list.Count && list.Contains(row)) list.Remove(row);
                }
                finally { suppressListChanged--; }
                ResetRowState();
                RefreshRows(false);
                return;
            }
            if (row != null && rowEditBegun)
            {
                if (row is IEditableObject eo) eo.CancelEdit();
                else foreach (var kv in originalValues) { var pd = FindProperty(row, kv.Key.FieldName); try { pd?.SetValue(row, kv.Value); } catch (Exception) { } }
            }
            ResetRowState();
            InvalidateRowCore(focusedRowHandle);
        }

        void ResetRowState()
        {
            rowModified = false;
            rowEditBegun = false;
            originalValues.Clear();
            ClearColumnErrorsCore();
        }

        /// <summary>Validates the focused row if it changed; a valid row is saved (RowUpdated), an invalid one goes to InvalidRowException.</summary>
        bool CommitRow()
        {
            if (committing) return true;
            int handle = focusedRowHandle;
            var row = GetRow(handle);
            if (row == null) { ResetRowState(); return true; }
            if (newRow != null && !rowModified) { CancelUpdateCurrentRow(); return true; }
            if (!rowModified) return true;
            committing = true;
            try
            {
                var e = new ValidateRowEventArgs(handle, row);
                (Events[validateRow] as ValidateRowEventHandler)?.Invoke(this, e);
                if (!e.Valid)
                {
                    rowError = e.ErrorText;
                    var text = string.IsNullOrEmpty(e.ErrorText) ? GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessage) : e.ErrorText;
                    var ie = new InvalidRowExceptionEventArgs(text, GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionCaption), handle, row);
                    RaiseInvalidRowException(ie);
                    InvalidateRowCore(handle);
                    switch (ie.ExceptionMode)
                    {
                        case ExceptionMode.DisplayError:
                            var answer = MessageBox.Show(GridControl?.FindForm(), ie.ErrorText + Environment.NewLine + Environment.NewLine + GridLocalizer.Active.GetLocalizedString(GridStringId.ColumnViewExceptionMessageCorrect),
                                ie.WindowCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                            if (answer == DialogResult.Yes) return false;
                            committing = false;
                            CancelUpdateCurrentRow();
                            return true;
                        case ExceptionMode.ThrowException: throw new WarningException(ie.ErrorText);
                        case ExceptionMode.Ignore:
                            committing = false;
                            CancelUpdateCurrentRow();
                            return true;
                        default: return false;
                    }
                }
                rowError = null;
                bool wasNew = newRow != null;
                int listIndex = list.IndexOf(row);
                suppressListChanged++;
                try
                {
                    if (rowEditBegun) (row as IEditableObject)?.EndEdit();
                    if (wasNew && list is ICancelAddNew can && listIndex >= 0) can.EndNew(listIndex);
                }
                finally { suppressListChanged--; }
                newRow = null;
                ResetRowState();
                if (wasNew || GetSortKeys().Count > 0) { BuildRows(); focusedRowHandle = FindRow(row); focusedRowObject = row; OnRowsChanged(); }
                int newHandle = FindRow(row);
                (Events[rowUpdated] as RowObjectEventHandler)?.Invoke(this, new RowObjectEventArgs(newHandle, row));
                if (wasNew) RaiseFocusedRowChanged(NewItemRowHandle, focusedRowHandle);
                return true;
            }
            finally { committing = false; }
        }

        protected virtual void RaiseInvalidRowException(InvalidRowExceptionEventArgs e) => (Events[invalidRowException] as InvalidRowExceptionEventHandler)?.Invoke(this, e);

        /// <summary>Cancels an open editor and a new row without asking (when the data source is replaced).</summary>
        void CancelPendingEdit()
        {
            if (ActiveEditor != null) HideEditorCore(false);
            if (newRow != null) { newRow = null; }
            ResetRowState();
        }

        /// <summary>Adds a row to the data source, focuses it and raises InitNewRow; it is saved when the user leaves it.</summary>
        public virtual void AddNewRow()
        {
            if (list == null || !CloseEditorCore(true) || !CommitRow()) return;
            object row;
            suppressListChanged++;
            try
            {
                if (list is IBindingList bl && bl.AllowNew) row = bl.AddNew();
                else
                {
                    if (list.IsFixedSize || list.IsReadOnly) return;
                    var type = ListBindingHelper.GetListItemType(list);
                    if (type == null || type == typeof(object) || type.IsAbstract || type.IsInterface) return;
                    row = Activator.CreateInstance(type);
                    list.Add(row);
                }
            }
            finally { suppressListChanged--; }
            if (row == null) return;
            newRow = row;
            ResetRowState();
            int old = focusedRowHandle;
            BuildRows();
            focusedRowHandle = NewItemRowHandle;
            focusedRowObject = row;
            OnRowsChanged();
            RaiseFocusedRowChanged(old, NewItemRowHandle);
            OnInitNewRow(NewItemRowHandle);
            InvalidateRowCore(NewItemRowHandle);
        }

        protected virtual void OnInitNewRow(int rowHandle) { }

        /// <summary>Removes a row from the data source.</summary>
        internal void DeleteRow(int rowHandle)
        {
            if (rowHandle == focusedRowHandle && newRow != null) { CancelUpdateCurrentRow(); return; }
            if (rowHandle == focusedRowHandle) { HideEditor(); ResetRowState(); }
            var row = GetRow(rowHandle);
            if (row == null || list.IsFixedSize || list.IsReadOnly) return;
            list.Remove(row);
            if (hookedList == null) RefreshRows(false);
        }
        internal void DeleteSelectedRows()
        {
            var objects = GetSelectedRows().Select(GetRow).Where(o => o != null).ToList();
            foreach (var o in objects) DeleteRow(FindRow(o));
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) rowError = errorText;
            else if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            InvalidateRowCore(focusedRowHandle);
        }
        internal string GetColumnError(GridColumn column) => column == null ? rowError : (columnErrors.TryGetValue(column, out var t) ? t : null);
        public void ClearColumnErrors() { ClearColumnErrorsCore(); InvalidateRowCore(focusedRowHandle); }
        void ClearColumnErrorsCore() { columnErrors.Clear(); rowError = null; }
        internal bool HasErrors => columnErrors.Count > 0 || !string.IsNullOrEmpty(rowError);

        #endregion

        #region Columns

        internal int NextVisibleIndex() => Columns.Count == 0 ? 0 : Math.Max(0, Columns.Max(c => c.VisibleIndex) + 1);

        internal void OnColumnsChanged() { if (!IsLockUpdate) LayoutChanged(); }
        internal void OnColumnFieldChanged(GridColumn column) { defaultEditors.Remove(column); if (!IsLockUpdate) LayoutChanged(); }
        internal void OnColumnChanged(GridColumn column) { if (!IsLockUpdate) OnColumnsLayoutChanged(); }
        internal void OnColumnPositionChanged(GridColumn column)
        {
            if (IsInitializing) return;
            if (focusedColumn == column && column.VisibleIndex < 0) { CloseEditorCore(true); focusedColumn = VisibleColumns.FirstOrDefault(); }
            if (!IsLockUpdate) OnColumnsLayoutChanged();
            if (!syncing) (Events[columnPositionChanged] as EventHandler)?.Invoke(column, EventArgs.Empty);
        }
        internal void OnColumnWidthChanged(GridColumn column)
        {
            if (IsInitializing) return;
            if (!IsLockUpdate) OnColumnsLayoutChanged();
            if (!syncing) (Events[columnWidthChanged] as ColumnEventHandler)?.Invoke(this, new ColumnEventArgs(column));
        }
        internal void OnColumnSortChanged(GridColumn column)
        {
            int i = SortInfo.IndexOf(column);
            var order = column.SortOrder;
            if (order == ColumnSortOrder.None) { if (i >= 0) SortInfo.RemoveAt(i); else OnSortInfoChanged(); }
            else if (i < 0) SortInfo.Add(new GridColumnSortInfo(column, order));
            else OnSortInfoChanged();
        }
        internal void OnColumnGroupChanged(GridColumn column)
        {
            if (column.GroupIndex >= 0 && SortInfo.IndexOf(column) < 0) SortInfo.Insert(0, new GridColumnSortInfo(column, ColumnSortOrder.Ascending));
            else if (!IsLockUpdate) RefreshData();
            if (!IsLockUpdate) OnColumnsLayoutChanged();
        }
        internal void OnSortInfoChanged()
        {
            ApplyGroupCount();
            if (IsLockUpdate) return;
            RefreshData();
            (Events[endSorting] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }
        internal virtual void OnColumnsLayoutChanged() { }
        internal virtual void BestFitColumn(GridColumn column) { }
        internal void OnOptionsChanged() { if (!IsLockUpdate) OnColumnsLayoutChanged(); }

        bool syncing;
        /// <summary>Copies another view's column layout (shown columns, order, widths, sorting) by field name.</summary>
        public void Synchronize(BaseView view, SynchronizationMode mode)
        {
            if (!(view is ColumnView source) || source == this || mode == SynchronizationMode.None) return;
            syncing = true;
            BeginUpdate();
            try
            {
                foreach (var sc in source.Columns)
                {
                    var c = Columns.ColumnByFieldName(sc.FieldName);
                    if (c == null) continue;
                    c.VisibleIndex = sc.VisibleIndex;
                    c.Width = sc.Width;
                }
                if (mode != SynchronizationMode.Visual)
                {
                    SortInfo.Clear();
                    foreach (var s in source.SortInfo) { var c = Columns.ColumnByFieldName(s.Column.FieldName); if (c != null) SortInfo.Add(new GridColumnSortInfo(c, s.SortOrder)); }
                }
            }
            finally { EndUpdate(); syncing = false; }
        }

        protected override void SaveLayoutCore(XmlWriter w)
        {
            foreach (var c in Columns)
            {
                w.WriteStartElement("Column");
                w.WriteAttributeString("FieldName", c.FieldName);
                w.WriteAttributeString("Name", c.Name ?? string.Empty);
                w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("SortIndex", c.SortIndex.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("SortOrder", c.SortOrder.ToString());
                w.WriteAttributeString("GroupIndex", c.GroupIndex.ToString(CultureInfo.InvariantCulture));
                w.WriteEndElement();
            }
        }

        protected override void RestoreLayoutCore(XmlElement layout)
        {
            var sorted = new List<(int index, GridColumn column, ColumnSortOrder order)>();
            foreach (XmlElement e in layout.GetElementsByTagName("Column"))
            {
                var c = Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                c.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
                c.SetGroupIndex(int.Parse(e.GetAttribute("GroupIndex"), CultureInfo.InvariantCulture));
                int si = int.Parse(e.GetAttribute("SortIndex"), CultureInfo.InvariantCulture);
                if (si >= 0) sorted.Add((si, c, (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder"))));
            }
            SortInfo.ClearAndAddRange(sorted.OrderBy(s => s.index).Select(s => new GridColumnSortInfo(s.column, s.order)).ToArray());
        }

        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is ColumnView cv) || cv == this) return;
            BeginUpdate();
            try
            {
                OptionsBehaviorCore.Assign(cv.OptionsBehaviorCore);
                OptionsViewCore.Assign(cv.OptionsViewCore);
                OptionsSelectionCore.Assign(cv.OptionsSelectionCore);
                activeFilterEnabled = cv.activeFilterEnabled;
                Columns.Clear();
                var map = new Dictionary<GridColumn, GridColumn>();
                foreach (var c in cv.Columns)
                {
                    var copy = (GridColumn)Activator.CreateInstance(c.GetType());
                    copy.Assign(c);
                    Columns.Add(copy);
                    map[c] = copy;
                }
                foreach (var s in cv.SortInfo) SortInfo.Add(new GridColumnSortInfo(map[s.Column], s.SortOrder));
            }
            finally { EndUpdate(); }
        }

        #endregion

        /// <summary>The display redraws one row.</summary>
        internal abstract void InvalidateRowCore(int rowHandle);
        /// <summary>The rows (or their order, grouping, selection) changed: the display re-reads them.</summary>
        internal abstract void OnRowsChanged();
        /// <summary>The focused row or column changed: the display moves its current cell.</summary>
        internal abstract void OnFocusedRowMoved();

        internal override void LayoutChanged()
        {
            if (IsLockUpdate) return;
            RefreshRows(false);
            OnColumnsLayoutChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hookedList != null) { hookedList.ListChanged -= OnListChanged; hookedList = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A group row: the rows (FirstRow .. FirstRow + RowCount - 1) having one value of a grouped column.</summary>
    internal class GroupRowData
    {
        public int Handle, Level, FirstRow, RowCount;
        public GridColumn Column;
        public object Value;
        public bool Expanded;
        public string Key;
        public GroupRowData Parent;
        public List<GroupRowData> Children = new List<GroupRowData>();
    }
}
