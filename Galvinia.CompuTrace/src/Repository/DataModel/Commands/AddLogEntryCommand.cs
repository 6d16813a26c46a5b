/*
 * Writes one LogEntry row from an ILogEntry source, passing the caller's connection and
 * transaction through to the inherited Execute.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddLogEntryCommand : AddCommand<Data.DTO.LogEntry>
    {

        /// <summary>
        /// Message, ExceptionStackTrace and TraceOutput are passed through as the source holds
        /// them. Nothing here trims or formats them.
        /// </summary>
        private readonly string insertSql = "INSERT [LogEntry] ([LogEntryID], [LogEntryTypeID], [Message], [ExceptionStackTrace], [TraceOutput]) SELECT @LogEntryID, @LogEntryTypeID, @Message, @ExceptionStackTrace, @TraceOutput";

        public AddLogEntryCommand(ILogEntry source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ILogEntry _instance => (ILogEntry)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
