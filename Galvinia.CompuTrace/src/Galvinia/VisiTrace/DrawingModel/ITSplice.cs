using System.Collections.Generic;

namespace Galvinia.VisiTrace.DrawingModel
{
	/// <summary>
	/// T-splice node: one input, one output and the nodes branching off it.
	/// </summary>
	public interface ITSplice : IDrawingNode
	{
		IDrawingNode In { get; set; }
		IDrawingNode Out { get; set; }
		IList<IDrawingNode> Nodes { get; set; }
	}
}
