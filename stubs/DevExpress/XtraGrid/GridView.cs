// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid): the grid view, a table of the rows
// with column headers, row indicators, group rows and master-detail rows, shown by a WinForms DataGridView
// (GridViewDisplay.cs). Its options, appearances and the events the table raises live here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView : ColumnViewOptionsView
    {
        internal GridView Owner;
        bool showGroupPanel = true, showIndicator = true, columnAutoWidth = true, enableAppearanceEvenRow;
        NewItemRowPosition newItemRowPosition;
        bool Set(ref bool field, bool value) { if (field != value) { field = value; Owner?.OnOptionsChanged(); } return value; }
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool EnableAppearanceEvenRow { get => enableAppearanceEvenRow; set => Set(ref enableAppearanceEvenRow, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        bool showColumnHeaders = true;
        public bool ShowFooter { get; set; }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; Owner?.OnRowsChanged(); } }
        public override void Assign(ColumnViewOptionsView o)
        {
            base.Assign(o);
            if (!(o is GridOptionsView g)) return;
            showGroupPanel = g.showGroupPanel; showIndicator = g.showIndicator; columnAutoWidth = g.columnAutoWidth;
            enableAppearanceEvenRow = g.enableAppearanceEvenRow; newItemRowPosition = g.newItemRowPosition; showColumnHeaders = g.showColumnHeaders; ShowFooter = g.ShowFooter;
        }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public GridEditingMode EditingMode { get; set; }
        /// <summary>Whether a view without columns makes one per field of its data source.</summary>
        public bool AutoPopulateColumns { get; set; } = true;
        public override void Assign(ColumnViewOptionsBehavior o)
        {
            base.Assign(o);
            if (o is GridOptionsBehavior g) { AutoExpandAllGroups = g.AutoExpandAllGroups; EditingMode = g.EditingMode; AutoPopulateColumns = g.AutoPopulateColumns; }
        }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    /// <summary>What the user may change in the view's layout.</summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public void Assign(GridOptionsCustomization o)
        {
            AllowColumnMoving = o.AllowColumnMoving; AllowFilter = o.AllowFilter; AllowGroup = o.AllowGroup; AllowSort = o.AllowSort; AllowQuickHideColumns = o.AllowQuickHideColumns;
        }
    }

    /// <summary>Which context menus the view offers.</summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public void Assign(GridOptionsMenu o)
        {
            EnableColumnMenu = o.EnableColumnMenu; EnableFooterMenu = o.EnableFooterMenu; EnableGroupPanelMenu = o.EnableGroupPanelMenu; ShowAddNewSummaryItem = o.ShowAddNewSummaryItem;
            ShowAutoFilterRowItem = o.ShowAutoFilterRowItem; ShowDateTimeGroupIntervalItems = o.ShowDateTimeGroupIntervalItems; ShowGroupSortSummaryItems = o.ShowGroupSortSummaryItems;
        }
    }

    /// <summary>Master-detail options: whether rows open their relations.</summary>
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public void Assign(GridOptionsDetail o) { EnableMasterViewMode = o.EnableMasterViewMode; ShowDetailTabs = o.ShowDetailTabs; }
    }

    public class GridOptionsPrint
    {
        public bool PrintDetails { get; set; }
    }

    /// <summary>The find box of the view (used by a search lookup's drop-down to filter its rows).</summary>
    public class GridOptionsFind
    {
        /// <summary>The fields the find text is searched in ("*" or empty: all shown columns; else names separated by ';').</summary>
        public string FindFilterColumns { get; set; } = "*";
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
    }

    /// <summary>The appearances of the view's parts.</summary>
    public class GridViewAppearances
    {
        internal GridViewAppearances(GridView owner)
        {
            foreach (var a in All) a.Changed += (s, e) => owner.OnAppearanceChanged();
        }
        /// <summary>
        /// Only these four appearances exist in this stub. DevExpress also offers FocusedRow,
        /// SelectedRow, FocusedCell and others. Here GetCellAppearance gives focused and selected
        /// rows system colors instead of reading such appearances.
        /// </summary>
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        internal IEnumerable<AppearanceObject> All => new[] { Row, EvenRow, GroupRow, HeaderPanel };
        public void Assign(GridViewAppearances a) { var src = a.All.ToArray(); int i = 0; foreach (var t in All) t.Assign(src[i++]); }
    }

    /// <summary>A new row added by the user or AddNewRow, to fill in its first values.</summary>
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    [Flags]
    public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, Even = 4, Odd = 8, FocusedCell = 16, GridFocused = 32 }

    /// <summary>Lets the handler change one cell's Appearance before it is drawn.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; State = state; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridRowCellState State { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Lets the handler change a row's Appearance before it is drawn.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, GridRowCellState state, AppearanceObject appearance) { RowHandle = rowHandle; State = state; Appearance = appearance; }
        public int RowHandle { get; }
        public GridRowCellState State { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Drawing a row indicator: the handler may set Info's text or draw it itself (Handled).</summary>
    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, AppearanceObject appearance, GraphicsCache cache, ObjectPainter painter, Rectangle bounds)
            : base(rowHandle, info, appearance, cache, painter, bounds) { }
        public new IndicatorObjectInfoArgs Info => (IndicatorObjectInfoArgs)base.Info;
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>A table of rows with column headers: sorting and grouping by columns, in-place editing, master-detail rows.</summary>
    public class GridView : ColumnView
    {
        static readonly object rowCellStyle = new object(), rowStyle = new object(), customDrawGroupRow = new object(), customDrawRowIndicator = new object(), initNewRow = new object();
        DrawFocusRectStyle focusRectStyle = DrawFocusRectStyle.CellFocus;
        int indicatorWidth = -1, columnPanelRowHeight = -1;
        GridViewDisplay display;
        readonly Dictionary<object, List<BaseView>> detailViews = new Dictionary<object, List<BaseView>>();

        public GridView() : this(null) { }
        public GridView(GridControl grid)
        {
            Appearance = new GridViewAppearances(this);
            OptionsCustomization = CreateOptionsCustomization();
            OptionsMenu = CreateOptionsMenu();
            ((GridOptionsView)OptionsViewCore).Owner = this;
            if (grid != null) GridControl = grid;
        }

        protected override string ViewName => "GridView";

        protected override ColumnViewOptionsView CreateOptionsView() => new GridOptionsView();
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();
        protected virtual GridOptionsCustomization CreateOptionsCustomization() => new GridOptionsCustomization();
        protected virtual GridOptionsMenu CreateOptionsMenu() => new GridOptionsMenu();

        public GridViewAppearances Appearance { get; }
        public GridOptionsView OptionsView => (GridOptionsView)OptionsViewCore;
        public GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)OptionsBehaviorCore;
        public GridOptionsSelection OptionsSelection => (GridOptionsSelection)OptionsSelectionCore;
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsMenu OptionsMenu { get; }
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        /// <summary>How focus is shown: on the focused cell or on the whole row.</summary>
        public DrawFocusRectStyle FocusRectStyle { get => focusRectStyle; set { focusRectStyle = value; display?.Invalidate(); } }
        /// <summary>Width of the row indicator column (-1: default).</summary>
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; OnOptionsChanged(); } }
        /// <summary>Height of the column header row (-1: default).</summary>
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; OnOptionsChanged(); } }
        public int HorzScrollStep { get; set; } = 3;

        public event RowCellStyleEventHandler RowCellStyle { add => Events.AddHandler(rowCellStyle, value); remove => Events.RemoveHandler(rowCellStyle, value); }
        public event RowStyleEventHandler RowStyle { add => Events.AddHandler(rowStyle, value); remove => Events.RemoveHandler(rowStyle, value); }
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow { add => Events.AddHandler(customDrawGroupRow, value); remove => Events.RemoveHandler(customDrawGroupRow, value); }
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator { add => Events.AddHandler(customDrawRowIndicator, value); remove => Events.RemoveHandler(customDrawRowIndicator, value); }
        public event InitNewRowEventHandler InitNewRow { add => Events.AddHandler(initNewRow, value); remove => Events.RemoveHandler(initNewRow, value); }

        internal RowCellStyleEventHandler RowCellStyleHandler => GetHandler<RowCellStyleEventHandler>(rowCellStyle);
        internal RowStyleEventHandler RowStyleHandler => GetHandler<RowStyleEventHandler>(rowStyle);
        internal RowObjectCustomDrawEventHandler CustomDrawGroupRowHandler => GetHandler<RowObjectCustomDrawEventHandler>(customDrawGroupRow);
        internal RowIndicatorCustomDrawEventHandler CustomDrawRowIndicatorHandler => GetHandler<RowIndicatorCustomDrawEventHandler>(customDrawRowIndicator);
        protected override void OnInitNewRow(int rowHandle) => GetHandler<InitNewRowEventHandler>(initNewRow)?.Invoke(this, new InitNewRowEventArgs(rowHandle));

        internal override bool AutoExpandGroups => OptionsBehavior.AutoExpandAllGroups;
        internal override bool AutoPopulate => OptionsBehavior.AutoPopulateColumns;
        internal override bool ShowsNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && AllowAddRows;

        internal void OnAppearanceChanged() => display?.Invalidate();

        #region Display

        internal GridViewDisplay Display => display;
        internal override Control Pane => (display ?? (display = new GridViewDisplay(this))).Pane;

        internal override void OnRowsChanged() { if (!IsLockUpdate) display?.RefreshRows(); }
        internal override void OnFocusedRowMoved() { if (!IsLockUpdate) display?.SyncCurrentCell(); }
        internal override void InvalidateRowCore(int rowHandle) => display?.InvalidateRow(rowHandle);
        internal override void OnColumnsLayoutChanged() { if (!IsLockUpdate) display?.RefreshColumns(); }
        internal override void FocusDisplay() => display?.FocusGrid();
        internal override void OnEditorKey(KeyEventArgs e) => display?.OnEditorKey(e);
        internal override Control GetEditorHost(int rowHandle, GridColumn column, out Rectangle bounds)
        {
            bounds = Rectangle.Empty;
            return display?.GetEditorHost(rowHandle, column, out bounds);
        }

        public override void EndUpdate()
        {
            base.EndUpdate();
            if (!IsLockUpdate) display?.Invalidate();
        }

        /// <summary>What is at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt) => display != null && GridControl != null ? display.CalcHitInfo(GridControl.PointToScreen(pt)) : new GridHitInfo();
        /// <summary>
        /// Both CalcHitInfo overloads return a hit info with HitTest None and an invalid row handle
        /// until the view's display exists or while no grid control is set. DevExpress calculates
        /// the hit from the view's layout instead. The display is made the first time Pane is read.
        /// </summary>
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>Sizes every column to its widest text.</summary>
        public void BestFitColumns()
        {
            BeginUpdate();
            try { foreach (var c in VisibleColumns) BestFitColumn(c); }
            finally { EndUpdate(); }
        }
        internal override void BestFitColumn(GridColumn column)
        {
            var font = Appearance.Row.GetFont();
            int w = TextRenderer.MeasureText(column.GetCaption(), Appearance.HeaderPanel.GetFont()).Width + 20;
            // This stub measures only the first 2000 rows and uses fixed padding: 20 pixels around
            // the header caption and 10 around each cell text. DevExpress measures every row
            // unless its BestFitMaxRowCount option limits them.
            for (int h = 0; h < RowCount && h < 2000; h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), font).Width + 10);
            column.Width = w;
        }

        /// <summary>The window listing the hidden columns (double-click shows one); null while not shown.</summary>
        [Browsable(false)]
        public Form CustomizationForm { get; private set; }

        public void ShowCustomization()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed) { CustomizationForm.Activate(); return; }
            // This stub's customization window is a plain list box of hidden columns, sorted by
            // caption. Double-clicking an entry makes that column visible again and refills the
            // list. The DevExpress form also lets columns be dragged between the form and the
            // headers.
            var form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(200, 250), AutoSize = true };
            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            void Fill()
            {
                list.Items.Clear();
                foreach (var c in Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm).OrderBy(c => c.GetCaption())) list.Items.Add(c);
            }
            Fill();
            list.DoubleClick += (s, e) => { if (list.SelectedItem is GridColumn c) { c.Visible = true; Fill(); } };
            form.Controls.Add(list);
            form.FormClosed += (s, e) => { if (CustomizationForm == form) CustomizationForm = null; };
            CustomizationForm = form;
            var owner = GridControl?.FindForm();
            if (GridControl != null && GridControl.IsHandleCreated)
            {
                var p = GridControl.PointToScreen(new Point(GridControl.Width - form.Width, GridControl.Height - form.Height));
                form.Location = p;
            }
            if (owner != null && owner.Visible)
            {
                // Inside the grid's form (a modal form's own windows take input under Mono, and the picker closes with the
                // form), in the shown bottom right corner of the grid also once the caller or its content resizes it.
                void Place()
                {
                    var corner = owner.PointToClient(GridControl.PointToScreen(new Point(GridControl.Width, GridControl.Height)));
                    form.Location = new Point(Math.Min(corner.X, owner.ClientSize.Width) - form.Width, Math.Min(corner.Y, owner.ClientSize.Height) - form.Height);
                }
                form.TopLevel = false;
                owner.Controls.Add(form);
                Place();
                form.SizeChanged += (s, e) => form.BeginInvoke(Place);
                form.Show();
                form.BringToFront();
            }
            else form.Show();
        }

        public void HideCustomization()
        {
            var form = CustomizationForm;
            CustomizationForm = null;
            if (form != null && !form.IsDisposed) form.Close();
        }

        /// <summary>A cell's appearance: the row's (even/odd, focused, selected) and the column's, then RowStyle and RowCellStyle.</summary>
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, int displayIndex, bool gridFocused)
        {
            var a = new AppearanceObject();
            AppearanceHelper.Combine(a, Appearance.Row);
            var state = GridRowCellState.Default;
            bool even = displayIndex % 2 == 0;
            state |= even ? GridRowCellState.Even : GridRowCellState.Odd;
            if (even && OptionsView.EnableAppearanceEvenRow) AppearanceHelper.Combine(a, Appearance.EvenRow);
            bool focusedRow = rowHandle == FocusedRowHandle;
            if (gridFocused) state |= GridRowCellState.GridFocused;
            if (IsRowSelected(rowHandle) && OptionsSelection.MultiSelect && !focusedRow)
            {
                state |= GridRowCellState.Selected;
                a.BackColor = gridFocused ? SystemColors.Highlight : SystemColors.ControlLight;
                a.ForeColor = gridFocused ? SystemColors.HighlightText : SystemColors.ControlText;
            }
            if (focusedRow)
            {
                state |= GridRowCellState.Focused;
                bool cellFocus = column != null && column == FocusedColumn && FocusRectStyle == DrawFocusRectStyle.CellFocus;
                if (cellFocus) state |= GridRowCellState.FocusedCell;
                if (cellFocus && OptionsSelection.EnableAppearanceFocusedCell) { a.BackColor = SystemColors.Window; a.ForeColor = SystemColors.WindowText; }
                else if (gridFocused) { a.BackColor = SystemColors.Highlight; a.ForeColor = SystemColors.HighlightText; }
                else { a.BackColor = SystemColors.ControlLight; a.ForeColor = SystemColors.ControlText; }
            }
            if (GetRow(rowHandle) == null) return a;
            RowStyleHandler?.Invoke(this, new RowStyleEventArgs(rowHandle, state, a));
            if (column != null) RowCellStyleHandler?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, state, a));
            return a;
        }

        #endregion

        #region Master-detail

        /// <summary>The relations a row opens: the predefined levels under this view's level (all list fields unless ShowOnlyPredefinedDetails).</summary>
        internal List<(string name, PropertyDescriptor property, GridLevelNode node)> GetRelations(object row)
        {
            var result = new List<(string, PropertyDescriptor, GridLevelNode)>();
            if (row == null || GridControl == null) return result;
            var node = GridControl.GetLevelNode(this);
            var props = TypeDescriptor.GetProperties(row);
            if (GridControl.ShowOnlyPredefinedDetails)
            {
                if (node == null) return result;
                foreach (var child in node.Nodes)
                {
                    var pd = props.Find(child.RelationName ?? string.Empty, false);
                    if (pd != null && IsRelationType(pd.PropertyType)) result.Add((child.RelationName, pd, child));
                }
                return result;
            }
            foreach (PropertyDescriptor pd in props)
                if (pd.IsBrowsable && IsRelationType(pd.PropertyType))
                    result.Add((pd.Name, pd, node?.Nodes.FirstOrDefault(n => n.RelationName == pd.Name)));
            return result;
        }

        public int GetRelationCount(int rowHandle) => IsDataRow(rowHandle) ? GetRelations(GetRow(rowHandle)).Count : 0;
        /// <summary>Whether the row opens detail views.</summary>
        public bool IsMasterRow(int rowHandle)
        {
            if (!OptionsDetail.EnableMasterViewMode || !IsDataRow(rowHandle)) return false;
            var row = GetRow(rowHandle);
            var relations = GetRelations(row);
            return relations.Any(r => ResolveList(r.property.GetValue(row))?.Count > 0);
        }
        public bool GetMasterRowExpanded(int rowHandle) { var row = GetRow(rowHandle); return row != null && detailViews.ContainsKey(row); }

        /// <summary>Opens (making one detail view per relation, each announced by ViewRegistered) or closes a master row.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            // Expanding or collapsing raises none of the MasterRowExpanding, MasterRowExpanded,
            // MasterRowCollapsing or MasterRowCollapsed events that DevExpress raises. Only
            // GridControl.OnViewRegistered announces each new detail view.
            var row = GetRow(rowHandle);
            if (row == null || expanded == detailViews.ContainsKey(row)) return;
            if (!expanded) { CollapseDetails(row); display?.UpdateDetails(); return; }
            if (!IsMasterRow(rowHandle)) return;
            var views = new List<BaseView>();
            detailViews[row] = views;
            foreach (var (name, pd, node) in GetRelations(row))
            {
                var template = node?.LevelTemplate;
                var clone = template != null ? (BaseView)Activator.CreateInstance(template.GetType()) : new GridView();
                if (template != null) clone.Assign(template, true);
                clone.levelName = name;
                clone.detailLevel = DetailLevel + 1;
                clone.ParentView = this;
                clone.GridControl = GridControl;
                GridControl.SetDetailLevelNode(clone, node);
                var data = pd.GetValue(row);
                if (clone is ColumnView cv) cv.SetDataSource(data);
                var tv = template as ColumnView;
                bool populate = tv != null && tv.Columns.Count == 0;
                if (tv != null) tv.lastDetailDataSource = data;
                if (populate) tv.PopulateColumnsFrom(data);
                views.Add(clone);
                GridControl.OnViewRegistered(clone);
                if (populate) tv.Synchronize(clone, SynchronizationMode.Visual);
            }
            display?.UpdateDetails();
        }

        void CollapseDetails(object row)
        {
            if (!detailViews.TryGetValue(row, out var views)) return;
            detailViews.Remove(row);
            foreach (var v in views)
            {
                (v as GridView)?.CollapseAllDetails();
                v.Dispose();
            }
        }

        /// <summary>The detail view of an expanded master row's relation (null while the row is closed).</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            var row = GetRow(rowHandle);
            return row != null && detailViews.TryGetValue(row, out var views) && relationIndex >= 0 && relationIndex < views.Count ? views[relationIndex] : null;
        }
        internal List<BaseView> GetDetailViews(object row) => row != null && detailViews.TryGetValue(row, out var v) ? v : null;

        public void CollapseAllDetails()
        {
            foreach (var row in detailViews.Keys.ToList()) CollapseDetails(row);
            display?.UpdateDetails();
        }

        #endregion

        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is GridView g) || g == this) return;
            Appearance.Assign(g.Appearance);
            OptionsCustomization.Assign(g.OptionsCustomization);
            OptionsMenu.Assign(g.OptionsMenu);
            OptionsDetail.Assign(g.OptionsDetail);
            focusRectStyle = g.focusRectStyle; indicatorWidth = g.indicatorWidth; columnPanelRowHeight = g.columnPanelRowHeight; HorzScrollStep = g.HorzScrollStep;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var row in detailViews.Keys.ToList()) CollapseDetails(row);
                HideCustomization();
                display?.Dispose();
                display = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This enum has fewer hit kinds than the DevExpress GridHitTest, which also reports parts such
    /// as the footer and the filter panel.
    /// </summary>
    public enum GridHitTest { None, RowCell, RowIndicator, RowGroupButton, Row, RowDetail, MasterRowButton, Column, ColumnEdge, ColumnPanel, EmptyRow, GroupPanel }

    /// <summary>What is at a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowGroupButton || HitTest == GridHitTest.Row || HitTest == GridHitTest.MasterRowButton;
    }

    /// <summary>The parts of a drawn row.</summary>
    public class GridRowInfo : ObjectInfoArgs
    {
        public int RowHandle { get; internal set; }
        public int Level { get; internal set; }
    }

    /// <summary>A group row being drawn: its text and expand button.</summary>
    public class GridGroupRowInfo : GridRowInfo
    {
        public string GroupText { get; set; }
        public Rectangle ButtonBounds { get; internal set; }
        public bool Expanded { get; internal set; }
        public object EditValue { get; internal set; }
        internal AppearanceObject Appearance;
    }

    /// <summary>A row indicator being drawn: the text and image it shows.</summary>
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
