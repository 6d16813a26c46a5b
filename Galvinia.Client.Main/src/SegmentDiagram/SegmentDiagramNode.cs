/*
 * Ties a domain Node to a diagram shape and keeps the node's stored coordinates in step with the
 * shape's position. Each move helper funnels into Move(float, float), which syncs the Node and
 * refreshes the intersections of the attached links.
 */
using System.Linq;
using System.Drawing;
using MindFusion.Diagramming;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Windows.Forms;

namespace Galvinia.Client.Main.SegmentDiagram
{
	public class SegmentDiagramNode : ShapeNode
	{
		public Node Node
		{
			get;
			private set;
		}

		public PointF Location
		{
			get { return Bounds.Location; }
		}

		public PointF CenterLocation
		{
			get { return GetCenter(); }
		}

		public SegmentDiagramNode(Diagram diagram, Node node)
			: base(diagram)
		{
			Node = node;
		}

		/// <summary>
		/// This method hides the base Move rather than overriding it, so a call through a
		/// base-typed reference skips the Node sync and the link refresh.
		/// </summary>
		public void Move(float x, float y)
		{
			base.Move(x, y);
			UpdateNodeLocation();
			IncomingLinks.OfType<DiagramLink>().ForEach(link => link.UpdateIntersections());
			OutgoingLinks.OfType<DiagramLink>().ForEach(link => link.UpdateIntersections());
		}
		public void Move(PointF p)
		{
			Move(p.X, p.Y);
		}

		public void MoveCenter(float x, float y)
		{
			// A 20 by 10 shape centered at (50, 50) moves its top-left corner to (40, 45).
			Move(x - Bounds.Width / 2, y - Bounds.Height / 2);
		}
		public void MoveCenter(PointF p)
		{
			MoveCenter(p.X, p.Y);
		}

		public void Shift(float dx, float dy)
		{
			Move(Bounds.X + dx, Bounds.Y + dy);
		}
		public void Shift(SizeF offset)
		{
			Shift(offset.Width, offset.Height);
		}

		public void FlipHorizontally(float axisValue)
		{
			var center = GetCenter();
			// The center is mirrored across the vertical line x = axisValue. With an axis of 100,
			// a center at x 70 lands at x 130.
			MoveCenter(2 * axisValue - center.X, center.Y);
		}

		public void UpdateNodeLocation()
		{
			if (Node != null)
			{
				Node.XLocation = Bounds.X;
				Node.YLocation = Bounds.Y;
			}
		}
	}
}
