namespace Galvinia.VisiTrace.DrawingModel
{
	/// <summary>
	/// Power connection made at a splice.
	/// </summary>
	public interface IPowerSplice : IPowerSegment
	{
	}
}
