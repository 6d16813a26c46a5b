/*
 * Settable change-tracking flags plus a CorrelationID; the interface links no flag to another.
 */
using System;

namespace Galvinia.CompuTrace.Repository.DataModel
{
	public interface IEntityState
	{
		bool IsNew { get; set; }

		bool IsSelfDirty { get; set; }

		bool IsDirty { get; set; }

		bool IsDeleted { get; set; }

		Guid CorrelationID { get; set; }
	}
}
