namespace Galvinia.VisiTrace.DrawingModel
{
	/// <summary>
	/// Power connection made at a tee.
	/// </summary>
	public interface IPowerTee : IPowerSegment
	{
	}
}
