// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList): how a TreeList is shown. A WinForms
// DataGridView in virtual mode draws the shown nodes as rows (the first column with the tree's indent, expand button,
// check box and state image) and takes the user's clicks, keys and drags; focus and editing stay with the tree.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        sealed class TreeTable : DataGridView
        {
            readonly TreeList tree;
            List<TreeListColumn> shown = new List<TreeListColumn>();
            List<TreeListNode> rows = new List<TreeListNode>();
            int syncing;
            Point dragStart;
            TreeListNode dragNode;
            bool downOnFocused;
            readonly ToolTip errorTip = new ToolTip();

            public TreeTable(TreeList tree)
            {
                this.tree = tree;
                Dock = DockStyle.Fill;
                VirtualMode = true;
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                // AllowUserToOrderColumns is left at false, so the user cannot drag a column
                // header to reorder the columns. A DevExpress TreeList lets the user move columns
                // this way by default.
                AutoGenerateColumns = false;
                EditMode = DataGridViewEditMode.EditProgrammatically;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                BorderStyle = BorderStyle.None;
                BackgroundColor = SystemColors.Window;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                RowHeadersWidth = 20;
                ShowCellToolTips = true;
                DoubleBuffered = true;
                StandardTab = true;
                CellValueNeeded += (s, e) => { if (e.RowIndex < rows.Count && e.ColumnIndex < shown.Count) e.Value = tree.GetNodeDisplayText(rows[e.RowIndex], shown[e.ColumnIndex]); };
                CellPainting += OnCellPainting;
                ColumnHeaderMouseClick += OnHeaderClick;
                ColumnWidthChanged += (s, e) => { if (syncing == 0 && e.Column.Tag is TreeListColumn c) { syncing++; try { c.Width = e.Column.Width; } finally { syncing--; } } };
                // A column error of the focused node shows as its cell's tool tip, from a tool tip of the table's own: Mono's
                // DataGridView shows only its error icons' tool tips, not CellToolTipTextNeeded's.
                CellMouseEnter += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < rows.Count && rows[e.RowIndex] == tree.focusedNode && e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count) { var t = tree.GetColumnError(shown[e.ColumnIndex]); var r = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false); if (t != null) errorTip.Show(t, this, r.Left, r.Bottom, 5000); } };
                CellMouseLeave += (s, e) => errorTip.Hide(this);
                Scroll += (s, e) => tree.CloseEditor();
                Enter += (s, e) => Invalidate();
                Leave += (s, e) => Invalidate();
            }

            public void RefreshColumns()
            {
                syncing++;
                try
                {
                    tree.CloseEditor();
                    shown = tree.VisibleColumns;
                    var o = tree.OptionsView;
                    RowHeadersVisible = o.ShowIndicator;
                    AutoSizeColumnsMode = o.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    CellBorderStyle = o.ShowHorzLines && o.ShowVertLines ? DataGridViewCellBorderStyle.Single : o.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : o.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                    ScrollBars = tree.HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
                    Rows.Clear();
                    Columns.Clear();
                    foreach (var c in shown)
                        Columns.Add(new DataGridViewTextBoxColumn
                        {
                            HeaderText = c.GetCaption(), Tag = c, Width = Math.Max(c.MinWidth, c.Width), MinimumWidth = Math.Max(2, c.MinWidth), FillWeight = Math.Max(1, c.Width),
                            SortMode = DataGridViewColumnSortMode.Programmatic, Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False,
                            HeaderCell = { SortGlyphDirection = c.SortOrder },
                        });
                }
                finally { syncing--; }
                RefreshRows();
            }

            public void RefreshRows()
            {
                syncing++;
                try
                {
                    rows = tree.DisplayedNodes();
                    int count = Columns.Count == 0 ? 0 : rows.Count;
                    if (RowCount != count) { if (count == 0) Rows.Clear(); else RowCount = count; }
                    foreach (DataGridViewColumn c in Columns) if (c.Tag is TreeListColumn tc) c.HeaderCell.SortGlyphDirection = tc.SortOrder;
                }
                finally { syncing--; }
                SyncCurrentCell();
                Invalidate();
            }

            public void SyncCurrentCell()
            {
                int row = rows.IndexOf(tree.focusedNode), col = Math.Max(0, shown.IndexOf(tree.focusedColumn));
                syncing++;
                try
                {
                    if (row >= 0 && col < Columns.Count && (CurrentCell == null || CurrentCell.RowIndex != row || CurrentCell.ColumnIndex != col))
                        try { CurrentCell = this[col, row]; } catch (InvalidOperationException) { }
                }
                finally { syncing--; }
                Invalidate();
            }

            public void InvalidateNode(TreeListNode node) { int r = rows.IndexOf(node); if (r >= 0 && r < RowCount) InvalidateRow(r); }

            public Rectangle GetCellBounds(TreeListNode node, TreeListColumn column)
            {
                int r = rows.IndexOf(node), c = shown.IndexOf(column);
                if (r < 0 || c < 0 || r >= RowCount) return Rectangle.Empty;
                SyncCurrentCell();
                var b = GetCellDisplayRectangle(c, r, false);
                if (c == 0) { int indent = TreeIndent(node); b = Rectangle.FromLTRB(Math.Min(b.Right - 20, b.Left + indent), b.Top, b.Right, b.Bottom); }
                b.Inflate(-1, -1);
                return b.Width > 0 && b.Height > 0 ? b : Rectangle.Empty;
            }

            /// <summary>The room taken in the first column by the node's indent, button, check box and state image.</summary>
            public int TreeIndent(TreeListNode node) => TreeParts(node, Rectangle.Empty).text.Left;

            (Rectangle button, Rectangle check, Rectangle image, Rectangle text) TreeParts(TreeListNode node, Rectangle cell)
            {
                int x = cell.Left + 2 + node.Level * tree.TreeLevelWidth, cy = cell.Top + cell.Height / 2;
                var button = new Rectangle(x + 2, cy - 4, 9, 9);
                x += 16;
                var check = Rectangle.Empty;
                if (tree.OptionsView.ShowCheckBoxes) { check = new Rectangle(x, cy - 6, 13, 13); x += 16; }
                var image = Rectangle.Empty;
                if (tree.StateImageList is ImageList il && tree.GetStateImageIndex(node) is int i && i >= 0 && i < il.Images.Count) { image = new Rectangle(x, cy - il.ImageSize.Height / 2, il.ImageSize.Width, il.ImageSize.Height); x += il.ImageSize.Width + 2; }
                return (button, check, image, Rectangle.FromLTRB(x, cell.Top, Math.Max(x, cell.Right), cell.Bottom));
            }

            void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
                if (e.RowIndex < 0)
                {
                    if (e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count && tree.CustomDrawHeader(shown[e.ColumnIndex], e.Graphics, e.CellBounds)) e.Handled = true;
                    return;
                }
                if (e.RowIndex >= rows.Count) return;
                var node = rows[e.RowIndex];
                var g = e.Graphics;
                if (e.ColumnIndex < 0)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                    if (node == tree.focusedNode) TextRenderer.DrawText(g, tree.columnErrors.Count > 0 ? "!" : "▶", Font, e.CellBounds, tree.columnErrors.Count > 0 ? Color.Red : SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                    return;
                }
                if (e.ColumnIndex >= shown.Count) return;
                var column = shown[e.ColumnIndex];
                var a = tree.GetCellAppearance(node, column, ContainsFocus);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                var r = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
                var value = tree.GetNodeValue(node, column);
                var textRect = r;
                if (e.ColumnIndex == 0)
                {
                    var parts = TreeParts(node, r);
                    g.FillRectangle(SystemBrushes.Window, Rectangle.FromLTRB(r.Left, r.Top, parts.text.Left, r.Bottom));
                    if (node.HasChildren) AppearanceHelper.DrawExpandButton(g, parts.button, node.Expanded);
                    if (!parts.check.IsEmpty) ControlPaint.DrawCheckBox(g, parts.check, (node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
                    if (!parts.image.IsEmpty) ((ImageList)tree.StateImageList).Draw(g, parts.image.Location, tree.GetStateImageIndex(node));
                    textRect = parts.text;
                }
                string error = node == tree.focusedNode ? tree.GetColumnError(column) : null;
                AppearanceHelper.DrawCell(g, textRect, a, column.ColumnEdit, value, tree.GetNodeDisplayText(node, column), AppearanceHelper.IsNumeric(value), error);
                e.Handled = true;
            }

            void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
                var c = shown[e.ColumnIndex];
                if (e.Button == MouseButtons.Right) { tree.ShowMenu(new TreeListHitInfo { HitInfoType = HitInfoType.Column, Column = c }, tree.PointToClient(Control.MousePosition)); return; }
                if (e.Button != MouseButtons.Left || !c.OptionsColumn.AllowSort) return;
                var order = c.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                if ((ModifierKeys & Keys.Shift) == 0) foreach (var other in tree.Columns) if (other != c) other.SortOrder = SortOrder.None;
                c.SortOrder = order;
            }

            public TreeListHitInfo CalcHitInfo(Point screen)
            {
                var p = PointToClient(screen);
                var info = new TreeListHitInfo { HitInfoType = HitInfoType.None };
                if (!ClientRectangle.Contains(p)) return info;
                var hit = HitTest(p.X, p.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader) { info.HitInfoType = HitInfoType.Column; info.Column = hit.ColumnIndex >= 0 && hit.ColumnIndex < shown.Count ? shown[hit.ColumnIndex] : null; return info; }
                if (hit.RowIndex < 0 || hit.RowIndex >= rows.Count) { info.HitInfoType = HitInfoType.Empty; return info; }
                info.Node = rows[hit.RowIndex];
                if (hit.Type == DataGridViewHitTestType.RowHeader) { info.HitInfoType = HitInfoType.RowIndicator; return info; }
                if (hit.Type != DataGridViewHitTestType.Cell) { info.HitInfoType = HitInfoType.Row; return info; }
                info.Column = shown[hit.ColumnIndex];
                info.HitInfoType = HitInfoType.Cell;
                if (hit.ColumnIndex == 0)
                {
                    var parts = TreeParts(info.Node, GetCellDisplayRectangle(0, hit.RowIndex, false));
                    if (info.Node.HasChildren && Rectangle.Inflate(parts.button, 3, 3).Contains(p)) info.HitInfoType = HitInfoType.Button;
                    else if (!parts.check.IsEmpty && parts.check.Contains(p)) info.HitInfoType = HitInfoType.NodeCheckBox;
                    else if (!parts.image.IsEmpty && parts.image.Contains(p)) info.HitInfoType = HitInfoType.StateImage;
                }
                return info;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                var hit = CalcHitInfo(PointToScreen(e.Location));
                tree.OnMouseDown(ToTree(e));
                if (hit.Node == null) { base.OnMouseDown(e); if (e.Button == MouseButtons.Right && hit.HitInfoType == HitInfoType.Empty) { } return; }
                if (!Focused) Focus();
                var node = hit.Node;
                // As the tree's default editor show mode: a click opens the editor only in the cell that had focus.
                downOnFocused = node == tree.focusedNode && hit.Column == tree.focusedColumn;
                if (e.Button == MouseButtons.Left && hit.HitInfoType == HitInfoType.Button) { node.Expanded = !node.Expanded; return; }
                if (e.Button == MouseButtons.Left && hit.HitInfoType == HitInfoType.NodeCheckBox) { tree.ToggleCheck(node); return; }
                // With MultiSelect on, only Ctrl+click is handled: it toggles the clicked node. A
                // Shift+click here selects the clicked node alone. In a DevExpress TreeList, a
                // Shift+click selects the range of nodes from the focused node to the clicked one.
                if (tree.OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0) node.Selected = !node.Selected;
                else if (e.Button == MouseButtons.Left || !node.Selected) { foreach (var n in rows) if (n != node && n.Selected) n.SetSelected(false); node.SetSelected(true); }
                var before = tree.focusedNode;
                tree.SetFocusedNode(node);
                // A right-click opens the clicked node's menu also where the focus moved on (the client moves it from a circuit to its first segment).
                if (tree.focusedNode != node && (e.Button != MouseButtons.Right || tree.focusedNode == before)) return;
                if (hit.Column != null && hit.Column.OptionsColumn.AllowFocus) tree.FocusedColumn = hit.Column;
                Invalidate();
                if (e.Button == MouseButtons.Right) { tree.ShowMenu(hit, tree.PointToClient(PointToScreen(e.Location))); return; }
                if (e.Button == MouseButtons.Left) { dragStart = e.Location; dragNode = node; }
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && tree.OptionsBehavior.AllowExpandOnDblClick && node.HasChildren && tree.ActiveEditor == null) node.Expanded = !node.Expanded;
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                tree.OnMouseMove(ToTree(e));
                if (dragNode != null && e.Button == MouseButtons.Left && tree.ActiveEditor == null
                    && (Math.Abs(e.X - dragStart.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - dragStart.Y) > SystemInformation.DragSize.Height))
                {
                    var node = dragNode;
                    dragNode = null;
                    tree.StartDrag(node);
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                bool startEdit = downOnFocused && dragNode != null && e.Button == MouseButtons.Left && dragNode == tree.focusedNode && CalcHitInfo(PointToScreen(e.Location)) is TreeListHitInfo h && h.HitInfoType == HitInfoType.Cell && h.Node == dragNode;
                dragNode = null;
                var hit = HitTest(e.X, e.Y);
                if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) base.OnMouseUp(e);
                tree.OnMouseUp(ToTree(e));
                if (startEdit) tree.ShowEditor();
            }

            protected override void OnClick(EventArgs e) { base.OnClick(e); tree.OnClick(e); }
            protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); tree.OnDoubleClick(e); }
            MouseEventArgs ToTree(MouseEventArgs e) { var p = tree.PointToClient(PointToScreen(e.Location)); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                tree.OnKeyDown(e);
                if (e.Handled) return;
                var node = tree.focusedNode;
                int row = rows.IndexOf(node);
                switch (e.KeyCode)
                {
                    case Keys.Up: if (row > 0) tree.SetFocusedNode(rows[row - 1]); break;
                    case Keys.Down: if (row + 1 < rows.Count) tree.SetFocusedNode(rows[row + 1]); break;
                    case Keys.Home when e.Control: if (rows.Count > 0) tree.SetFocusedNode(rows[0]); break;
                    case Keys.End when e.Control: if (rows.Count > 0) tree.SetFocusedNode(rows[rows.Count - 1]); break;
                    case Keys.Right when node != null && node.HasChildren && !node.Expanded: node.Expanded = true; break;
                    case Keys.Left when node != null && node.Expanded: node.Expanded = false; break;
                    case Keys.Left when node?.ParentNode != null: tree.SetFocusedNode(node.ParentNode); break;
                    case Keys.Space when node != null && tree.OptionsView.ShowCheckBoxes: tree.ToggleCheck(node); break;
                    case Keys.F2: tree.ShowEditor(); break;
                    default: base.OnKeyDown(e); return;
                }
                e.Handled = true;
            }

            protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); tree.OnKeyUp(e); }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Enter and Escape of the in-place editor (a dialog key: its text box raises no KeyDown for them) close it.
                if ((keyData & Keys.KeyCode) == Keys.Enter) { if (tree.ActiveEditor == null) tree.ShowEditor(); else if (tree.CloseEditor()) Focus(); return true; }
                if ((keyData & Keys.KeyCode) == Keys.Escape && tree.ActiveEditor != null) { tree.HideEditor(); Focus(); return true; }
                return base.ProcessDialogKey(keyData);
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (syncing > 0 || CurrentCell == null || CurrentCell.RowIndex >= rows.Count) return;
                var node = rows[CurrentCell.RowIndex];
                if (node != tree.focusedNode) { tree.SetFocusedNode(node); if (tree.focusedNode != node) { BeginInvoke(new Action(SyncCurrentCell)); return; } }
                if (CurrentCell.ColumnIndex < shown.Count && shown[CurrentCell.ColumnIndex] != tree.focusedColumn) tree.FocusedColumn = shown[CurrentCell.ColumnIndex];
            }

            protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); tree.OnTableDragEnter(e); }
            protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); tree.OnTableDragOver(e); }
            protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); tree.OnTableDragDrop(e); }
            protected override void OnDragLeave(EventArgs e) { base.OnDragLeave(e); tree.OnTableDragLeave(e); }
        }
    }
}
