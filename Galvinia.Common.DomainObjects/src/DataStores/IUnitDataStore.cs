/*
 * Exposes units as a queryable; unlike most stores here it is not an IDataStore.
 */
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IUnitDataStore
    {
        IQueryable<Unit> Units { get; }
    }
}
