namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// A store listing the user-defined entities of one kind (see AUDEListDataStore).
    /// </summary>
    public interface IUDEListDataStore : IDataStore
    {
    }
}
