/*
 * Combines IPower and IDrawingSegment, whose two Out members make plain Out access ambiguous, so
 * cast first.
 */
namespace Galvinia.VisiTrace.DrawingModel
{
	public interface IPowerSegment : IPower, IDrawingNode, IDrawingSegment
	{
		IDrawingSegment Segment { get; set; }
	}
}
