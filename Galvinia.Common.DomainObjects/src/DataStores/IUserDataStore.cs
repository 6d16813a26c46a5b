/*
 * A data store that exposes its users as a mutable list.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IUserDataStore : IDataStore
    {
        IList<User> Users { get; }
    }
}
