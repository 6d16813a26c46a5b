/*
 * A node with an In node, an Out node, and a list of further nodes.
 */
using System.Collections.Generic;

namespace Galvinia.VisiTrace.DrawingModel
{
	public interface IDrawingSegment : IDrawingNode
	{
		IDrawingNode In { get; set; }
		IDrawingNode Out { get; set; }
		IList<IDrawingNode> Nodes { get; set; }
	}
}
