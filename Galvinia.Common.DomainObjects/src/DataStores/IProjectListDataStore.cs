/*
 * Exposes project list items as a queryable for callers to filter.
 */
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IProjectListDataStore
    {
        IQueryable<ProjectListItem> ProjectList { get; }
    }
}
