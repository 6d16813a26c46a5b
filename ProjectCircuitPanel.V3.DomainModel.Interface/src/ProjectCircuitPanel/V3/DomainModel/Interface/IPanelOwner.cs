using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
	/// <summary>
	/// This interface is associated with the interface in the data model with the same name.
	/// (most of the properties are inherited and implimented by the aggregate but all of those properties are exposed by this interface as well.
	/// </summary>
	public interface IPanelOwner
	{
		/// <summary>
		/// Client and server revisions plus HashValue and IsConflict track sync state of ownership.
		/// </summary>
		Guid? ClientRevision { get; set; }
		byte[] HashValue { get; set; }
		bool? IsConflict { get; set; }
		Guid PanelID { get; set; }
		Guid? ServerRevision { get; set; }
		DateTime? ServerRevisionDate { get; set; }
		IUser User { get; set; }
		Guid UserID { get; set; }
	}
}
