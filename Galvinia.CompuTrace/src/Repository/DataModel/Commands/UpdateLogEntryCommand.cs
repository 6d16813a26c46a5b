/*
 * Rewrites a LogEntry's type, message, stack trace and trace output by LogEntryID. A second Update
 * overload limits the SET list to the property names given, using the inherited
 * GetUpdateSqlForUpdatedOnly together with whereSql.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    using Galvinia.CompuTrace.Data.DTO;

    public class UpdateLogEntryCommand : UpdateCommand<Data.DTO.LogEntry>
    {
		private readonly String updateSql = @"
            UPDATE [LogEntry] SET [LogEntryTypeID] = @LogEntryTypeID, [Message] = @Message, [ExceptionStackTrace] = @ExceptionStackTrace, [TraceOutput] = @TraceOutput  WHERE LogEntry.LogEntryID = @LogEntryID
            ";

		private readonly String whereSql = @"
        	   WHERE [LogEntry].[LogEntryID] = @LogEntryID
            ";

        public UpdateLogEntryCommand(Data.DTO.Interface.ILogEntry source)
            : base(source)
        {
            // The table name is stored with brackets, the same form the SQL text uses.
            this._tableName = "[LogEntry]";
            this._executeSql = updateSql.Trim() ?? "";
        }

        private Data.DTO.Interface.ILogEntry _instance
        {
            get { return (Data.DTO.Interface.ILogEntry)_source; }
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            // Example: for names {Message}, the executed text is whatever the base returns for
            // that list, a space, and then WHERE [LogEntry].[LogEntryID] = @LogEntryID. This
            // replacement remains in place for later calls.
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
