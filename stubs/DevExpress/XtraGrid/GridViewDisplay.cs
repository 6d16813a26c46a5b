// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid): how a GridView is shown. A WinForms DataGridView
// in virtual mode draws the view's rows (data rows, group rows, the new-item row) and takes the user's clicks and keys;
// focus, selection and editing stay with the view, which the DataGridView only mirrors. The detail views of the
// focused master row are shown in tabs under the table.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Each table row is mapped to a view row handle through a list that is rebuilt on every
    /// refresh. RefreshColumns rebuilds the columns and then calls RefreshRows, which rebuilds that
    /// list, sets the virtual row count and then calls SyncCurrentCell and UpdateDetails. Cell
    /// text, cell painting, the indicator and group rows are all read from the view when they are
    /// drawn. Mouse and key input goes first to the view's and the grid's events, then to the
    /// view's focus, selection and editor calls. A syncing counter marks changes the display makes
    /// itself, so the table events they set off are not sent back to the view. Here a standard
    /// DataGridView does the drawing, whereas in DevExpress the GridView draws its own rows.
    /// </summary>
    internal sealed class GridViewDisplay : IDisposable
    {
        readonly GridView view;
        readonly Panel pane = new Panel { Dock = DockStyle.Fill };
        readonly GridTable table;
        readonly TabControl details = new TabControl { Dock = DockStyle.Bottom, Height = 180, Visible = false };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        List<GridColumn> shownColumns = new List<GridColumn>();
        List<int> displayHandles = new List<int>();
        int syncing;

        public GridViewDisplay(GridView view)
        {
            this.view = view;
            table = new GridTable(this);
            pane.Controls.Add(table);
            pane.Controls.Add(splitter);
            pane.Controls.Add(details);
            table.BringToFront();
            pane.Resize += (s, e) => details.Height = Math.Max(40, pane.Height * 45 / 100);
            RefreshColumns();
        }

        public Control Pane => pane;
        public GridView View => view;
        internal List<GridColumn> ShownColumns => shownColumns;
        internal int HandleAt(int displayRow) => displayRow >= 0 && displayRow < displayHandles.Count ? displayHandles[displayRow] : GridControl.InvalidRowHandle;
        internal int DisplayRowOf(int handle) => displayHandles.IndexOf(handle);
        public void Invalidate() => table.Invalidate();
        public void FocusGrid() { if (table.CanFocus) table.Focus(); }

        /// <summary>Makes one table column per shown view column, in order.</summary>
        public void RefreshColumns()
        {
            syncing++;
            try
            {
                view.CloseEditor();
                // Grouped columns are always left out here, whereas DevExpress still shows them as
                // columns when OptionsView.ShowGroupedColumns is true.
                shownColumns = view.VisibleColumns.Where(c => c.GroupIndex < 0).ToList();
                var o = view.OptionsView;
                table.RowHeadersVisible = o.ShowIndicator;
                table.ColumnHeadersVisible = o.ShowColumnHeaders;
                if (o.ShowIndicator) table.RowHeadersWidth = view.IndicatorWidth > 0 ? Math.Max(4, view.IndicatorWidth) : 24;
                table.MultiSelect = view.OptionsSelection.MultiSelect;
                table.AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving;
                table.AutoSizeColumnsMode = o.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                var header = view.Appearance.HeaderPanel;
                table.ColumnHeadersDefaultCellStyle.Font = header.GetFont();
                if (view.ColumnPanelRowHeight > 0) { table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; table.ColumnHeadersHeight = view.ColumnPanelRowHeight; }
                table.RowTemplate.Height = Math.Max(20, view.Appearance.Row.GetFont().Height + 6);
                table.Rows.Clear();
                table.Columns.Clear();
                foreach (var c in shownColumns)
                {
                    var col = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : string.Empty, Tag = c, SortMode = DataGridViewColumnSortMode.Programmatic,
                        MinimumWidth = Math.Max(2, c.MinWidth), Width = Math.Max(Math.Max(2, c.MinWidth), c.Width), FillWeight = Math.Max(1, c.Width),
                        Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False,
                    };
                    var style = col.HeaderCell.Style;
                    var a = c.AppearanceHeader;
                    if (a.Options.UseFont) style.Font = a.GetFont();
                    if (a.Options.UseForeColor) style.ForeColor = a.ForeColor;
                    if (a.Options.UseTextOptions)
                    {
                        style.WrapMode = a.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                        style.Alignment = a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    }
                    col.HeaderCell.SortGlyphDirection = c.SortOrder == Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (c.MaxWidth > 0 && col.Width > c.MaxWidth) col.Width = c.MaxWidth;
                    table.Columns.Add(col);
                }
            }
            finally { syncing--; }
            RefreshRows();
        }

        /// <summary>The shown rows in order: group rows, the data rows of expanded groups, the new-item row.</summary>
        List<int> BuildDisplayHandles()
        {
            var result = new List<int>();
            bool pending = view.GetRow(GridControl.NewItemRowHandle) != null;
            var position = view.OptionsView.NewItemRowPosition;
            bool showNew = pending || view.ShowsNewItemRow;
            if (showNew && position == NewItemRowPosition.Top) result.Add(GridControl.NewItemRowHandle);
            if (view.groups.Count == 0) for (int h = 0; h < view.RowCount; h++) result.Add(h);
            else
            {
                void Add(GroupRowData g)
                {
                    result.Add(g.Handle);
                    if (!g.Expanded) return;
                    if (g.Children.Count > 0) foreach (var c in g.Children) Add(c);
                    else for (int h = g.FirstRow; h < g.FirstRow + g.RowCount; h++) result.Add(h);
                }
                foreach (var g in view.groups.Where(g => g.Parent == null)) Add(g);
            }
            if (showNew && position != NewItemRowPosition.Top) result.Add(GridControl.NewItemRowHandle);
            return result;
        }

        public void RefreshRows()
        {
            syncing++;
            try
            {
                displayHandles = BuildDisplayHandles();
                int count = table.Columns.Count == 0 ? 0 : displayHandles.Count;
                if (table.RowCount != count)
                {
                    if (count == 0) table.Rows.Clear();
                    else table.RowCount = count;
                }
            }
            finally { syncing--; }
            SyncCurrentCell();
            UpdateDetails();
            table.Invalidate();
        }

        /// <summary>Moves the table's current cell to the view's focused cell (which scrolls it into view).</summary>
        public void SyncCurrentCell()
        {
            int row = DisplayRowOf(view.FocusedRowHandle);
            int col = view.FocusedColumn == null ? -1 : shownColumns.IndexOf(view.FocusedColumn);
            if (col < 0 && shownColumns.Count > 0) col = 0;
            syncing++;
            try
            {
                if (row >= 0 && col >= 0 && row < table.RowCount && (table.CurrentCell == null || table.CurrentCell.RowIndex != row || table.CurrentCell.ColumnIndex != col))
                {
                    try { table.CurrentCell = table[col, row]; }
                    catch (InvalidOperationException) { }
                }
            }
            finally { syncing--; }
            UpdateDetails();
            table.Invalidate();
        }

        public void InvalidateRow(int handle)
        {
            int row = DisplayRowOf(handle);
            if (row >= 0 && row < table.RowCount) table.InvalidateRow(row);
        }

        public Control GetEditorHost(int handle, GridColumn column, out Rectangle bounds)
        {
            bounds = Rectangle.Empty;
            int row = DisplayRowOf(handle), col = shownColumns.IndexOf(column);
            if (row < 0 || col < 0 || row >= table.RowCount) return null;
            SyncCurrentCell();
            bounds = table.GetCellDisplayRectangle(col, row, false);
            if (bounds.Width <= 0 || bounds.Height <= 0) return null;
            bounds.Inflate(-1, -1);
            return table;
        }

        /// <summary>Keys typed into the open editor that leave the cell (Tab, Up, Down).</summary>
        public void OnEditorKey(KeyEventArgs e)
        {
            var editor = view.ActiveEditor;
            bool popupOpen = editor is PopupBaseEdit p && p.IsPopupOpen;
            if (e.KeyCode == Keys.Tab) { view.CloseEditor(); MoveColumn(e.Shift ? -1 : 1, true); e.Handled = true; FocusGrid(); }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !popupOpen && !(editor is MemoEdit) && !(editor is LookUpEditBase) && !(editor is ComboBoxEdit) && !e.Alt)
            {
                view.CloseEditor();
                MoveRow(e.KeyCode == Keys.Up ? -1 : 1);
                e.Handled = true;
                FocusGrid();
            }
        }

        void MoveRow(int delta)
        {
            int row = DisplayRowOf(view.FocusedRowHandle);
            int target = Math.Max(0, Math.Min(displayHandles.Count - 1, (row < 0 ? 0 : row) + delta));
            if (target == row && view.IsNewItemRow(view.FocusedRowHandle)) view.UpdateCurrentRow();
            else if (target >= 0 && target < displayHandles.Count) view.FocusedRowHandle = displayHandles[target];
        }

        void MoveColumn(int delta, bool wrap)
        {
            var focusable = shownColumns.Where(c => c.OptionsColumn.AllowFocus).ToList();
            if (focusable.Count == 0) return;
            int i = focusable.IndexOf(view.FocusedColumn) + delta;
            if (i >= focusable.Count) { if (!wrap) return; i = 0; MoveRow(1); }
            else if (i < 0) { if (!wrap) return; i = focusable.Count - 1; MoveRow(-1); }
            view.FocusedColumn = focusable[i];
        }

        /// <summary>Shows the detail views of the focused row (when it is an expanded master row) in tabs under the table.</summary>
        public void UpdateDetails()
        {
            // Details appear only for the focused row, in one tab strip below the whole table. In
            // DevExpress, each expanded master row opens its detail views inline beneath that row,
            // so several can be open at once.
            var views = view.GetDetailViews(view.GetFocusedRow()) ?? new List<BaseView>();
            var current = details.TabPages.Cast<TabPage>().Select(t => (BaseView)t.Tag).ToList();
            if (!views.SequenceEqual(current))
            {
                foreach (TabPage t in details.TabPages) t.Controls.Clear();
                details.TabPages.Clear();
                foreach (var v in views)
                {
                    var page = new TabPage(v.LevelName) { Tag = v };
                    page.Controls.Add(v.Pane);
                    details.TabPages.Add(page);
                }
            }
            bool show = views.Count > 0 && view.OptionsDetail.ShowDetailTabs;
            details.Visible = splitter.Visible = show;
        }

        /// <summary>What is at a screen point.</summary>
        public GridHitInfo CalcHitInfo(Point screen)
        {
            var info = new GridHitInfo();
            var p = table.PointToClient(screen);
            if (!table.ClientRectangle.Contains(p)) return info;
            var hit = table.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
                info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count ? shownColumns[hit.ColumnIndex] : null;
                return info;
            }
            if (hit.Type == DataGridViewHitTestType.TopLeftHeader) { info.HitTest = GridHitTest.ColumnPanel; return info; }
            if (hit.RowIndex < 0 || hit.RowIndex >= displayHandles.Count) { info.HitTest = hit.Type == DataGridViewHitTestType.None ? GridHitTest.EmptyRow : GridHitTest.None; return info; }
            int handle = displayHandles[hit.RowIndex];
            info.RowHandle = handle;
            if (view.IsGroupRow(handle))
            {
                info.HitTest = GroupButtonBounds(hit.RowIndex, handle).Contains(p) ? GridHitTest.RowGroupButton : GridHitTest.Row;
                return info;
            }
            if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.HitTest = view.IsMasterRow(handle) && MasterButtonBounds(hit.RowIndex).Contains(p) ? GridHitTest.MasterRowButton : GridHitTest.RowIndicator;
                return info;
            }
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitTest = GridHitTest.RowCell;
                info.Column = shownColumns[hit.ColumnIndex];
            }
            return info;
        }

        Rectangle RowBounds(int displayRow)
        {
            var r = table.GetRowDisplayRectangle(displayRow, false);
            int left = table.RowHeadersVisible ? table.RowHeadersWidth : 0;
            return Rectangle.FromLTRB(left, r.Top, Math.Max(left, table.ClientSize.Width), r.Bottom);
        }

        Rectangle GroupButtonBounds(int displayRow, int handle)
        {
            var g = view.GetGroup(handle);
            var r = RowBounds(displayRow);
            int size = 9;
            return new Rectangle(r.X + 4 + (g?.Level ?? 0) * 16 - table.HorizontalScrollingOffset, r.Y + (r.Height - size) / 2, size, size);
        }

        Rectangle MasterButtonBounds(int displayRow)
        {
            var r = table.GetRowDisplayRectangle(displayRow, false);
            return new Rectangle(r.X + 3, r.Y + (r.Height - 9) / 2, 9, 9);
        }

        #region Painting

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.InvalidRowHandle) return;
            if (e.ColumnIndex < 0) { PaintIndicator(e, handle); return; }
            var g = e.Graphics;
            if (view.IsGroupRow(handle))
            {
                var state = g.Save();
                g.SetClip(e.CellBounds);
                PaintGroupRow(g, e.RowIndex, handle);
                g.Restore(state);
                e.Handled = true;
                return;
            }
            if (e.ColumnIndex >= shownColumns.Count) return;
            var column = shownColumns[e.ColumnIndex];
            bool focused = table.ContainsFocus;
            var a = view.GetCellAppearance(handle, column, e.RowIndex, focused);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            var r = e.CellBounds;
            var inner = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
            bool placeholder = view.GetRow(handle) == null;
            object value = placeholder ? null : view.GetRowCellValue(handle, column);
            string text = placeholder ? string.Empty : view.GetDisplayText(value, column, false);
            var item = placeholder ? null : column.ColumnEdit ?? (value is bool ? view.GetColumnEditor(column) : null);
            string error = handle == view.FocusedRowHandle ? view.GetColumnError(column) : null;
            AppearanceHelper.DrawCell(g, inner, a, item, value, text, AppearanceHelper.IsNumeric(value), error);
            if (handle == view.FocusedRowHandle && column == view.FocusedColumn && focused && view.FocusRectStyle == DrawFocusRectStyle.CellFocus)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(inner, -1, -1));
            e.Handled = true;
        }

        void PaintIndicator(DataGridViewCellPaintingEventArgs e, int handle)
        {
            var g = e.Graphics;
            var r = e.CellBounds;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            bool focusedRow = handle == view.FocusedRowHandle;
            var info = new IndicatorObjectInfoArgs { Bounds = r, ImageIndex = focusedRow ? 0 : -1 };
            var handler = view.CustomDrawRowIndicatorHandler;
            using (var cache = new GraphicsCache(g))
            {
                info.Cache = cache;
                if (handler != null)
                {
                    var args = new RowIndicatorCustomDrawEventArgs(handle, info, view.Appearance.Row, cache, new ObjectPainter(), r);
                    handler(view, args);
                    if (args.Handled) { e.Handled = true; return; }
                }
            }
            var textRect = Rectangle.Inflate(r, -2, 0);
            if (view.IsMasterRow(handle))
            {
                var b = MasterButtonBounds(e.RowIndex);
                AppearanceHelper.DrawExpandButton(g, b, view.GetMasterRowExpanded(handle));
                textRect = Rectangle.FromLTRB(b.Right + 2, r.Top, r.Right - 2, r.Bottom);
            }
            // The indicator shows text characters here, whereas DevExpress draws indicator images.
            // Only ImageIndex 0 (the focused row) or -1 is set before the custom-draw handler
            // runs.
            string glyph = !string.IsNullOrEmpty(info.DisplayText) ? info.DisplayText
                : handle == GridControl.NewItemRowHandle && !focusedRow ? "*"
                : focusedRow && view.HasErrors ? "!"
                : focusedRow && view.FocusedRowModified ? "✎"
                : info.ImageIndex >= 0 ? "▶" : null;
            if (glyph != null)
                TextRenderer.DrawText(g, glyph, table.Font, textRect, glyph == "!" ? Color.Red : SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | (string.IsNullOrEmpty(info.DisplayText) ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right) | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            e.Handled = true;
        }

        void PaintGroupRow(Graphics g, int displayRow, int handle)
        {
            var group = view.GetGroup(handle);
            var bounds = RowBounds(displayRow);
            var a = new AppearanceObject();
            a.BackColor = SystemColors.Control;
            AppearanceHelper.Combine(a, view.Appearance.GroupRow);
            using (var cache = new GraphicsCache(g))
            {
                var info = new GridGroupRowInfo
                {
                    Bounds = bounds, Cache = cache, RowHandle = handle, Level = group.Level, Expanded = group.Expanded, EditValue = group.Value,
                    ButtonBounds = GroupButtonBounds(displayRow, handle), GroupText = view.GetGroupRowText(group), Appearance = a,
                };
                var painter = new GroupRowPainter();
                var handler = view.CustomDrawGroupRowHandler;
                if (handler != null)
                {
                    var args = new RowObjectCustomDrawEventArgs(handle, info, a, cache, painter, bounds);
                    handler(view, args);
                    if (args.Handled) return;
                }
                info.Paint.FillRectangle(g, a.GetBackBrush(cache), bounds);
                painter.DrawObject(info);
            }
        }

        /// <summary>The default look of a group row: expand button and group text.</summary>
        sealed class GroupRowPainter : ObjectPainter
        {
            public override void DrawObject(ObjectInfoArgs e)
            {
                if (!(e is GridGroupRowInfo info)) return;
                var g = info.Graphics;
                AppearanceHelper.DrawExpandButton(g, info.ButtonBounds, info.Expanded);
                var a = info.Appearance ?? new AppearanceObject();
                var r = Rectangle.FromLTRB(info.ButtonBounds.Right + 4, info.Bounds.Top, info.Bounds.Right, info.Bounds.Bottom);
                AppearanceHelper.DrawText(g, r, a, info.GroupText, false);
                using (var p = new Pen(SystemColors.ControlDark)) g.DrawLine(p, info.Bounds.Left, info.Bounds.Bottom - 1, info.Bounds.Right, info.Bounds.Bottom - 1);
            }
        }

        #endregion

        #region Input

        /// <summary>A click on a row: group buttons open groups, master buttons open details, cells are focused and edited.</summary>
        internal bool OnMouseDown(MouseEventArgs e)
        {
            var grid = view.GridControl;
            if (grid != null && grid.FocusedView != view) grid.FocusedView = view;
            var hit = table.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || hit.RowIndex >= displayHandles.Count || (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader)) return false;
            if (!table.Focused) table.Focus();
            int handle = displayHandles[hit.RowIndex];
            var info = CalcHitInfo(table.PointToScreen(e.Location));
            if (e.Button == MouseButtons.Left && info.HitTest == GridHitTest.RowGroupButton) { view.SetGroupRowExpanded(handle, !view.GetGroupRowExpanded(handle)); return true; }
            if (e.Button == MouseButtons.Left && info.HitTest == GridHitTest.MasterRowButton) { view.FocusedRowHandle = handle; view.SetMasterRowExpanded(handle, !view.GetMasterRowExpanded(handle)); return true; }
            bool wasFocusedCell = handle == view.FocusedRowHandle && info.Column != null && info.Column == view.FocusedColumn;
            bool extend = view.OptionsSelection.MultiSelect && e.Button == MouseButtons.Left && view.IsDataRow(handle) && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
            if (extend)
            {
                if ((Control.ModifierKeys & Keys.Control) != 0) { if (view.IsRowSelected(handle)) view.UnselectRow(handle); else view.SelectRow(handle); }
                else if (view.IsDataRow(view.FocusedRowHandle))
                {
                    int a = DisplayRowOf(view.FocusedRowHandle), b = hit.RowIndex;
                    view.SetSelection(Enumerable.Range(Math.Min(a, b), Math.Abs(a - b) + 1).Select(HandleAt).Where(view.IsDataRow));
                }
            }
            view.KeepSelection = extend || (e.Button == MouseButtons.Right && view.IsRowSelected(handle));
            try { if (!view.SetFocusedRowHandle(handle)) return true; }
            finally { view.KeepSelection = false; }
            if (info.Column != null && info.Column.OptionsColumn.AllowFocus) view.FocusedColumn = info.Column;
            if (e.Button == MouseButtons.Left && info.HitTest == GridHitTest.RowCell && e.Clicks == 1)
            {
                view.ShowEditor();
                if (view.ActiveEditor is CheckEdit check && !check.Properties.ReadOnly) check.Checked = !check.Checked;
                else if (!wasFocusedCell && view.ActiveEditor != null && view.ActiveEditor.InnerControl is TextBoxBase tb) tb.SelectAll();
            }
            table.Invalidate();
            return true;
        }

        /// <summary>Navigation and editing keys; false for keys the table handles itself.</summary>
        internal bool OnKeyDown(KeyEventArgs e)
        {
            int handle = view.FocusedRowHandle;
            switch (e.KeyCode)
            {
                case Keys.Up: MoveRow(-1); return true;
                case Keys.Down: MoveRow(1); return true;
                case Keys.PageUp: MoveRow(-Math.Max(1, table.DisplayedRowCount(false) - 1)); return true;
                case Keys.PageDown: MoveRow(Math.Max(1, table.DisplayedRowCount(false) - 1)); return true;
                case Keys.Home when e.Control: if (displayHandles.Count > 0) view.FocusedRowHandle = displayHandles[0]; return true;
                case Keys.End when e.Control: if (displayHandles.Count > 0) view.FocusedRowHandle = displayHandles[displayHandles.Count - 1]; return true;
                case Keys.Left when view.IsGroupRow(handle): view.SetGroupRowExpanded(handle, false); return true;
                case Keys.Right when view.IsGroupRow(handle): view.SetGroupRowExpanded(handle, true); return true;
                case Keys.Add when view.IsGroupRow(handle) && !e.Control: view.SetGroupRowExpanded(handle, true); return true;
                case Keys.Subtract when view.IsGroupRow(handle) && !e.Control: view.SetGroupRowExpanded(handle, false); return true;
                case Keys.Left: MoveColumn(-1, false); return true;
                case Keys.Right: MoveColumn(1, false); return true;
                case Keys.Tab: MoveColumn(e.Shift ? -1 : 1, true); return true;
                case Keys.F2:
                case Keys.Enter when !view.IsGroupRow(handle):
                    view.ShowEditor(); return true;
                case Keys.Escape:
                    if (view.FocusedRowModified || view.IsNewItemRow(handle)) { view.CancelUpdateCurrentRow(); return true; }
                    return false;
                case Keys.Delete when e.Control && view.OptionsBehavior.AllowDeleteRows != DefaultBoolean.False && view.Editable && view.IsDataRow(handle):
                    view.DeleteRow(handle); return true;
            }
            return false;
        }

        /// <summary>A typed character opens the focused cell's editor with that character.</summary>
        internal void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || view.IsEditing || view.IsGroupRow(view.FocusedRowHandle)) return;
            view.ShowEditor();
            var editor = view.ActiveEditor;
            if (editor == null) return;
            e.Handled = true;
            if (editor is CheckEdit check) { if (e.KeyChar == ' ') check.Checked = !check.Checked; return; }
            if (editor.InnerControl is TextBoxBase tb && !tb.ReadOnly) { tb.Text = e.KeyChar.ToString(); tb.SelectionStart = tb.TextLength; }
        }

        internal void OnColumnHeaderClick(int columnIndex, MouseButtons button)
        {
            if (button != MouseButtons.Left || columnIndex < 0 || columnIndex >= shownColumns.Count) return;
            var c = shownColumns[columnIndex];
            if (!view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            if (!view.UpdateCurrentRow()) return;
            // A Ctrl-click here sorts like a plain click, whereas in DevExpress a Ctrl-click
            // clears the column's sorting. A Shift-click keeps the other sorted columns, as it
            // does in DevExpress.
            var order = c.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
            view.BeginUpdate();
            try
            {
                if ((Control.ModifierKeys & Keys.Shift) == 0)
                    foreach (var other in view.SortInfo.Select(s => s.Column).Where(o => o != c && o.GroupIndex < 0).ToList()) view.SortInfo.Remove(other);
                c.SortOrder = order;
            }
            finally { view.EndUpdate(); }
        }

        internal void OnTableColumnWidthChanged(DataGridViewColumn col)
        {
            if (syncing > 0 || !(col.Tag is GridColumn c)) return;
            if (c.MaxWidth > 0 && col.Width > c.MaxWidth) { col.Width = c.MaxWidth; return; }
            syncing++;
            try { if (table.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) c.Width = col.Width; else c.Width = Math.Max(c.MinWidth, col.Width); }
            finally { syncing--; }
        }

        internal void OnTableColumnMoved()
        {
            if (syncing > 0) return;
            syncing++;
            try
            {
                var order = table.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => (GridColumn)c.Tag).ToList();
                view.BeginUpdate();
                try { for (int i = 0; i < order.Count; i++) order[i].VisibleIndex = i; }
                finally { view.EndUpdate(); }
                shownColumns = view.VisibleColumns.Where(c => c.GroupIndex < 0).ToList();
            }
            finally { syncing--; }
        }

        internal string GetToolTip(int rowIndex, int columnIndex)
        {
            int handle = HandleAt(rowIndex);
            if (handle != view.FocusedRowHandle || columnIndex < 0 || columnIndex >= shownColumns.Count) return null;
            return view.GetColumnError(shownColumns[columnIndex]);
        }

        internal bool IsSyncing => syncing > 0;

        #endregion

        public void Dispose()
        {
            foreach (TabPage t in details.TabPages) t.Controls.Clear();
            pane.Dispose();
        }

        /// <summary>The DataGridView showing the view: it draws through the display and leaves focus and editing to the view.</summary>
        sealed class GridTable : DataGridView
        {
            readonly GridViewDisplay display;
            Point lastDown;

            public GridTable(GridViewDisplay display)
            {
                this.display = display;
                Dock = DockStyle.Fill;
                VirtualMode = true;
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AutoGenerateColumns = false;
                EditMode = DataGridViewEditMode.EditProgrammatically;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                BorderStyle = BorderStyle.None;
                BackgroundColor = SystemColors.Window;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                StandardTab = false;
                ShowCellToolTips = true;
                DoubleBuffered = true;
                CellValueNeeded += (s, e) =>
                {
                    int h = display.HandleAt(e.RowIndex);
                    if (h != GridControl.InvalidRowHandle && e.ColumnIndex < display.shownColumns.Count && !display.view.IsGroupRow(h))
                        e.Value = display.view.GetRowCellDisplayText(h, display.shownColumns[e.ColumnIndex]);
                };
                CellPainting += (s, e) => display.PaintCell(e);
                ColumnHeaderMouseClick += (s, e) => display.OnColumnHeaderClick(e.ColumnIndex, e.Button);
                ColumnWidthChanged += (s, e) => display.OnTableColumnWidthChanged(e.Column);
                ColumnDisplayIndexChanged += (s, e) => { if (!display.IsSyncing) BeginInvoke(new Action(display.OnTableColumnMoved)); };
                CellToolTipTextNeeded += (s, e) => { var t = display.GetToolTip(e.RowIndex, e.ColumnIndex); if (t != null) e.ToolTipText = t; };
                Scroll += (s, e) => display.view.CloseEditor();
                Enter += (s, e) => { var grid = display.view.GridControl; if (grid != null && grid.FocusedView != display.view) grid.FocusedView = display.view; Invalidate(); };
                Leave += (s, e) => { if (!display.view.IsEditing && display.view.FocusedRowModified) display.view.UpdateCurrentRow(); Invalidate(); };
            }

            GridControl Grid => display.view.GridControl;
            Point ToGrid(Point p) => Grid == null ? p : Grid.PointToClient(PointToScreen(p));
            MouseEventArgs ToGrid(MouseEventArgs e) { var p = ToGrid(e.Location); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                lastDown = e.Location;
                display.view.RaiseMouseDown(e);
                Grid?.RaiseMouseDownFromView(ToGrid(e));
                if (!display.OnMouseDown(e)) base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                var hit = HitTest(e.X, e.Y);
                if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) base.OnMouseUp(e);
                display.view.RaiseMouseUp(e);
                Grid?.RaiseMouseUpFromView(ToGrid(e));
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                Grid?.RaiseMouseMoveFromView(ToGrid(e));
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                display.view.RaiseClick(e);
                Grid?.RaiseClickFromView(e);
            }

            /// <summary>
            /// Double-clicking a group row only raises the double-click events here; in DevExpress
            /// it also expands or collapses the group.
            /// </summary>
            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                var args = new MouseEventArgs(MouseButtons.Left, 2, lastDown.X, lastDown.Y, 0);
                display.view.RaiseDoubleClick(args);
                Grid?.RaiseDoubleClickFromView(ToGrid(args));
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                display.view.RaiseKeyDown(e);
                Grid?.RaiseKeyDownFromView(e);
                if (e.Handled) return;
                if (display.OnKeyDown(e)) { e.Handled = true; return; }
                base.OnKeyDown(e);
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                base.OnKeyUp(e);
                display.view.RaiseKeyUp(e);
                Grid?.RaiseKeyUpFromView(e);
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                Grid?.RaiseKeyPressFromView(e);
                if (!e.Handled) display.OnKeyPress(e);
                if (!e.Handled) base.OnKeyPress(e);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                var key = keyData & Keys.KeyCode;
                if (key == Keys.Enter && display.view.IsEditing) return false; // the open editor's own key: it posts and closes the editor
                if ((key == Keys.Tab && display.ShownColumns.Count > 0) || key == Keys.Enter || key == Keys.Escape)
                    if (display.OnKeyDown(new KeyEventArgs(keyData))) return true;
                return base.ProcessDialogKey(keyData);
            }

            /// <summary>A current cell the table moved to by itself becomes the view's focused cell.</summary>
            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (display.IsSyncing || CurrentCell == null) return;
                int handle = display.HandleAt(CurrentCell.RowIndex);
                var view = display.view;
                if (handle != GridControl.InvalidRowHandle && handle != view.FocusedRowHandle && !view.SetFocusedRowHandle(handle)) { BeginInvoke(new Action(display.SyncCurrentCell)); return; }
                int col = CurrentCell.ColumnIndex;
                if (col >= 0 && col < display.ShownColumns.Count && display.ShownColumns[col] != view.FocusedColumn) view.FocusedColumn = display.ShownColumns[col];
            }
        }
    }
}
