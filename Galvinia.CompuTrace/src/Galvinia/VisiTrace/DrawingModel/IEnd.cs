/*
 * A node with one In node and a reference to a segment.
 */
namespace Galvinia.VisiTrace.DrawingModel
{
	public interface IEnd : IDrawingNode
	{
		IDrawingNode In { get; set; }
		IDrawingSegment Segment { get; set; }
	}
}
