/*
 * Copies a log entry type's ID, name, description and severity rank from the domain interface into
 * the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class LogEntryTypeMapper : LogEntryType
    {
        public LogEntryTypeMapper()
        {
        }

        public LogEntryTypeMapper(ILogEntryType source)
        {
            if (source == null) return;
            LogEntryTypeID = source.LogEntryTypeID;
            LogEntryTypeName = source.LogEntryTypeName;
            LogEntryTypeDescription = source.LogEntryTypeDescription;
            // The rank is copied unchanged. Nothing here checks its range.
            SeverityRank = source.SeverityRank;
        }
    }
}
