/*
 * Draws a check box on each group row of a DevExpress GridView and tracks which groups are
 * checked. State is a dictionary keyed by group row handle, and DevExpress numbers these handles
 * -1, -2, -3 and so on. SelectAll, SelectOnly and the single-select branch of InvertRowSelection
 * rebuild the dictionary by walking those handles until one is invalid, so the grid must already
 * be grouped. Clicks and the Space key toggle through InvertRowSelection, and every change ends
 * with a forced redraw.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    public class GroupRowCheckBox
    {
        readonly GridView gridView;
        Dictionary<int, bool> _selection;
        RepositoryItemCheckEdit _edit;
        /// <summary>
        /// Pixel padding on each side of the box. GetCheckBoxWidth adds it twice, and the group-row
        /// painter uses it to offset the box.
        /// </summary>
        const int CheckboxIndent = 4;
        readonly bool _multiSelect;

        public GroupRowCheckBox(GridView view, bool multiSelect = true)
        {
            gridView = view ?? throw new ArgumentNullException();
            _multiSelect = multiSelect;
            _selection = new Dictionary<int, bool>();
            // With multiSelect, all groups start checked; otherwise only handle -1, the first
            // group, is checked.
            InitView(view);
            if (multiSelect)
                SelectAll();
            else
                SelectOnly(-1);
        }

        public List<int> GetSelectedRows()
        {
            return _selection.Where(g => g.Value).Select(g => g.Key).ToList();
        }
        public int SelectedCount => _selection.Where(g => g.Value).Select((key, value) => value).Count();

        /// <summary>
        /// Handles not listed become false. For example, SelectOnly(-2) on three groups gives -1
        /// false, -2 true and -3 false. Listed handles outside the grid are ignored because only
        /// valid handles are visited.
        /// </summary>
        public void SelectOnly(params int[] exceptions)
        {
            _selection.Clear();
            for (int i = -1; gridView.IsValidRowHandle(i); i--)
                if (exceptions.Contains(i))
                    _selection.Add(i, true);
                else
                    _selection.Add(i, false);
            Invalidate();
        }

        public void SelectAll()
        {
            _selection.Clear();
            for (int i = -1; gridView.IsValidRowHandle(i); i--)
                _selection.Add(i, true);
            Invalidate();
        }

        public void InvertRowSelection(int rowHandle)
        {
            // Data rows have handles of 0 or more, which are never stored, so this return also
            // skips them.
            if (!_selection.ContainsKey(rowHandle))
                return;

            if (gridView.IsGroupRow(rowHandle))
            {
                bool val = !_selection[rowHandle];
                if (_multiSelect)
                    _selection[rowHandle] = val;
                else
                {
                    // Single-select rebuilds the whole map so that at most the toggled group is
                    // true. Unchecking the checked group leaves no group selected.
                    _selection.Clear();
                    _selection.Add(rowHandle, val);
                    for (int i = -1; gridView.IsValidRowHandle(i); i--)
                    {
                        if (i != rowHandle)
                            _selection.Add(i, false);
                    }
                }
            }
            Invalidate();
        }

        void InitView(GridView view)
        {
            view.BeginUpdate();
            try
            {
                _edit = new RepositoryItemCheckEdit();
                view.Click += View_Click;
                view.CustomDrawGroupRow += View_CustomDrawGroupRow;
                view.KeyDown += View_KeyDown;
            }
            finally
            {
                view.EndUpdate();
            }
        }

        protected int GetCheckBoxWidth()
        {
            CheckEditViewInfo viewInfo = _edit.CreateViewInfo() as CheckEditViewInfo;
            int width = 0;
            // CalcBestFit needs a Graphics, so a shared one is borrowed and released in finally
            // even if measuring throws. For example, a 13-pixel box yields 13 + 4*2 = 21.
            GraphicsInfo.Default.AddGraphics(null);
            try
            {
                width = viewInfo.CalcBestFit(GraphicsInfo.Default.Graphics).Width;
            }
            finally
            {
                GraphicsInfo.Default.ReleaseGraphics();
            }
            return width + CheckboxIndent * 2;
        }

        protected void DrawCheckBox(Graphics g, Rectangle r, bool Checked)
        {
            CheckEditViewInfo info = _edit.CreateViewInfo() as CheckEditViewInfo;
            CheckEditPainter painter = _edit.CreatePainter() as CheckEditPainter;
            info.EditValue = Checked;
            info.Bounds = r;
            info.CalcViewInfo(g);
            ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
            painter.Draw(args);
            args.Cache.Dispose();
        }

        void Invalidate()
        {
            // CloseEditor ends any active in-place edit. The empty BeginUpdate/EndUpdate pair then
            // makes the view redraw, so the new check states appear.
            gridView.CloseEditor();
            gridView.BeginUpdate();
            gridView.EndUpdate();
        }

        void View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space)
                return;
            InvertRowSelection(gridView.FocusedRowHandle);
        }

        void View_Click(object sender, EventArgs e)
        {
            GridHitInfo info;
            // Click carries no position, so the current mouse position is mapped into grid
            // coordinates. Hits on the expand button are excluded so that expanding or collapsing
            // does not toggle the check.
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            info = gridView.CalcHitInfo(pt);
            if (info.InRow && gridView.IsGroupRow(info.RowHandle) && info.HitTest != GridHitTest.RowGroupButton)
                InvertRowSelection(info.RowHandle);
        }

        void View_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (!_selection.ContainsKey(e.RowHandle))
                return;

            GridGroupRowInfo group_info = e.Info as GridGroupRowInfo;

            // Nine spaces leave room for the box before the text. TrimStart keeps the padding from
            // stacking when the text already begins with spaces.
            group_info.GroupText = "         " + group_info.GroupText.TrimStart();

            e.Info.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            e.Painter.DrawObject(e.Info);

            Rectangle r = group_info.ButtonBounds;

            // Moves the box right by the button width plus 7. For example, a 16-pixel button gives
            // an offset of 16 + 8 - 1 = 23.
            r.Offset(r.Width + CheckboxIndent * 2 - 1, 0);
            DrawCheckBox(e.Graphics, r, _selection[e.RowHandle]);
            // Setting Handled stops the grid from painting the default group row over this
            // drawing.
            e.Handled = true;
        }

        void View_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (_selection[e.RowHandle])
            {
                e.Appearance.BackColor = SystemColors.Highlight;
                e.Appearance.ForeColor = SystemColors.HighlightText;
            }
        }
    }
}
