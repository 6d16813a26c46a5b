// Stand-in for MindFusion.Diagramming.WinForms.DiagramView: a control showing a Diagram at one
// document unit per pixel. The mouse selects items (Ctrl adds, a drag on empty space frames
// several), drags selected nodes, and raises the diagram's click, selection and modified events;
// the Delete key removes the selection. A drag past the edge scrolls by AutoScrollAmount.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MindFusion.Diagramming.WinForms
{
    public class DiagramView : Control
    {
        private Diagram diagram;
        private PointF scroll;
        private PointF? pressedAt;
        private DiagramItem pressedItem;
        private List<DiagramNode> dragged;
        private bool moved;
        private RectangleF? frame;

        public DiagramView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScrollAmount = 5;
        }

        public Diagram Diagram
        {
            get => diagram;
            set
            {
                if (diagram != null)
                    diagram.Repaint -= DiagramRepaint;
                diagram = value;
                if (diagram != null)
                    diagram.Repaint += DiagramRepaint;
                Invalidate();
            }
        }

        /// <summary>
        /// Stored and never read: the mouse here only selects, frames and moves items, unlike
        /// MindFusion, where behaviours such as drawing shapes or links let the user create items.
        /// </summary>
        public Behavior Behavior { get; set; }

        public DelKeyAction DelKeyAction { get; set; }

        /// <summary>Document units scrolled per mouse move while a drag is past the view's edge.</summary>
        public float AutoScrollAmount { get; set; }

        /// <summary>Whether scroll bars are shown; this stand-in shows none and scrolls by dragging past the edge.</summary>
        public bool ShowScrollbars { get; set; }

        /// <summary>Accepted and not used: the stand-in needs no licence.</summary>
        public string LicenseKey { get; set; }

        /// <summary>
        /// Only the scroll offset is applied, with no zoom, whereas the MindFusion view also scales
        /// by its zoom factor.
        /// </summary>
        public PointF ClientToDoc(Point point) => new PointF(point.X + scroll.X, point.Y + scroll.Y);

        public Point DocToClient(PointF point) => Point.Round(new PointF(point.X - scroll.X, point.Y - scroll.Y));

        private void DiagramRepaint(object sender, EventArgs e) => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (diagram == null)
            {
                e.Graphics.Clear(BackColor);
                return;
            }
            e.Graphics.TranslateTransform(-scroll.X, -scroll.Y);
            diagram.Draw(e.Graphics, new RectangleF(ClientToDoc(e.ClipRectangle.Location), e.ClipRectangle.Size), diagram.ShowGrid);
            if (frame != null)
                using (var pen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, frame.Value.X, frame.Value.Y, frame.Value.Width, frame.Value.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            if (diagram == null)
                return;
            PointF point = ClientToDoc(e.Location);
            pressedAt = point;
            pressedItem = diagram.HitTest(point);
            moved = false;
            if (e.Button != MouseButtons.Left)
                return;
            bool adding = (ModifierKeys & Keys.Control) != 0;
            if (pressedItem == null)
            {
                if (!adding)
                    diagram.Selection.Clear();
                frame = new RectangleF(point, SizeF.Empty);
                return;
            }
            if (adding)
                pressedItem.Selected = !pressedItem.Selected;
            else if (!pressedItem.Selected)
            {
                diagram.Selection.Clear();
                pressedItem.Selected = true;
            }
            dragged = diagram.Selection.Nodes.Where(n => (n.EnabledHandles & AdjustmentHandles.Move) != 0).ToList();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (diagram == null || pressedAt == null || e.Button != MouseButtons.Left)
                return;
            ScrollWhenOutside(e.Location);
            PointF point = ClientToDoc(e.Location);
            float dx = point.X - pressedAt.Value.X, dy = point.Y - pressedAt.Value.Y;
            if (frame != null)
            {
                frame = RectangleF.FromLTRB(Math.Min(pressedAt.Value.X, point.X), Math.Min(pressedAt.Value.Y, point.Y),
                    Math.Max(pressedAt.Value.X, point.X), Math.Max(pressedAt.Value.Y, point.Y));
                Invalidate();
            }
            else if (dragged != null && dragged.Count > 0 && (moved || Math.Abs(dx) + Math.Abs(dy) >= 3))
            {
                foreach (DiagramNode node in dragged)
                    node.Move(node.Bounds.X + dx, node.Bounds.Y + dy);
                pressedAt = point;
                moved = true;
            }
        }

        private void ScrollWhenOutside(Point location)
        {
            float dx = location.X < 0 ? -AutoScrollAmount : location.X > ClientSize.Width ? AutoScrollAmount : 0;
            float dy = location.Y < 0 ? -AutoScrollAmount : location.Y > ClientSize.Height ? AutoScrollAmount : 0;
            if (dx == 0 && dy == 0)
                return;
            RectangleF bounds = diagram.Bounds;
            scroll = new PointF(Math.Max(bounds.Left, Math.Min(bounds.Right - ClientSize.Width, scroll.X + dx)),
                Math.Max(bounds.Top, Math.Min(bounds.Bottom - ClientSize.Height, scroll.Y + dy)));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (diagram != null && pressedAt != null)
            {
                DiagramItem item = pressedItem;
                bool framed = false;
                if (frame != null)
                {
                    RectangleF area = frame.Value;
                    frame = null;
                    framed = area.Width + area.Height >= 3;
                    if (framed)
                        foreach (DiagramItem inside in diagram.Nodes.Cast<DiagramItem>().Concat(diagram.Links)
                            .Where(i => area.Contains(i.GetBounds())).ToList())
                            inside.Selected = true;
                    Invalidate();
                }
                if (moved)
                    foreach (DiagramNode node in dragged)
                        diagram.OnNodeModified(node);
                else if (item is DiagramNode node)
                    diagram.OnNodeClicked(node, e.Button);
                else if (item is DiagramLink link)
                    diagram.OnLinkClicked(link, e.Button);
                else if (!framed)
                    diagram.OnClicked(e.Button);
            }
            pressedAt = null;
            pressedItem = null;
            dragged = null;
            moved = false;
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (diagram != null && e.KeyCode == Keys.Delete && DelKeyAction == DelKeyAction.DeleteSelection)
            {
                foreach (DiagramLink link in diagram.Selection.Links.ToList())
                    diagram.Links.Remove(link);
                foreach (DiagramNode node in diagram.Selection.Nodes.ToList())
                    diagram.Nodes.Remove(node);
            }
        }
    }
}
