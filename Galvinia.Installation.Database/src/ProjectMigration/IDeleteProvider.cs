/*
 * Contract for a revision-specific provider that queues deletion of a project, or only its design
 * results.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Installation.Database.ProjectMigration
{
	public interface IDeleteProvider
	{
		DataContext DeleteDataContext { get; }
		Version SchemaRevision { get; }
		void DeleteProject(Guid gProjectID);
        void DeleteDesignResults(Guid gProjectID);
	}
}
