/*
 * Data context kinds; ProjectDB has the same underlying value as Client.
 */
namespace Galvinia.Common.DataAccess
{
    public enum e_CompuTraceDataContextType
    {
        Client,
        Server,
        ProjectDB = Client
    }
}
