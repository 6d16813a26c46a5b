// Stand-in for MindFusion.Spreadsheet.WorkbookView: a control showing the active worksheet of a
// Workbook as a grid with column and row headers, sheet tabs and scroll bars. The user selects
// cells (mouse, arrows, Shift), edits them in place (typing, F2 or a double click; a drop-down for
// list validation), clears them (Delete), copies and pastes them as tab-separated text, fills from
// the selection's corner handle, resizes columns and rows at the header borders and drags selected
// rows by their headers; the view raises the events for each.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MindFusion.Spreadsheet
{
    /// <summary>The selected cells of the view: one rectangle, Left to Right and Top to Bottom.</summary>
    public class Selection
    {
        private readonly WorkbookView view;

        internal Selection(WorkbookView view)
        {
            this.view = view;
        }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Right { get; private set; }

        public int Bottom { get; private set; }

        /// <summary>The selected cells, or null when no sheet is shown.</summary>
        public CellRange Range => view.ActiveWorksheet?.CellRanges[Left, Top, Right, Bottom];

        /// <summary>Selects a rectangle (corners in either order, kept inside the sheet).</summary>
        public void Set(int left, int top, int right, int bottom)
        {
            int Clamp(int value, int count) => Math.Max(0, Math.Min(count - 1, value));
            int l = Clamp(Math.Min(left, right), Worksheet.MaxColumns), r = Clamp(Math.Max(left, right), Worksheet.MaxColumns);
            int t = Clamp(Math.Min(top, bottom), Worksheet.MaxRows), b = Clamp(Math.Max(top, bottom), Worksheet.MaxRows);
            if (l == Left && t == Top && r == Right && b == Bottom)
                return;
            Left = l; Top = t; Right = r; Bottom = b;
            view.OnSelectionChanged();
        }

        internal bool Contains(int column, int row) => column >= Left && column <= Right && row >= Top && row <= Bottom;

        internal bool WholeRows => Left == 0 && Right == Worksheet.MaxColumns - 1;
    }

    public class WorkbookView : Control
    {
        private const int RowHeaderWidth = 48, TabHeight = 24, DefaultColumnWidth = 80, Handle = 6;

        private Workbook workbook;
        private Worksheet activeSheet;
        private int activeColumn, activeRow, firstRow, firstColumn;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private Font boldFont;
        private Control editor;
        private Cell editCell;
        private bool loaded, committing, scrollBarsStale;
        private int columnHeaderHeight = 24;

        // Mouse gestures in progress.
        private enum Gesture { None, Select, ResizeColumn, ResizeRow, MoveRows, Fill }
        private Gesture gesture;
        private int gestureIndex, gestureStart, moveTarget = -1, fillTo = -1;
        private bool fillDown;
        private Point pressedAt;
        private MouseButtons pressedButton;
        private string shownTip;

        public WorkbookView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Selection = new Selection(this);
            vScroll.ValueChanged += (s, e) => { EndEdit(true); firstRow = vScroll.Value; Invalidate(); };
            hScroll.ValueChanged += (s, e) => { EndEdit(true); firstColumn = hScroll.Value; Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
            ShowHeaders = ShowTabs = true;
            AllowAutoFill = true;
        }

        #region Properties

        public Workbook Workbook
        {
            get => workbook;
            set
            {
                EndEdit(false);
                if (workbook != null)
                    workbook.SheetsChanged -= WorkbookSheetsChanged;
                workbook = value;
                if (workbook != null)
                    workbook.SheetsChanged += WorkbookSheetsChanged;
                Attach(null);
                WorkbookSheetsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The sheet shown; by default, and when the shown one is hidden, the first visible one of the workbook.</summary>
        public Worksheet ActiveWorksheet
        {
            get
            {
                if (workbook == null)
                    return null;
                if (activeSheet == null || !workbook.Worksheets.Contains(activeSheet) || !activeSheet.Visible)
                {
                    Worksheet first = workbook.Worksheets.FirstOrDefault(s => s.Visible) ?? workbook.Worksheets.FirstOrDefault();
                    if (first != activeSheet)
                        Attach(first);
                }
                return activeSheet;
            }
            set
            {
                if (value == activeSheet && value != null)
                    return;
                EndEdit(true);
                Attach(value);
                if (value != null)
                    ActiveWorksheetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The cell with the cursor; setting it selects just that cell and scrolls to it.</summary>
        public Cell ActiveCell
        {
            get => ActiveWorksheet?.Cells[activeColumn, activeRow];
            set
            {
                if (value == null)
                    return;
                if (value.Worksheet != ActiveWorksheet)
                    ActiveWorksheet = value.Worksheet;
                MoveTo(value.Column, value.Row, false);
            }
        }

        public Selection Selection { get; }

        public int ColumnHeaderHeight { get => columnHeaderHeight; set { columnHeaderHeight = value; Invalidate(); } }

        public bool ShowHeaders { get; set; }

        public bool ShowTabs { get; set; }

        /// <summary>Whether headers mark where hidden rows or columns are.</summary>
        public bool ShowHiddenHeaderIndicators { get; set; }

        /// <summary>Whether gridlines are drawn over cells that have a background of their own.</summary>
        public bool DrawFilledCellBorders { get; set; }

        /// <summary>Whether selected rows can be dragged to another place by their headers.</summary>
        public bool AllowMoveHeaders { get; set; }

        /// <summary>Whether the selection's corner handle fills neighbouring cells.</summary>
        public bool AllowAutoFill { get; set; }

        /// <summary>Filling copies the selected cells (this stand-in's filling always copies).</summary>
        public bool AutoFillCopyOnly { get; set; }

        /// <summary>Dragging selected cells elsewhere; this stand-in never moves cells that way.</summary>
        public bool AllowMoveCells { get; set; }

        // Features of the real view this stand-in does not offer (formula bar, tab editing and
        // reordering, the new-sheet tab, tab scroll buttons, size tool tips); kept as set.
        public bool ShowFormulaBar { get; set; }

        public bool ShowCreateNewTab { get; set; }

        public bool ShowTabNavigationButtons { get; set; }

        public bool ShowResizeHeaderToolTips { get; set; }

        public bool AllowTabEdit { get; set; }

        public bool AllowTabReorder { get; set; }

        /// <summary>Accepted and not used: the stand-in needs no licence.</summary>
        public string LicenseKey { get; set; }

        #endregion

        #region Events

        public event EventHandler Load;
        public event EventHandler ActiveCellChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler ActiveWorksheetChanged;
        public event EventHandler<CellMouseEventArgs> CellClicked;
        public event EventHandler<RowMouseEventArgs> RowClicked;
        public event EventHandler<ObjectInteractionEventArgs> ObjectModified;
        public event EventHandler<InplaceEditValidationEventArgs> InplaceEditStarting;
        public event EventHandler<InplaceEditEventArgs> InplaceEditStarted;
        public event EventHandler<InplaceEditValidationEventArgs> InplaceEditEnding;
        public event EventHandler<InplaceEditEventArgs> InplaceEditEnded;
        public event EventHandler<ColumnRangeResizingEventArgs> ColumnsResizing;
        public event EventHandler<RowRangeResizingEventArgs> RowsResizing;
        public event EventHandler<RowRangeMovingEventArgs> RowsMoving;
        public event EventHandler<RowRangeEventArgs> RowsMoved;

        internal void OnSelectionChanged()
        {
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded)
            {
                loaded = true;
                Load?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A sheet added to a workbook shown without one becomes the active sheet.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            boldFont?.Dispose();
            boldFont = null;
            base.OnFontChanged(e);
        }

        private void WorkbookSheetsChanged(object sender, EventArgs e)
        {
            if (activeSheet == null)
                _ = ActiveWorksheet;
            Invalidate();
        }

        private void SheetRepaint(object sender, EventArgs e)
        {
            scrollBarsStale = true;
            Invalidate();
        }

        private void Attach(Worksheet sheet)
        {
            if (activeSheet != null)
                activeSheet.Repaint -= SheetRepaint;
            activeSheet = sheet;
            if (activeSheet != null)
                activeSheet.Repaint += SheetRepaint;
            activeColumn = activeRow = firstRow = 0;
            firstColumn = activeSheet?.FrozenColumnCount ?? 0;
            Selection.Set(0, 0, 0, 0);
            UpdateScrollBars();
            Invalidate();
        }

        #endregion

        #region Layout

        private int HeaderWidth => ShowHeaders ? RowHeaderWidth : 0;

        private int HeaderHeight => ShowHeaders ? ColumnHeaderHeight : 0;

        private int TabsHeight => ShowTabs ? TabHeight : 0;

        private Rectangle GridArea => Rectangle.FromLTRB(HeaderWidth, HeaderHeight,
            Math.Max(HeaderWidth, ClientSize.Width - vScroll.Width), Math.Max(HeaderHeight, ClientSize.Height - hScroll.Height - TabsHeight));

        private int ColumnWidth(int column) => activeSheet.ColumnAt(column)?.Width ?? DefaultColumnWidth;

        /// <summary>The shown columns with their left edges: the frozen ones, then from the first scrolled one.</summary>
        private List<(int Index, int X, int Width)> VisibleColumns()
        {
            var result = new List<(int, int, int)>();
            Rectangle area = GridArea;
            int x = area.Left, frozen = Math.Min(activeSheet.FrozenColumnCount, Worksheet.MaxColumns);
            IEnumerable<int> order = Enumerable.Range(0, frozen).Concat(Enumerable.Range(Math.Max(firstColumn, frozen), Worksheet.MaxColumns - Math.Max(firstColumn, frozen)));
            foreach (int column in order)
            {
                if (x >= area.Right)
                    break;
                if (activeSheet.IsColumnHidden(column))
                    continue;
                int width = ColumnWidth(column);
                result.Add((column, x, width));
                x += width;
            }
            return result;
        }

        private List<(int Index, int Y, int Height)> VisibleRows()
        {
            var result = new List<(int, int, int)>();
            Rectangle area = GridArea;
            int y = area.Top;
            for (int row = firstRow; row < Worksheet.MaxRows && y < area.Bottom; row++)
            {
                if (activeSheet.IsRowHidden(row))
                    continue;
                int height = activeSheet.RowHeight(row);
                result.Add((row, y, height));
                y += height;
            }
            return result;
        }

        private Rectangle CellBounds(int column, int row)
        {
            var c = VisibleColumns().FirstOrDefault(v => v.Index == column);
            var r = VisibleRows().FirstOrDefault(v => v.Index == row);
            return c.Width == 0 || r.Height == 0 ? Rectangle.Empty : new Rectangle(c.X, r.Y, c.Width, r.Height);
        }

        private void UpdateScrollBars()
        {
            if (activeSheet == null)
                return;
            scrollBarsStale = false;
            int lastRow = Worksheet.MaxRows - 1;
            while (lastRow > 0 && activeSheet.IsRowHidden(lastRow))
                lastRow--;
            int lastColumn = Worksheet.MaxColumns - 1;
            while (lastColumn > 0 && activeSheet.IsColumnHidden(lastColumn))
                lastColumn--;
            int frozen = Math.Min(activeSheet.FrozenColumnCount, lastColumn);
            vScroll.LargeChange = Math.Max(1, GridArea.Height / Math.Max(1, activeSheet.DefaultRowHeight));
            vScroll.Maximum = lastRow + vScroll.LargeChange - 1;
            vScroll.Value = Math.Min(firstRow, lastRow);
            hScroll.Minimum = frozen;
            hScroll.LargeChange = Math.Max(1, GridArea.Width / DefaultColumnWidth);
            hScroll.Maximum = Math.Max(frozen, lastColumn) + hScroll.LargeChange - 1;
            hScroll.Value = Math.Max(frozen, Math.Min(firstColumn, lastColumn));
        }

        /// <summary>The scroll bars end above the sheet tabs.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int bottom = ClientSize.Height - TabsHeight - hScroll.Height;
            vScroll.SetBounds(ClientSize.Width - vScroll.Width, 0, vScroll.Width, Math.Max(0, bottom));
            hScroll.SetBounds(0, bottom, Math.Max(0, ClientSize.Width - vScroll.Width), hScroll.Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        /// <summary>Scrolls so the cell shows.</summary>
        private void ScrollTo(int column, int row)
        {
            if (row < firstRow)
                firstRow = row;
            else if (!VisibleRows().Any(r => r.Index == row && r.Y + r.Height <= GridArea.Bottom))
            {
                // The row goes at the bottom: the first row is the one from which the rows up to it just fit.
                int room = GridArea.Height;
                firstRow = row;
                for (int i = row; i >= 0; i--)
                {
                    if (activeSheet.IsRowHidden(i))
                        continue;
                    room -= activeSheet.RowHeight(i);
                    if (room < 0)
                        break;
                    firstRow = i;
                }
            }
            if (column >= activeSheet.FrozenColumnCount)
            {
                if (column < firstColumn)
                    firstColumn = column;
                else
                    while (firstColumn < column && !VisibleColumns().Any(c => c.Index == column && c.X + c.Width <= GridArea.Right))
                        firstColumn++;
            }
            UpdateScrollBars();
            Invalidate();
        }

        private enum Part { None, Cell, ColumnHeader, RowHeader, Corner, Tab }

        private Part HitTest(Point point, out int column, out int row)
        {
            column = row = -1;
            Rectangle area = GridArea;
            if (activeSheet == null)
                return Part.None;
            if (ShowTabs && point.Y >= ClientSize.Height - TabsHeight)
            {
                foreach (var tab in TabBounds())
                    if (tab.Bounds.Contains(point))
                    {
                        column = tab.Index;
                        return Part.Tab;
                    }
                return Part.None;
            }
            foreach (var c in VisibleColumns())
                if (point.X >= c.X && point.X < c.X + c.Width)
                    column = c.Index;
            foreach (var r in VisibleRows())
                if (point.Y >= r.Y && point.Y < r.Y + r.Height)
                    row = r.Index;
            if (point.X < area.Left && point.Y < area.Top)
                return Part.Corner;
            if (point.Y < area.Top && column >= 0)
                return Part.ColumnHeader;
            if (point.X < area.Left && row >= 0)
                return Part.RowHeader;
            return column >= 0 && row >= 0 && area.Contains(point) ? Part.Cell : Part.None;
        }

        private List<(int Index, Rectangle Bounds)> TabBounds()
        {
            var result = new List<(int, Rectangle)>();
            int x = 2, top = ClientSize.Height - TabsHeight;
            for (int i = 0; i < workbook.Worksheets.Count; i++)
            {
                Worksheet sheet = workbook.Worksheets[i];
                if (!sheet.Visible)
                    continue;
                int width = TextRenderer.MeasureText(sheet.Name, Font).Width + 16;
                result.Add((i, new Rectangle(x, top, width, TabsHeight - 2)));
                x += width + 2;
            }
            return result;
        }

        #endregion

        #region Painting

        private Font CellFont(Style style)
        {
            string key = style.FontName + "|" + style.FontSize + "|" + style.FontBold;
            if (!fonts.TryGetValue(key, out Font font))
                fonts[key] = font = new Font(style.FontName, style.FontSize, style.FontBold ? FontStyle.Bold : FontStyle.Regular);
            return font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.AppWorkspace);
            if (ActiveWorksheet == null)
                return;
            if (scrollBarsStale)
                UpdateScrollBars();
            Rectangle area = GridArea;
            var columns = VisibleColumns();
            var rows = VisibleRows();
            g.FillRectangle(Brushes.White, area);
            using (var grid = new Pen(Color.FromArgb(218, 220, 221)))
            {
                g.SetClip(area);
                foreach (var r in rows)
                    foreach (var c in columns)
                        PaintCell(g, grid, c.Index, r.Index, new Rectangle(c.X, r.Y, c.Width, r.Height));
                PaintSelection(g, columns, rows);
                g.ResetClip();
            }
            if (ShowHeaders)
                PaintHeaders(g, columns, rows);
            if (ShowTabs)
                PaintTabs(g);
        }

        private void PaintCell(Graphics g, Pen grid, int column, int row, Rectangle bounds)
        {
            Cell cell = activeSheet.CellIfAny(column, row);
            Style style = cell?.Style ?? new Style(() => activeSheet.FallbackStyles(column, row), null);
            bool filled = activeSheet.FallbackStyles(column, row).Any(s => s.HasOwnBackground) || (cell?.HasStyle == true && cell.Style.HasOwnBackground);
            using (System.Drawing.Brush back = style.Background.CreateGdiBrush())
                g.FillRectangle(back, bounds);
            if (!filled || DrawFilledCellBorders)
            {
                g.DrawLine(grid, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(grid, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            }
            void Border(Color color, int x1, int y1, int x2, int y2)
            {
                if (!color.IsEmpty)
                    using (var pen = new Pen(color))
                        g.DrawLine(pen, x1, y1, x2, y2);
            }
            Border(style.BorderTopColor, bounds.Left, bounds.Top, bounds.Right - 1, bounds.Top);
            Border(style.BorderBottomColor, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            Border(style.BorderLeftColor, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom - 1);
            Border(style.BorderRightColor, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            if (cell == null)
                return;
            string text = cell.GetDisplayText();
            if (text.Length > 0)
            {
                float left = Style.ToPixels(style.PaddingLeft), right = Style.ToPixels(style.PaddingRight);
                Rectangle textArea = Rectangle.FromLTRB(bounds.Left + (int)left, bounds.Top + 1, bounds.Right - (int)right - 1, bounds.Bottom - 1);
                TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis
                    | (style.WrapText ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine)
                    | (style.HorizontalAlignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                        : cell.Value is IFormattable ? TextFormatFlags.Right : TextFormatFlags.Left)
                    | (style.VerticalAlignment == VerticalAlignment.Center ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom);
                TextRenderer.DrawText(g, text, CellFont(style), textArea, style.TextColor, flags);
            }
            if (cell.Annotation != null)
                g.FillPolygon(Brushes.Red, new[] { new Point(bounds.Right - 7, bounds.Top), new Point(bounds.Right - 1, bounds.Top), new Point(bounds.Right - 1, bounds.Top + 6) });
        }

        private void PaintSelection(Graphics g, List<(int Index, int X, int Width)> columns, List<(int Index, int Y, int Height)> rows)
        {
            var selectedColumns = columns.Where(c => c.Index >= Selection.Left && c.Index <= Selection.Right).ToList();
            var selectedRows = rows.Where(r => r.Index >= Selection.Top && r.Index <= Selection.Bottom).ToList();
            if (selectedColumns.Count > 0 && selectedRows.Count > 0)
            {
                Rectangle range = Rectangle.FromLTRB(selectedColumns.Min(c => c.X), selectedRows.First().Y,
                    selectedColumns.Max(c => c.X + c.Width), selectedRows.Last().Y + selectedRows.Last().Height);
                using (var tint = new SolidBrush(Color.FromArgb(40, 0, 90, 200)))
                    g.FillRectangle(tint, range);
                using (var pen = new Pen(Color.FromArgb(0, 90, 200), 2))
                    g.DrawRectangle(pen, range.X, range.Y, range.Width - 1, range.Height - 1);
                if (AllowAutoFill)
                    g.FillRectangle(Brushes.Navy, range.Right - Handle / 2 - 1, range.Bottom - Handle / 2 - 1, Handle, Handle);
            }
            Rectangle active = CellBounds(activeColumn, activeRow);
            if (active.IsEmpty)
                return;
            using (var pen = new Pen(Color.FromArgb(0, 60, 160), 2))
                g.DrawRectangle(pen, active.X + 1, active.Y + 1, active.Width - 2, active.Height - 2);
            Validation validation = activeSheet.CellIfAny(activeColumn, activeRow)?.ValidationIfAny;
            if (editor == null && validation?.Type == ValidationType.List && validation.ShowDropdownList)
                ControlPaint.DrawComboButton(g, DropDownButton(active), ButtonState.Flat);
        }

        private static Rectangle DropDownButton(Rectangle cell) => new Rectangle(cell.Right - 17, cell.Top + 1, 16, cell.Height - 2);

        private void PaintHeaders(Graphics g, List<(int Index, int X, int Width)> columns, List<(int Index, int Y, int Height)> rows)
        {
            Rectangle area = GridArea;
            using (var back = new SolidBrush(SystemColors.Control))
            using (var selected = new SolidBrush(Color.FromArgb(210, 220, 235)))
            using (var line = new Pen(SystemColors.ControlDark))
            {
                g.FillRectangle(back, 0, 0, area.Right, area.Top);
                g.FillRectangle(back, 0, 0, area.Left, area.Bottom);
                foreach (var c in columns)
                {
                    var bounds = new Rectangle(c.X, 0, c.Width, area.Top);
                    if (c.Index >= Selection.Left && c.Index <= Selection.Right)
                        g.FillRectangle(selected, bounds);
                    g.DrawLine(line, bounds.Right - 1, 0, bounds.Right - 1, bounds.Bottom - 1);
                    if (ShowHiddenHeaderIndicators && c.Index > 0 && activeSheet.IsColumnHidden(c.Index - 1))
                        g.DrawLine(Pens.Black, bounds.Left + 1, 0, bounds.Left + 1, bounds.Bottom - 1);
                    TextRenderer.DrawText(g, new Column(activeSheet, c.Index).Title, Font, bounds, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                }
                foreach (var r in rows)
                {
                    var bounds = new Rectangle(0, r.Y, area.Left, r.Height);
                    if (r.Index >= Selection.Top && r.Index <= Selection.Bottom)
                        g.FillRectangle(selected, bounds);
                    g.DrawLine(line, 0, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                    if (ShowHiddenHeaderIndicators && r.Index > 0 && activeSheet.IsRowHidden(r.Index - 1))
                        g.DrawLine(Pens.Black, 0, bounds.Top + 1, bounds.Right - 1, bounds.Top + 1);
                    TextRenderer.DrawText(g, (r.Index + 1).ToString(), Font, bounds, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                g.DrawLine(line, 0, area.Top - 1, area.Right, area.Top - 1);
                g.DrawLine(line, area.Left - 1, 0, area.Left - 1, area.Bottom);
                if (gesture == Gesture.MoveRows && moveTarget >= 0)
                {
                    var target = rows.FirstOrDefault(r => r.Index >= moveTarget);
                    int y = target.Height > 0 ? target.Y : rows.Count > 0 ? rows.Last().Y + rows.Last().Height : area.Top;
                    using (var pen = new Pen(Color.Black, 3))
                        g.DrawLine(pen, 0, y, area.Right, y);
                }
            }
        }

        private void PaintTabs(Graphics g)
        {
            int top = ClientSize.Height - TabsHeight;
            g.FillRectangle(SystemBrushes.Control, 0, top, ClientSize.Width, TabsHeight);
            foreach (var tab in TabBounds())
            {
                bool active = workbook.Worksheets[tab.Index] == activeSheet;
                g.FillRectangle(active ? Brushes.White : SystemBrushes.ControlLight, tab.Bounds);
                g.DrawRectangle(SystemPens.ControlDark, tab.Bounds);
                Font font = active ? (boldFont ?? (boldFont = new Font(Font, FontStyle.Bold))) : Font;
                TextRenderer.DrawText(g, workbook.Worksheets[tab.Index].Name, font, tab.Bounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            pressedAt = e.Location;
            pressedButton = e.Button;
            gesture = Gesture.None;
            Part part = HitTest(e.Location, out int column, out int row);
            bool extend = (ModifierKeys & Keys.Shift) != 0;
            switch (part)
            {
                case Part.Tab:
                    ActiveWorksheet = workbook.Worksheets[column];
                    return;
                case Part.Corner:
                    if (e.Button == MouseButtons.Left)
                        Selection.Set(0, 0, Worksheet.MaxColumns - 1, Worksheet.MaxRows - 1);
                    return;
                case Part.ColumnHeader:
                    if (e.Button == MouseButtons.Left && NearColumnEdge(e.X, out int edge))
                    {
                        var args = new ColumnRangeResizingEventArgs(activeSheet.Columns[edge, edge]);
                        ColumnsResizing?.Invoke(this, args);
                        if (args.Allow)
                            Begin(Gesture.ResizeColumn, edge, ColumnWidth(edge) - e.X);
                        return;
                    }
                    if (e.Button == MouseButtons.Left || !Selection.Contains(column, Selection.Top))
                    {
                        if (!extend)
                            MoveTo(column, firstRow, false);
                        Selection.Set(activeColumn, 0, column, Worksheet.MaxRows - 1);
                    }
                    return;
                case Part.RowHeader:
                    if (e.Button == MouseButtons.Left && NearRowEdge(e.Y, out int rowEdge))
                    {
                        var args = new RowRangeResizingEventArgs(activeSheet.Rows[rowEdge, rowEdge]);
                        RowsResizing?.Invoke(this, args);
                        if (args.Allow)
                            Begin(Gesture.ResizeRow, rowEdge, activeSheet.RowHeight(rowEdge) - e.Y);
                        return;
                    }
                    if (e.Button == MouseButtons.Left && AllowMoveHeaders && Selection.WholeRows && Selection.Contains(0, row) && !extend)
                    {
                        var args = new RowRangeMovingEventArgs(activeSheet.Rows[Selection.Top, Selection.Bottom], true);
                        RowsMoving?.Invoke(this, args);
                        if (!args.Abort)
                        {
                            Begin(Gesture.MoveRows, row, 0);
                            return;
                        }
                    }
                    if (e.Button == MouseButtons.Left || !Selection.Contains(0, row) || !Selection.WholeRows)
                    {
                        if (!extend)
                            MoveTo(firstColumn, row, false);
                        Selection.Set(0, activeRow, Worksheet.MaxColumns - 1, row);
                    }
                    Begin(Gesture.Select, activeRow, 0);
                    return;
                case Part.Cell:
                    if (e.Button == MouseButtons.Left)
                    {
                        Rectangle bounds = CellBounds(activeColumn, activeRow);
                        if (AllowAutoFill && OnFillHandle(e.Location))
                        {
                            Begin(Gesture.Fill, 0, 0);
                            return;
                        }
                        if (!extend && column == activeColumn && row == activeRow && DropDownButton(bounds).Contains(e.Location)
                            && activeSheet.CellIfAny(column, row)?.ValidationIfAny?.ShowDropdownList == true)
                        {
                            BeginEdit(null, true);
                            return;
                        }
                        if (extend)
                            Selection.Set(activeColumn, activeRow, column, row);
                        else
                            MoveTo(column, row, false);
                        Begin(Gesture.Select, column, row);
                    }
                    else if (!Selection.Contains(column, row))
                        MoveTo(column, row, false);
                    return;
            }
        }

        private void Begin(Gesture kind, int index, int start)
        {
            gesture = kind;
            gestureIndex = index;
            gestureStart = start;
            moveTarget = fillTo = -1;
            Capture = true;
        }

        private bool NearColumnEdge(int x, out int column)
        {
            column = -1;
            foreach (var c in VisibleColumns())
                if (Math.Abs(c.X + c.Width - x) <= 3)
                    column = c.Index;
            return column >= 0;
        }

        private bool NearRowEdge(int y, out int row)
        {
            row = -1;
            foreach (var r in VisibleRows())
                if (Math.Abs(r.Y + r.Height - y) <= 3)
                    row = r.Index;
            return row >= 0;
        }

        private bool OnFillHandle(Point point)
        {
            Rectangle first = CellBounds(Selection.Left, Selection.Top), last = CellBounds(Selection.Right, Selection.Bottom);
            if (first.IsEmpty || last.IsEmpty)
                return false;
            return Math.Abs(point.X - last.Right) <= Handle && Math.Abs(point.Y - last.Bottom) <= Handle;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (activeSheet == null)
                return;
            Part part = HitTest(e.Location, out int column, out int row);
            switch (gesture)
            {
                case Gesture.ResizeColumn:
                    new Column(activeSheet, gestureIndex).Width = Math.Max(4, gestureStart + e.X);
                    return;
                case Gesture.ResizeRow:
                    activeSheet.RowFor(gestureIndex).Height = Math.Max(4, gestureStart + e.Y);
                    activeSheet.Changed();
                    return;
                case Gesture.MoveRows:
                    if (row >= 0)
                    {
                        int count = Selection.Bottom - Selection.Top + 1;
                        var args = new RowRangeMovingEventArgs(activeSheet.Rows[row, Math.Min(Worksheet.MaxRows - 1, row + count - 1)], false);
                        RowsMoving?.Invoke(this, args);
                        moveTarget = args.Allow && !args.Abort ? row : -1;
                        Invalidate();
                    }
                    return;
                case Gesture.Fill:
                    if (column >= 0 && row >= 0)
                    {
                        fillDown = row > Selection.Bottom || (row >= Selection.Top && column <= Selection.Right);
                        fillTo = fillDown ? Math.Max(row, Selection.Bottom) : Math.Max(column, Selection.Right);
                        Invalidate();
                    }
                    return;
                case Gesture.Select:
                    if (e.Button == MouseButtons.Left && (column >= 0 || row >= 0))
                    {
                        if (Selection.WholeRows && row >= 0)
                            Selection.Set(0, gestureIndex, Worksheet.MaxColumns - 1, row);
                        else if (column >= 0 && row >= 0)
                            Selection.Set(activeColumn, activeRow, column, row);
                    }
                    return;
            }
            if (part == Part.ColumnHeader && NearColumnEdge(e.X, out _))
                Cursor = Cursors.VSplit;
            else if (part == Part.RowHeader && NearRowEdge(e.Y, out _))
                Cursor = Cursors.HSplit;
            else
                Cursor = part == Part.Cell && AllowAutoFill && OnFillHandle(e.Location) ? Cursors.Cross : Cursors.Default;
            string tip = part == Part.Cell ? activeSheet.CellIfAny(column, row)?.Annotation?.Text : null;
            if (tip != shownTip)
            {
                shownTip = tip;
                if (tip == null)
                    toolTip.Hide(this);
                else
                    toolTip.Show(tip, this, e.X + 12, e.Y + 12);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Capture = false;
            Gesture done = gesture;
            gesture = Gesture.None;
            if (activeSheet != null)
            {
                if (done == Gesture.MoveRows)
                    FinishRowMove();
                else if (done == Gesture.Fill)
                    FinishFill();
                else if (done == Gesture.None || done == Gesture.Select)
                {
                    Part part = HitTest(pressedAt, out int column, out int row);
                    if (part == Part.Cell)
                        CellClicked?.Invoke(this, new CellMouseEventArgs(activeSheet.Cells[column, row], pressedButton, e.X, e.Y));
                    else if (part == Part.RowHeader)
                        RowClicked?.Invoke(this, new RowMouseEventArgs(activeSheet.Rows[row], pressedButton, e.X, e.Y));
                }
            }
            moveTarget = fillTo = -1;
            Invalidate();
            base.OnMouseUp(e);
        }

        private void FinishRowMove()
        {
            int top = Selection.Top, bottom = Selection.Bottom, count = bottom - top + 1, target = moveTarget;
            if (target < 0 || (target >= top && target <= bottom + 1))
                return;
            for (int i = 0; i < count; i++)
            {
                if (target < top)
                    activeSheet.Rows.Move(top + i, target + i);
                else
                    activeSheet.Rows.Move(top, target);
            }
            int newTop = target < top ? target : target - count;
            Selection.Set(0, newTop, Worksheet.MaxColumns - 1, newTop + count - 1);
            RowsMoved?.Invoke(this, new RowRangeEventArgs(activeSheet.Rows[newTop, newTop + count - 1]));
        }

        /// <summary>Copies the selected cells' data, repeating, over the cells the fill handle was dragged across.</summary>
        private void FinishFill()
        {
            if (fillTo < 0)
                return;
            int width = Selection.Right - Selection.Left + 1, height = Selection.Bottom - Selection.Top + 1;
            int right = fillDown ? Selection.Right : fillTo, bottom = fillDown ? fillTo : Selection.Bottom;
            for (int row = Selection.Top; row <= bottom; row++)
                for (int column = Selection.Left; column <= right; column++)
                    if (!Selection.Contains(column, row))
                    {
                        Cell source = activeSheet.CellIfAny(Selection.Left + (column - Selection.Left) % width, Selection.Top + (row - Selection.Top) % height);
                        EnterData(activeSheet.Cells[column, row], source?.GetTextToEdit(), false);
                    }
            Selection.Set(Selection.Left, Selection.Top, right, bottom);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left && HitTest(e.Location, out _, out _) == Part.Cell)
                BeginEdit(null, false);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (activeSheet == null)
                return;
            int step = -Math.Sign(e.Delta) * 3;
            firstRow = Math.Max(0, Math.Min(Worksheet.MaxRows - 1, firstRow + step));
            UpdateScrollBars();
            Invalidate();
        }

        #endregion

        #region Keyboard

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Enter: case Keys.Tab: case Keys.Home: case Keys.PageUp: case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>Typed characters are the cells' input, not the form's mnemonics.</summary>
        protected override bool IsInputChar(char charCode) => !char.IsControl(charCode) || base.IsInputChar(charCode);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || activeSheet == null)
                return;
            int column = activeColumn, row = activeRow;
            switch (e.KeyCode)
            {
                case Keys.Up: row = Step(row, -1, true); break;
                case Keys.Down: case Keys.Enter: row = Step(row, 1, true); break;
                case Keys.Left: column = Step(column, -1, false); break;
                case Keys.Right: case Keys.Tab: column = Step(column, 1, false); break;
                case Keys.PageUp: row = Step(row, -Math.Max(1, VisibleRows().Count - 1), true); break;
                case Keys.PageDown: row = Step(row, Math.Max(1, VisibleRows().Count - 1), true); break;
                case Keys.Home: column = Step(-1, 1, false); break;
                case Keys.F2: BeginEdit(null, false); e.Handled = true; return;
                case Keys.Delete: ClearSelection(); e.Handled = true; return;
                case Keys.C when e.Control: Copy(); e.Handled = true; return;
                case Keys.V when e.Control: Paste(); e.Handled = true; return;
                case Keys.X when e.Control: Copy(); ClearSelection(); e.Handled = true; return;
                default: return;
            }
            e.Handled = true;
            if (e.Shift && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab)
            {
                int otherColumn = column == activeColumn ? (Selection.Left == activeColumn ? Selection.Right : Selection.Left) : column;
                int otherRow = row == activeRow ? (Selection.Top == activeRow ? Selection.Bottom : Selection.Top) : row;
                Selection.Set(activeColumn, activeRow, otherColumn, otherRow);
                ScrollTo(otherColumn, otherRow);
            }
            else
                MoveTo(column, row, false);
        }

        /// <summary>The next shown row or column from index, by steps.</summary>
        private int Step(int index, int steps, bool rows)
        {
            int count = rows ? Worksheet.MaxRows : Worksheet.MaxColumns, direction = Math.Sign(steps), result = index;
            for (int taken = 0, i = index + direction; taken < Math.Abs(steps) && i >= 0 && i < count; i += direction)
                if (!(rows ? activeSheet.IsRowHidden(i) : activeSheet.IsColumnHidden(i)))
                {
                    result = i;
                    taken++;
                }
            return Math.Max(0, result);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && activeSheet != null && !char.IsControl(e.KeyChar))
            {
                BeginEdit(e.KeyChar.ToString(), false);
                e.Handled = true;
            }
        }

        private void MoveTo(int column, int row, bool keepSelection)
        {
            if (activeSheet == null)
                return;
            bool moved = column != activeColumn || row != activeRow;
            activeColumn = Math.Max(0, Math.Min(Worksheet.MaxColumns - 1, column));
            activeRow = Math.Max(0, Math.Min(Worksheet.MaxRows - 1, row));
            if (!keepSelection)
                Selection.Set(activeColumn, activeRow, activeColumn, activeRow);
            ScrollTo(activeColumn, activeRow);
            if (moved)
                ActiveCellChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Editing, clearing, clipboard

        /// <summary>
        /// Stores a user's entry: CellChanging may refuse it, then a validation with ShowError
        /// refuses a failing entry (showing its message when asked to). Empty text clears the cell.
        /// </summary>
        private bool EnterData(Cell cell, string text, bool showError)
        {
            object data = string.IsNullOrEmpty(text) ? null : text;
            if (!cell.Worksheet.OnCellChanging(cell, data))
                return false;
            Validation validation = cell.ValidationIfAny;
            if (validation != null && validation.ShowError && !validation.Accepts(text))
            {
                if (showError)
                    MessageBox.Show(this, validation.ErrorMessage ?? "The value entered is not valid.", validation.ErrorTitle ?? string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            cell.Data = data;
            return true;
        }

        private void BeginEdit(string typed, bool dropDown)
        {
            if (activeSheet == null || editor != null)
                return;
            Cell cell = ActiveCell;
            var starting = new InplaceEditValidationEventArgs(cell, null);
            InplaceEditStarting?.Invoke(this, starting);
            if (starting.Cancel)
                return;
            ScrollTo(cell.Column, cell.Row);
            Rectangle bounds = CellBounds(cell.Column, cell.Row);
            Validation validation = cell.ValidationIfAny;
            Style style = cell.Style;
            if (validation?.Type == ValidationType.List && validation.ShowDropdownList)
            {
                var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
                list.Items.AddRange(validation.GetListEntries().Cast<object>().ToArray());
                list.SelectionChangeCommitted += (s, e) => BeginInvoke((Action)(() => EndEdit(true)));
                editor = list;
            }
            else
                editor = new TextBox { BorderStyle = BorderStyle.None, Multiline = style.WrapText };
            editCell = cell;
            editor.Font = CellFont(style);
            editor.Bounds = bounds.IsEmpty ? new Rectangle(GridArea.Location, new Size(DefaultColumnWidth, activeSheet.DefaultRowHeight)) : Rectangle.Inflate(bounds, -1, -1);
            editor.Text = typed ?? cell.GetTextToEdit();
            editor.KeyDown += EditorKeyDown;
            editor.LostFocus += (s, e) => EndEdit(true);
            Controls.Add(editor);
            editor.Focus();
            InplaceEditStarted?.Invoke(this, new InplaceEditEventArgs(cell, editor));
            // A typed character starts the entry after the handlers have set up the editor.
            if (typed != null)
                editor.Text = typed;
            if (editor is TextBox box)
                box.SelectionStart = box.Text.Length;
            if (dropDown && editor is ComboBox combo)
                combo.DroppedDown = true;
            Invalidate();
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                EndEdit(false);
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (EndEdit(true))
                    MoveTo(e.KeyCode == Keys.Enter ? Step(activeColumn, 0, false) : Step(activeColumn, 1, false),
                        e.KeyCode == Keys.Enter ? Step(activeRow, 1, true) : activeRow, false);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>Tab in the editor is a dialog key that would leave the view: it ends the edit as the editor's key handling does.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (editor == null || (keyData & Keys.KeyCode) != Keys.Tab)
                return base.ProcessDialogKey(keyData);
            EditorKeyDown(editor, new KeyEventArgs(keyData));
            return true;
        }

        /// <summary>Ends in-place editing, storing the text when commit is set; false when the entry was refused.</summary>
        private bool EndEdit(bool commit)
        {
            if (editor == null || committing)
                return true;
            committing = true;
            Control control = editor;
            Cell cell = editCell;
            bool stored = true;
            try
            {
                if (commit)
                {
                    var ending = new InplaceEditValidationEventArgs(cell, control);
                    InplaceEditEnding?.Invoke(this, ending);
                    if (!ending.Cancel && control.Text != cell.GetTextToEdit())
                        stored = EnterData(cell, control.Text, true);
                }
                editor = null;
                editCell = null;
                Controls.Remove(control);
                control.Dispose();
                Focus();
                InplaceEditEnded?.Invoke(this, new InplaceEditEventArgs(cell, control));
            }
            finally
            {
                committing = false;
            }
            Invalidate();
            return stored;
        }

        private void ClearSelection() => Selection.Range?.Clear();

        /// <summary>Puts the selected cells' shown text on the clipboard, tab-separated, one line per row.</summary>
        public void Copy()
        {
            if (activeSheet == null)
                return;
            var text = new StringBuilder();
            for (int row = Selection.Top; row <= Selection.Bottom; row++)
            {
                if (activeSheet.IsRowHidden(row))
                    continue;
                var cells = Enumerable.Range(Selection.Left, Selection.Right - Selection.Left + 1)
                    .Where(c => !activeSheet.IsColumnHidden(c))
                    .Select(c => activeSheet.CellIfAny(c, row)?.GetDisplayText() ?? string.Empty);
                text.Append(string.Join("\t", cells)).Append("\r\n");
            }
            if (text.Length > 0)
                Clipboard.SetText(text.ToString());
        }

        /// <summary>
        /// Enters the clipboard's tab-separated text from the selection's top-left cell, repeated
        /// to fill a selection that is larger than it; each cell as a user entry.
        /// </summary>
        public void Paste()
        {
            if (activeSheet == null || !Clipboard.ContainsText())
                return;
            string[][] lines = Clipboard.GetText().TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                .Select(l => l.Split('\t')).ToArray();
            int height = lines.Length, width = lines.Max(l => l.Length);
            int rows = Math.Max(height, (Selection.Bottom - Selection.Top + 1) / height * height);
            int columns = Math.Max(width, (Selection.Right - Selection.Left + 1) / width * width);
            activeSheet.BeginInit();
            try
            {
                for (int y = 0; y < rows && Selection.Top + y < Worksheet.MaxRows; y++)
                    for (int x = 0; x < columns && Selection.Left + x < Worksheet.MaxColumns; x++)
                    {
                        string[] line = lines[y % height];
                        EnterData(activeSheet.Cells[Selection.Left + x, Selection.Top + y], x % width < line.Length ? line[x % width] : string.Empty, false);
                    }
            }
            finally
            {
                activeSheet.EndInit();
            }
            Selection.Set(Selection.Left, Selection.Top, Selection.Left + columns - 1, Selection.Top + rows - 1);
        }

        #endregion

        #region Column widths

        /// <summary>Makes the column of the shown sheet as wide as its title and its widest cell text (hidden rows included).</summary>
        public void ResizeColumnToFit(int column)
        {
            Worksheet sheet = ActiveWorksheet;
            if (sheet == null)
                return;
            int width = TextRenderer.MeasureText(new Column(sheet, column).Title, Font).Width;
            foreach (Worksheet.RowData data in sheet.RowStore)
                if (data != null && data.Cells.TryGetValue(column, out Cell cell) && cell.Data != null)
                {
                    Style style = cell.Style;
                    float padding = Style.ToPixels(style.PaddingLeft) + Style.ToPixels(style.PaddingRight);
                    width = Math.Max(width, TextRenderer.MeasureText(cell.GetDisplayText(), CellFont(style)).Width + (int)Math.Ceiling(padding));
                }
            new Column(sheet, column).Width = width + 6;
        }

        public void ResizeColumnsToFit(int firstColumn, int lastColumn)
        {
            for (int column = firstColumn; column <= lastColumn; column++)
                ResizeColumnToFit(column);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Font font in fonts.Values)
                    font.Dispose();
                fonts.Clear();
                boldFont?.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
