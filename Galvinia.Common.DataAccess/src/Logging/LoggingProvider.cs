/*
 * Writes a design exception to the log table through the default data context and returns the new
 * entry's ID. A message longer than 1000 characters is stored as its first 1000. SubmitChanges
 * also commits any other pending changes in that shared context.
 */
using System;

namespace Galvinia.Common.DataAccess.Logging
{
  public static class LoggingProvider
  {
    #region DESIGN-RELATED

    public static Guid LogDesignException( Exception exception, Circuit circuit, string strTraceOutput )
    {
      Guid logEntryId = Guid.NewGuid();
      CompuTraceDataContext context = CompuTraceDataContext.DefaultDataContext;

      var logEntry = new LogEntry
      {
        LogEntryID = logEntryId,
        LogEntryTypeID = 4,
        Message = exception.Message.Length > 1000 ? exception.Message.Substring( 0, 1000 ) : exception.Message,
        ExceptionStackTrace = exception.StackTrace,
        TraceOutput = strTraceOutput,
      };

      context.LogEntries.InsertOnSubmit( logEntry );
      context.SubmitChanges();

      return logEntryId;
    }

    #endregion // DESIGN-RELATED
  }
}
