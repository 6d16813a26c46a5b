// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid): the grid control. It binds its data source to its
// main view and shows that view (with the embedded record navigator under it); the level tree names the relations
// whose detail views open under master rows, each made from the level's pattern view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView previousView, BaseView view) { PreviousView = previousView; View = view; }
        public BaseView PreviousView { get; }
        public BaseView View { get; }
    }
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    /// <summary>A level of the master-detail tree: a relation (a list field of the master rows) and the pattern view its detail views copy.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        internal GridLevelNode Parent { get; set; }
        internal int Level => Parent == null ? 0 : Parent.Level + 1;

        internal IEnumerable<GridLevelNode> All() => new[] { this }.Concat(Nodes.SelectMany(n => n.All()));
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        readonly GridLevelNode owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        protected override void InsertItem(int index, GridLevelNode item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    /// <summary>The root of the level tree: the main view's level.</summary>
    public class GridLevelTree : GridLevelNode { }

    /// <summary>The views a grid holds (main view and pattern views).</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (item.GridControl != grid) item.GridControl = grid;
        }
    }

    /// <summary>The record navigator under a grid: its buttons act on the focused view, which a click gives the
    /// keyboard; Append starts the typing in the new row's first cell.</summary>
    public class GridControlNavigator : NavigatorBase
    {
        internal GridControlNavigator(GridControl grid)
        {
            NavigatableControl = grid; Dock = DockStyle.Bottom; Visible = false;
            ButtonClick += (s, e) =>
            {
                if (!(grid.FocusedView is ColumnView view)) return;
                view.FocusDisplay();
                if (e.Button.ButtonType == NavigatorButtonType.Append) view.FocusedColumn = view.VisibleColumns.FirstOrDefault(c => c.OptionsColumn.AllowFocus);
            };
        }
        /// <summary>The grid the navigator works on.</summary>
        public GridControl NavigatableControl { get; }

        protected override void DoAction(NavigatorButtonType type)
        {
            if (!(NavigatableControl.FocusedView is ColumnView view)) return;
            switch (type)
            {
                case NavigatorButtonType.First: view.MoveFirst(); break;
                case NavigatorButtonType.Prev: view.MovePrev(); break;
                case NavigatorButtonType.Next: view.MoveNext(); break;
                case NavigatorButtonType.Last: view.MoveLast(); break;
                case NavigatorButtonType.PrevPage: for (int i = 0; i < 10; i++) view.MovePrev(); break;
                case NavigatorButtonType.NextPage: for (int i = 0; i < 10; i++) view.MoveNext(); break;
                case NavigatorButtonType.Append: if (view.AllowAddRows) view.AddNewRow(); break;
                case NavigatorButtonType.Remove: if (view.Editable && view.OptionsBehaviorCore.AllowDeleteRows != Utils.DefaultBoolean.False) view.DeleteSelectedRows(); break;
                case NavigatorButtonType.Edit: view.ShowEditor(); break;
                case NavigatorButtonType.EndEdit: view.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: view.CancelUpdateCurrentRow(); break;
            }
        }
    }

    /// <summary>Shows the rows of a data source in its main view; master rows open detail views of the levels in LevelTree.</summary>
    [DefaultEvent("Click")]
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = ColumnView.InvalidRowHandle;
        internal const int NewItemRowHandle = ColumnView.NewItemRowHandle;

        static readonly object load = new object(), viewRegistered = new object(), focusedViewChanged = new object();
        object dataSource;
        ColumnView mainView;
        BaseView focusedView;
        readonly List<BaseView> registered = new List<BaseView>();
        readonly Dictionary<BaseView, GridLevelNode> detailNodes = new Dictionary<BaseView, GridLevelNode>();
        InfoCollection availableViews;
        int initCount;
        bool loaded, useEmbeddedNavigator;
        Control shownPane;

        public GridControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            ViewCollection = new ViewRepositoryCollection(this);
            EmbeddedNavigator = new GridControlNavigator(this);
            Controls.Add(EmbeddedNavigator);
        }

        protected override Size DefaultSize => new Size(400, 200);

        public event EventHandler Load { add => Events.AddHandler(load, value); remove => Events.RemoveHandler(load, value); }
        /// <summary>Raised when a detail view is made for an expanded master row.</summary>
        public event ViewOperationEventHandler ViewRegistered { add => Events.AddHandler(viewRegistered, value); remove => Events.RemoveHandler(viewRegistered, value); }
        public event ViewFocusEventHandler FocusedViewChanged { add => Events.AddHandler(focusedViewChanged, value); remove => Events.RemoveHandler(focusedViewChanged, value); }

        [AttributeProvider(typeof(IListSource)), RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) { RefreshDataSource(); return; }
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        void OnDataSourceChanged()
        {
            if (initCount > 0) return;
            EnsureMainView();
            mainView?.SetDataSource(ResolveDataSource());
        }

        object ResolveDataSource() => dataSource;

        /// <summary>Re-reads the data source (after it was replaced or changed without notice).</summary>
        public void RefreshDataSource()
        {
            if (initCount > 0) return;
            EnsureMainView();
            if (mainView is ColumnView cv)
            {
                var resolved = ResolveDataSource();
                if (ReferenceEquals(cv.DataSource, resolved) && resolved != null) cv.RefreshData(); else cv.SetDataSource(resolved);
            }
        }

        /// <summary>The view showing the data source's rows.</summary>
        public ColumnView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                var old = mainView;
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl != this) value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Insert(0, value);
                }
                if (focusedView == null || focusedView == old) focusedView = value;
                ShowMainView();
                if (initCount == 0) value?.SetDataSource(ResolveDataSource());
            }
        }

        /// <summary>The main view and the pattern views of the levels.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewRepositoryCollection ViewCollection { get; }
        /// <summary>Every view of the grid: main view, pattern views and the detail views of expanded master rows.</summary>
        [Browsable(false)]
        public List<BaseView> Views => new[] { mainView }.Concat(ViewCollection).Concat(registered).Where(v => v != null).Distinct().ToList();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>Only relations named in LevelTree open detail views.</summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; }
        public bool UseEmbeddedNavigator { get => useEmbeddedNavigator; set { useEmbeddedNavigator = value; EmbeddedNavigator.Visible = value; } }
        /// <summary>The bar manager giving the editors their menus.</summary>
        public object MenuManager { get; set; }

        /// <summary>The view the user works in (the main view or a detail view).</summary>
        [Browsable(false)]
        public BaseView FocusedView
        {
            get => focusedView ?? mainView;
            set
            {
                if (focusedView == value) return;
                var old = FocusedView;
                (old as ColumnView)?.CloseEditor();
                focusedView = value;
                if (old != value) (Events[focusedViewChanged] as ViewFocusEventHandler)?.Invoke(this, new ViewFocusEventArgs(old, value));
            }
        }

        #region Views

        internal void RegisterView(BaseView view) { if (!registered.Contains(view)) registered.Add(view); }
        internal void UnregisterView(BaseView view)
        {
            registered.Remove(view);
            detailNodes.Remove(view);
            if (focusedView == view) FocusedView = view.ParentView ?? mainView;
            if (mainView == view) MainView = null;
        }
        internal void SetDetailLevelNode(BaseView view, GridLevelNode node) { if (node != null) detailNodes[view] = node; }
        internal void OnViewRegistered(BaseView view) => (Events[viewRegistered] as ViewOperationEventHandler)?.Invoke(this, new ViewOperationEventArgs(view));

        /// <summary>The level a view shows: the tree's root for the main view, a detail view's or pattern view's node.</summary>
        internal GridLevelNode GetLevelNode(BaseView view)
        {
            if (view == mainView) return LevelTree;
            if (detailNodes.TryGetValue(view, out var n)) return n;
            return LevelTree.All().FirstOrDefault(x => x.LevelTemplate == view);
        }
        internal string GetLevelName(BaseView view) => view == mainView ? string.Empty : GetLevelNode(view)?.RelationName;
        internal int GetDetailLevel(BaseView view) => GetLevelNode(view)?.Level ?? 0;

        /// <summary>The view kinds the grid can make by name.</summary>
        protected InfoCollection AvailableViews
        {
            get
            {
                if (availableViews == null) { availableViews = new InfoCollection(); RegisterAvailableViewsCore(availableViews); }
                return availableViews;
            }
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) => collection.Add(new GridInfoRegistrator());

        /// <summary>Makes a view of a registered kind for this grid.</summary>
        public BaseView CreateView(string name) => AvailableViews[name]?.CreateView(this);

        /// <summary>The view made when no main view is given.</summary>
        protected virtual BaseView CreateDefaultView() => CreateView("GridView");

        void EnsureMainView()
        {
            if (mainView == null && initCount == 0) MainView = CreateDefaultView() as ColumnView;
        }

        void ShowMainView()
        {
            var pane = mainView?.Pane;
            if (pane == shownPane) return;
            if (shownPane != null) Controls.Remove(shownPane);
            shownPane = pane;
            if (pane != null) { pane.Dock = DockStyle.Fill; Controls.Add(pane); pane.BringToFront(); }
        }

        #endregion

        #region Forwarded input

        internal void RaiseMouseDownFromView(MouseEventArgs e) => OnMouseDown(e);
        internal void RaiseMouseUpFromView(MouseEventArgs e) => OnMouseUp(e);
        internal void RaiseMouseMoveFromView(MouseEventArgs e) => OnMouseMove(e);
        internal void RaiseClickFromView(EventArgs e) => OnClick(e);
        internal void RaiseDoubleClickFromView(MouseEventArgs e) => OnDoubleClick(e);
        internal void RaiseKeyDownFromView(KeyEventArgs e) => OnKeyDown(e);
        internal void RaiseKeyUpFromView(KeyEventArgs e) => OnKeyUp(e);
        internal void RaiseKeyPressFromView(KeyPressEventArgs e) => OnKeyPress(e);

        #endregion

        public void BeginInit() => initCount++;
        public void EndInit()
        {
            if (initCount > 0 && --initCount > 0) return;
            EnsureMainView();
            ShowMainView();
            mainView?.SetDataSource(ResolveDataSource());
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureMainView();
            ShowMainView();
            if (loaded) return;
            loaded = true;
            OnLoad(EventArgs.Empty);
        }

        protected virtual void OnLoad(EventArgs e) => (Events[load] as EventHandler)?.Invoke(this, e);

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled) (FocusedView as ColumnView)?.CloseEditor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var v in Views.OfType<GridView>().Where(v => v.ParentView == null)) v.CollapseAllDetails();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>A view kind the grid can make by name.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
    }

    /// <summary>The view kinds registered with a grid, found by name (a later registration of a name wins).</summary>
    public class InfoCollection : Collection<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string viewName] => this.LastOrDefault(r => r.ViewName == viewName);
    }
}
