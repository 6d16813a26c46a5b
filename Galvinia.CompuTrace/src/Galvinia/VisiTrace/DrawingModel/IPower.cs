/*
 * A node with only an outgoing Out node and no In.
 */
namespace Galvinia.VisiTrace.DrawingModel
{
	public interface IPower : IDrawingNode
	{
		IDrawingNode Out { get; set; }
	}
}
