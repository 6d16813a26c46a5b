// Stand-in for MindFusion.Diagramming's items: DiagramItem, DiagramNode, ShapeNode, DiagramLink and
// Shape. Nodes are rectangles in document units; links join their nodes' centres.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using MindFusion.Drawing;

namespace MindFusion.Diagramming
{
    public abstract class DiagramItem
    {
        private bool selected;
        private string text = string.Empty;
        private MindFusion.Drawing.Pen pen;
        private System.Drawing.Font font;
        private MindFusion.Drawing.Brush textBrush;

        protected DiagramItem(Diagram diagram)
        {
            Parent = diagram;
        }

        /// <summary>The diagram the item was made for; it shows once added to its Nodes or Links.</summary>
        internal Diagram Parent { get; }

        internal bool InDiagram { get; set; }

        /// <summary>Selecting or deselecting an item in the diagram updates its Selection and raises the diagram's events.</summary>
        public bool Selected
        {
            get => selected;
            set
            {
                if (selected == value)
                    return;
                selected = value;
                if (InDiagram)
                    Parent.Selection.Changed(this);
            }
        }

        internal void ClearSelected() => selected = false;

        public string Text { get => text; set { text = value ?? string.Empty; Repaint(); } }

        public MindFusion.Drawing.Pen Pen { get => pen; set { pen = value; Repaint(); } }

        public System.Drawing.Font Font { get => font; set { font = value; Repaint(); } }

        public MindFusion.Drawing.Brush TextBrush { get => textBrush; set { textBrush = value; Repaint(); } }

        protected void Repaint()
        {
            if (InDiagram)
                Parent.Invalidate();
        }

        internal abstract RectangleF GetBounds();

        internal abstract bool HitTest(PointF point);

        internal abstract void Draw(Graphics graphics);

        internal void DrawText(Graphics graphics, string value, RectangleF area)
        {
            if (value.Length == 0)
                return;
            using (var brush = TextBrush?.CreateGdiBrush() ?? new System.Drawing.SolidBrush(Color.Black))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                graphics.DrawString(value, Font ?? Parent.Font, brush, area, format);
        }
    }

    public abstract class DiagramNode : DiagramItem
    {
        private RectangleF bounds;

        protected DiagramNode(Diagram diagram) : base(diagram)
        {
            bounds = new RectangleF(0, 0, 40, 40);
            // Only Move is honoured, because the view drags nodes but no handle resizes one. In
            // MindFusion, enabled resize handles let the user change a node's size.
            EnabledHandles = AdjustmentHandles.Move;
        }

        public RectangleF Bounds { get => bounds; set { bounds = value; Repaint(); } }

        /// <summary>Links of the diagram that end at this node.</summary>
        public DiagramLinkCollection IncomingLinks { get; } = new DiagramLinkCollection(null);

        /// <summary>Links of the diagram that start at this node.</summary>
        public DiagramLinkCollection OutgoingLinks { get; } = new DiagramLinkCollection(null);

        /// <summary>What the user may do to the node with the mouse.</summary>
        public AdjustmentHandles EnabledHandles { get; set; }

        /// <summary>Places the node's top-left corner at (x, y).</summary>
        public void Move(double x, double y)
        {
            Bounds = new RectangleF((float)x, (float)y, bounds.Width, bounds.Height);
        }

        public void Resize(float width, float height)
        {
            Bounds = new RectangleF(bounds.X, bounds.Y, width, height);
        }

        public PointF GetCenter() => new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);

        internal override RectangleF GetBounds() => bounds;

        internal override bool HitTest(PointF point) => bounds.Contains(point);
    }

    public class ShapeNode : DiagramNode
    {
        private Shape shape;
        private MindFusion.Drawing.Brush brush;

        public ShapeNode(Diagram diagram) : base(diagram)
        {
            shape = diagram?.DefaultShape;
        }

        public Shape Shape { get => shape; set { shape = value; Repaint(); } }

        public MindFusion.Drawing.Brush Brush { get => brush; set { brush = value; Repaint(); } }

        internal override void Draw(Graphics graphics)
        {
            RectangleF b = Bounds;
            using (var path = new GraphicsPath())
            {
                // Every shape other than Ellipse is drawn as a plain rectangle.
                if (Shape == Shape.Ellipse)
                    path.AddEllipse(b);
                else
                    path.AddRectangle(b);
                using (var fill = Brush?.CreateGdiBrush() ?? new System.Drawing.SolidBrush(Color.White))
                    graphics.FillPath(fill, path);
                using (var outline = Pen?.CreateGdiPen() ?? new System.Drawing.Pen(Color.Black))
                    graphics.DrawPath(outline, path);
            }
            DrawText(graphics, Text, b);
        }
    }

    public class DiagramLink : DiagramItem
    {
        private DiagramNode origin, destination;

        public DiagramLink(Diagram diagram, DiagramNode origin, DiagramNode destination) : base(diagram)
        {
            this.origin = origin;
            this.destination = destination;
            AllowMoveStart = AllowMoveEnd = true;
        }

        public DiagramNode Origin
        {
            get => origin;
            set { Reattach(() => origin = value); }
        }

        public DiagramNode Destination
        {
            get => destination;
            set { Reattach(() => destination = value); }
        }

        /// <summary>Whether the user may drag the link's start, or its end, to another node.</summary>
        public bool AllowMoveStart { get; set; }

        public bool AllowMoveEnd { get; set; }

        /// <summary>
        /// Stored and never read: Draw always centres the text on the longest segment and turns it
        /// with that segment, whatever style is set. In MindFusion, the style chooses where link
        /// text goes.
        /// </summary>
        public LinkTextStyle TextStyle { get; set; }

        /// <summary>Drawn as horizontal, vertical, horizontal pieces (set by an orthogonal tree layout).</summary>
        internal bool Orthogonal { get; set; }

        /// <summary>Recomputes where the link runs after its nodes moved, and repaints it.</summary>
        public void UpdateIntersections() => Repaint();

        private void Reattach(System.Action change)
        {
            bool attached = InDiagram;
            if (attached)
                Detach();
            change();
            if (attached)
                Attach();
            Repaint();
        }

        internal void Attach()
        {
            origin?.OutgoingLinks.Add(this);
            destination?.IncomingLinks.Add(this);
        }

        internal void Detach()
        {
            origin?.OutgoingLinks.Remove(this);
            destination?.IncomingLinks.Remove(this);
        }

        internal PointF[] GetPoints()
        {
            if (origin == null || destination == null)
                return new PointF[0];
            PointF start = origin.GetCenter(), end = destination.GetCenter();
            if (!Orthogonal || start.X == end.X || start.Y == end.Y)
                return new[] { start, end };
            float middle = (start.X + end.X) / 2;
            return new[] { start, new PointF(middle, start.Y), new PointF(middle, end.Y), end };
        }

        internal override RectangleF GetBounds()
        {
            PointF[] points = GetPoints();
            if (points.Length == 0)
                return RectangleF.Empty;
            float left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue;
            foreach (PointF p in points)
            {
                left = System.Math.Min(left, p.X); top = System.Math.Min(top, p.Y);
                right = System.Math.Max(right, p.X); bottom = System.Math.Max(bottom, p.Y);
            }
            return RectangleF.FromLTRB(left, top, right, bottom);
        }

        internal override bool HitTest(PointF point)
        {
            PointF[] points = GetPoints();
            float reach = System.Math.Max(4, (Pen?.Width ?? 1) / 2 + 2) + Parent.TouchThreshold;
            for (int i = 1; i < points.Length; i++)
                if (DistanceToSegment(point, points[i - 1], points[i]) <= reach)
                    return true;
            return false;
        }

        private static float DistanceToSegment(PointF p, PointF a, PointF b)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
            float t = length == 0 ? 0 : System.Math.Max(0, System.Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length));
            float x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return (float)System.Math.Sqrt(x * x + y * y);
        }

        internal override void Draw(Graphics graphics)
        {
            PointF[] points = GetPoints();
            if (points.Length == 0)
                return;
            using (var line = Pen?.CreateGdiPen() ?? new System.Drawing.Pen(Color.Black))
                graphics.DrawLines(line, points);
            if (Text.Length == 0)
                return;
            // The text follows the longest piece of the link, centred on it and turned with it.
            int longest = 1;
            for (int i = 2; i < points.Length; i++)
                if (Length(points[i - 1], points[i]) > Length(points[longest - 1], points[longest]))
                    longest = i;
            PointF a = points[longest - 1], b = points[longest];
            float angle = (float)(System.Math.Atan2(b.Y - a.Y, b.X - a.X) * 180 / System.Math.PI);
            if (angle > 90 || angle < -90)
                angle += 180;
            GraphicsState state = graphics.Save();
            graphics.TranslateTransform((a.X + b.X) / 2, (a.Y + b.Y) / 2);
            graphics.RotateTransform(angle);
            float width = Length(a, b), height = (Font ?? Parent.Font).GetHeight(graphics);
            DrawText(graphics, Text, new RectangleF(-width / 2, -height - 1, width, height));
            graphics.Restore(state);
        }

        private static float Length(PointF a, PointF b) => (float)System.Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
    }

    /// <summary>The outline of a shape node.</summary>
    public class Shape
    {
        internal static readonly Shape Rectangle = new Shape("Rectangle");
        internal static readonly Shape Ellipse = new Shape("Ellipse");
        /// <summary>
        /// This stub knows only these two shapes, so FromId gives null for any other id, while
        /// MindFusion predefines many more shapes under their ids.
        /// </summary>
        private static readonly Dictionary<string, Shape> shapes = new Dictionary<string, Shape>
        {
            { Rectangle.Id, Rectangle },
            { Ellipse.Id, Ellipse }
        };

        private Shape(string id)
        {
            Id = id;
        }

        internal string Id { get; }

        /// <summary>The predefined shape of that name ("Rectangle", "Ellipse"), or null.</summary>
        public static Shape FromId(string id) => id != null && shapes.TryGetValue(id, out Shape shape) ? shape : null;
    }
}
