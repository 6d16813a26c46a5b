/*
 * A node with one In node and any number of Outs.
 */
using System.Collections.Generic;

namespace Galvinia.VisiTrace.DrawingModel
{
	public interface ITee : IDrawingNode
	{
		IDrawingNode In { get; set; }
		IList<IDrawingNode> Outs { get; set; }
	}
}
