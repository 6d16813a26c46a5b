/*
 * Logging categories: General to SyncAgent take implicit values 0 to 7, and Database and
 * FileLogger continue at 8 and 9.
 */
namespace Galvinia.Common.Base
{
    public enum e_LoggingCategory
    {
        General,
        DtoTransform,
        CollaborationServer,
        Installation,
        Concurrency,
        CollaborationClient,
        MetadataFile,
        SyncAgent,
        Database = 8,
        FileLogger = 9
    }
}
