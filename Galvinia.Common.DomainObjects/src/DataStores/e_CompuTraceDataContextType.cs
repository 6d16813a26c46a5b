/*
 * Data context kinds; Default aliases Client, so both share the value 0.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    public enum e_CompuTraceDataContextType
    {
        Client = 0,
        Server = 1,
        ReadOnlyChangeTracking = 2,
        Default = Client
    }
}
