// Stand-in for MindFusion.Diagramming.Diagram, its node and link collections and Selection: the
// document a DiagramView shows, with the grid, the items and the events the view raises.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MindFusion.Drawing;

namespace MindFusion.Diagramming
{
    public class DiagramNodeCollection : Collection<DiagramNode>
    {
        private readonly Diagram owner;

        internal DiagramNodeCollection(Diagram owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DiagramNode item)
        {
            base.InsertItem(index, item);
            if (owner != null)
            {
                item.InDiagram = true;
                owner.Invalidate();
            }
        }

        protected override void RemoveItem(int index)
        {
            DiagramNode node = this[index];
            base.RemoveItem(index);
            if (owner != null)
            {
                // A node leaves with its links.
                foreach (DiagramLink link in node.IncomingLinks.Concat(node.OutgoingLinks).ToList())
                    owner.Links.Remove(link);
                owner.Selection.Forget(node);
                node.InDiagram = false;
                owner.Invalidate();
            }
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    public class DiagramLinkCollection : Collection<DiagramLink>
    {
        private readonly Diagram owner;

        internal DiagramLinkCollection(Diagram owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DiagramLink item)
        {
            base.InsertItem(index, item);
            if (owner != null)
            {
                item.InDiagram = true;
                item.Attach();
                owner.Invalidate();
            }
        }

        protected override void RemoveItem(int index)
        {
            DiagramLink link = this[index];
            base.RemoveItem(index);
            if (owner != null)
            {
                link.Detach();
                owner.Selection.Forget(link);
                link.InDiagram = false;
                owner.Invalidate();
            }
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    /// <summary>The selected nodes and links of a diagram.</summary>
    public class Selection
    {
        private readonly Diagram diagram;

        internal Selection(Diagram diagram)
        {
            this.diagram = diagram;
        }

        public DiagramNodeCollection Nodes { get; } = new DiagramNodeCollection(null);

        public DiagramLinkCollection Links { get; } = new DiagramLinkCollection(null);

        /// <summary>Deselects every item, raising the diagram's deselected events.</summary>
        public void Clear()
        {
            foreach (DiagramNode node in Nodes.ToList())
                node.Selected = false;
            foreach (DiagramLink link in Links.ToList())
                link.Selected = false;
        }

        internal void Changed(DiagramItem item)
        {
            if (item is DiagramNode node)
            {
                if (node.Selected) Nodes.Add(node); else Nodes.Remove(node);
                diagram.OnNodeSelection(node);
            }
            else if (item is DiagramLink link)
            {
                if (link.Selected) Links.Add(link); else Links.Remove(link);
                diagram.OnLinkSelection(link);
            }
            diagram.Invalidate();
        }

        /// <summary>Drops an item leaving the diagram, without events.</summary>
        internal void Forget(DiagramItem item)
        {
            item.ClearSelected();
            if (item is DiagramNode node) Nodes.Remove(node);
            if (item is DiagramLink link) Links.Remove(link);
        }
    }

    /// <summary>Arrangement settings used when links are routed around nodes.</summary>
    public class RoutingOptions
    {
        public float GridSize { get; set; } = 4;

        public float NodeVicinitySize { get; set; }
    }

    /// <summary>How the adjustment handles of selected items look.</summary>
    public class SelectedItemHandlesStyle
    {
        public MindFusion.Drawing.Brush HandleBrush { get; set; } = new MindFusion.Drawing.SolidBrush(Color.White);
    }

    public class Diagram
    {
        public Diagram()
        {
            Nodes = new DiagramNodeCollection(this);
            Links = new DiagramLinkCollection(this);
            Selection = new Selection(this);
        }

        public DiagramNodeCollection Nodes { get; }

        public DiagramLinkCollection Links { get; }

        public Selection Selection { get; }

        /// <summary>The document area, in document units.</summary>
        public RectangleF Bounds { get; set; } = new RectangleF(0, 0, 2000, 2000);

        public MindFusion.Drawing.Brush BackBrush { get; set; } = new MindFusion.Drawing.SolidBrush(Color.White);

        /// <summary>The shape new shape nodes get.</summary>
        public Shape DefaultShape { get; set; } = Shape.Rectangle;

        public bool ShowGrid { get; set; }

        public float GridOffsetX { get; set; }

        public float GridOffsetY { get; set; }

        public float GridSizeX { get; set; } = 4;

        public float GridSizeY { get; set; } = 4;

        /// <summary>Size of the marks drawn on selected items.</summary>
        public float AdjustmentHandlesSize { get; set; } = 6;

        /// <summary>
        /// Neither handles style is read. Draw always gives every selected node and link the same
        /// hatched frame with four corner handles, whereas MindFusion picks the look of the handles
        /// from these styles.
        /// </summary>
        public HandlesStyle ShapeHandlesStyle { get; set; }

        public HandlesStyle LinkHandlesStyle { get; set; }

        public SelectedItemHandlesStyle SelectedItemHandlesStyle { get; } = new SelectedItemHandlesStyle();

        // Settings for items the user draws, which the Modify behaviour never does; kept as set.
        public bool AllowLinksRepeat { get; set; }

        public bool AllowSelfLoops { get; set; }

        public bool AllowUnanchoredLinks { get; set; }

        public bool DynamicLinks { get; set; }

        public SnapToAnchor SnapToAnchor { get; set; }

        /// <summary>
        /// Kept only as settings: no link is ever routed in this stub, since links always run
        /// between node centres. In MindFusion, these options steer link routing.
        /// </summary>
        public RoutingOptions RoutingOptions { get; } = new RoutingOptions();

        /// <summary>The head drawn at a link's destination; links here are drawn without heads.</summary>
        public Shape LinkHeadShape { get; set; }

        /// <summary>Shadow offsets; items are drawn without shadows.</summary>
        public float ShadowOffsetX { get; set; }

        public float ShadowOffsetY { get; set; }

        /// <summary>Extra distance, in document units, within which a click still hits a link.</summary>
        public float TouchThreshold { get; set; }

        /// <summary>
        /// Stored and never read: drawing and hit testing here treat one document unit as one
        /// pixel, whereas in MindFusion this unit sets how document coordinates map to the screen.
        /// </summary>
        public MeasureUnit MeasureUnit { get; set; }

        internal System.Drawing.Font Font { get; set; } = SystemFonts.DefaultFont;

        public event EventHandler<NodeEventArgs> NodeClicked;
        public event EventHandler<NodeEventArgs> NodeModified;
        public event EventHandler<NodeEventArgs> NodeSelected;
        public event EventHandler<NodeEventArgs> NodeDeselected;
        public event EventHandler<LinkEventArgs> LinkClicked;
        public event EventHandler<LinkEventArgs> LinkSelected;
        public event EventHandler<LinkEventArgs> LinkDeselected;
        public event EventHandler<DiagramEventArgs> Clicked;

        /// <summary>Raised when the diagram needs painting again.</summary>
        internal event EventHandler Repaint;

        internal void Invalidate() => Repaint?.Invoke(this, EventArgs.Empty);

        internal void OnNodeSelection(DiagramNode node) =>
            (node.Selected ? NodeSelected : NodeDeselected)?.Invoke(this, new NodeEventArgs(node));

        internal void OnLinkSelection(DiagramLink link) =>
            (link.Selected ? LinkSelected : LinkDeselected)?.Invoke(this, new LinkEventArgs(link));

        internal void OnNodeClicked(DiagramNode node, MouseButtons button) => NodeClicked?.Invoke(this, new NodeEventArgs(node, button));

        internal void OnNodeModified(DiagramNode node) => NodeModified?.Invoke(this, new NodeEventArgs(node));

        internal void OnLinkClicked(DiagramLink link, MouseButtons button) => LinkClicked?.Invoke(this, new LinkEventArgs(link, button));

        internal void OnClicked(MouseButtons button) => Clicked?.Invoke(this, new DiagramEventArgs(button));

        /// <summary>Removes every node and link.</summary>
        public void ClearAll()
        {
            Links.Clear();
            Nodes.Clear();
        }

        /// <summary>The nearest grid point to a document point.</summary>
        public PointF AlignPointToGrid(PointF point) => new PointF(
            GridOffsetX + (float)Math.Round((point.X - GridOffsetX) / GridSizeX) * GridSizeX,
            GridOffsetY + (float)Math.Round((point.Y - GridOffsetY) / GridSizeY) * GridSizeY);

        /// <summary>The smallest rectangle holding the chosen kinds of items (empty when there are none).</summary>
        public RectangleF GetContentBounds(bool includeLinks, bool includeNodes)
        {
            var items = (includeNodes ? Nodes.Cast<DiagramItem>() : Enumerable.Empty<DiagramItem>())
                .Concat(includeLinks ? Links.Cast<DiagramItem>() : Enumerable.Empty<DiagramItem>());
            RectangleF? result = null;
            foreach (DiagramItem item in items)
                result = result == null ? item.GetBounds() : RectangleF.Union(result.Value, item.GetBounds());
            return result ?? RectangleF.Empty;
        }

        /// <summary>A picture of all items, with a small margin around them.</summary>
        public Bitmap CreateImage()
        {
            RectangleF content = GetContentBounds(true, true);
            content.Inflate(10, 10);
            var image = new Bitmap(Math.Max(1, (int)Math.Ceiling(content.Width)), Math.Max(1, (int)Math.Ceiling(content.Height)));
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.TranslateTransform(-content.X, -content.Y);
                Draw(graphics, content, false);
            }
            return image;
        }

        internal DiagramItem HitTest(PointF point) =>
            (DiagramItem)Nodes.LastOrDefault(n => n.HitTest(point)) ?? Links.LastOrDefault(l => l.HitTest(point));

        internal void Draw(Graphics graphics, RectangleF area, bool showGrid)
        {
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var back = BackBrush?.CreateGdiBrush() ?? new System.Drawing.SolidBrush(Color.White))
                graphics.FillRectangle(back, area);
            if (showGrid && GridSizeX >= 2 && GridSizeY >= 2)
            {
                float startX = GridOffsetX + (float)Math.Floor((area.Left - GridOffsetX) / GridSizeX) * GridSizeX;
                float startY = GridOffsetY + (float)Math.Floor((area.Top - GridOffsetY) / GridSizeY) * GridSizeY;
                using (var dot = new System.Drawing.SolidBrush(Color.LightGray))
                    for (float x = startX; x <= area.Right; x += GridSizeX)
                        for (float y = startY; y <= area.Bottom; y += GridSizeY)
                            graphics.FillRectangle(dot, x, y, 1, 1);
            }
            foreach (DiagramLink link in Links)
                link.Draw(graphics);
            foreach (DiagramNode node in Nodes)
                node.Draw(graphics);
            using (var frame = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent50, Color.Black, Color.Transparent))
            using (var handle = SelectedItemHandlesStyle.HandleBrush?.CreateGdiBrush() ?? new System.Drawing.SolidBrush(Color.White))
            {
                float size = AdjustmentHandlesSize;
                foreach (DiagramItem item in Selection.Nodes.Cast<DiagramItem>().Concat(Selection.Links))
                {
                    RectangleF b = item.GetBounds();
                    b.Inflate(size / 2, size / 2);
                    // HatchFrame: a hatched band around the item, with handles at its corners.
                    using (var band = new System.Drawing.Pen(frame, size / 2))
                        graphics.DrawRectangle(band, b.X, b.Y, b.Width, b.Height);
                    foreach (PointF corner in new[] { b.Location, new PointF(b.Right, b.Top), new PointF(b.Left, b.Bottom), new PointF(b.Right, b.Bottom) })
                    {
                        graphics.FillRectangle(handle, corner.X - size / 2, corner.Y - size / 2, size, size);
                        graphics.DrawRectangle(Pens.Black, corner.X - size / 2, corner.Y - size / 2, size, size);
                    }
                }
            }
        }
    }
}
