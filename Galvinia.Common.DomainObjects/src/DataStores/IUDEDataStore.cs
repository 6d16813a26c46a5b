/*
 * A data store with one active user-definable entity; Delete takes no argument, unlike Save.
 */
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IUDEDataStore : IDataStore
    {
        void Delete();

        void Save(IUserDefinableEntity newEntity);

        IUserDefinableEntity ActiveEntity { get; }
    }
}
