/*
 * Extends IDataStore with project list items, units, users and cultures, each as an IList and so
 * mutable through the interface.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IApplicationDataStore : IDataStore
    {
        IList<ProjectListItem> ProjectList { get; }
        IList<Unit> Units { get; }
        IList<User> Users { get; }
        IList<Culture> Cultures { get; }
    }
}
