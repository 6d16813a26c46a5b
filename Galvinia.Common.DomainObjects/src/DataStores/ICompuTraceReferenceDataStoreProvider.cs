/*
 * Returns a CompuTraceReferenceDataStore for a caller-supplied connection string.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface ICompuTraceReferenceDataStoreProvider
    {
        CompuTraceReferenceDataStore GetReferenceDataStore(string connectionString);
    }
}
