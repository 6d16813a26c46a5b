/*
 * Reads LogEntry rows, including the message, stack trace and trace output, through the
 * ReadCommand base class by storing SQL filtered on LogEntryID. A replaceable clause describes how
 * DesignCircuit rows are filtered by a log entry's ID. Get and Load both return the base rows as a
 * list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadLogEntryCommand : ReadCommand<LogEntry>
    {
        string _whereDesignCircuit = @" WHERE DesignCircuit.DesignExceptionLogEntryID = @LogEntryID";
        
        readonly string selectSql = @"
                SELECT [LogEntryID], [LogEntryTypeID], [Message], [ExceptionStackTrace], [TraceOutput]
                FROM [LogEntry]
                ";

        readonly string whereSql = @"
                WHERE [LogEntry].[LogEntryID] = @LogEntryID
                ";
		
        /// <summary>
        /// The SELECT and the ID filter are joined with a space before they are stored in
        /// _executeSql.
        /// </summary>
        public ReadLogEntryCommand(ILogEntry source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private ILogEntry _instance
        {
            get
            {
                return (ILogEntry)_source;
            }
        }
        
        public virtual string DesignCircuitCriteria
        {
            get
            {
                return _whereDesignCircuit;
            }
            set
            {
                _whereDesignCircuit = value;
            }
        }

        /// <summary>
        /// ToList reads the whole base sequence here; Load returns the same rows through the same
        /// call.
        /// </summary>
        public override IEnumerable<LogEntry> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public override IEnumerable<LogEntry> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
