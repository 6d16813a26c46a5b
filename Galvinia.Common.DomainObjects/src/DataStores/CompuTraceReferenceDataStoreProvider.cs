using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Hands out one reference data store per distinct connection string for the life of the
    /// process.
    /// </summary>
    public class CompuTraceReferenceDataStoreProvider : ICompuTraceReferenceDataStoreProvider
    {
        /// <summary>
        /// Static and guarded by a lock, so all providers share this cache; keys must match exactly, and
        /// differently written strings for one database each get their own store.
        /// </summary>
        private static readonly Dictionary<string, CompuTraceReferenceDataStore> _dataStores = new Dictionary<string, CompuTraceReferenceDataStore>();

        private static readonly object _dataStoresLock = new object();

        public CompuTraceReferenceDataStore GetReferenceDataStore(string connectionString)
        {
            lock (_dataStoresLock)
            {
                if (!_dataStores.ContainsKey(connectionString))
                {
                    _dataStores.Add(connectionString, new CompuTraceReferenceDataStore(connectionString));
                }

                return _dataStores[connectionString];
            }
        }
    }
}
