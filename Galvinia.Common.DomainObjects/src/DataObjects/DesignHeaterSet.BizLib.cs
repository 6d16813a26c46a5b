using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class DesignHeaterSet
    {
        /// <summary>
        /// Clears the pending change state and unlinks the heater set from its design connection;
        /// the caller removes it from the connection's list.
        /// </summary>
        public void Delete(IReferenceDataStore context)
        {
            PropertyChangedReset();
            DesignConnection = null;
        }
    }
}
