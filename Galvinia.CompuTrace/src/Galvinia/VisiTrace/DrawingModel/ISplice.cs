/*
 * A segment whose own In hides IDrawingSegment.In; one public In property satisfies both.
 */
namespace Galvinia.VisiTrace.DrawingModel
{
	public interface ISplice : IDrawingSegment, IDrawingNode
	{
		IDrawingNode In { get; set; }
	}
}
