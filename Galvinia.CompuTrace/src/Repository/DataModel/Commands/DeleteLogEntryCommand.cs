/*
 * Builds a SQL DELETE for the LogEntry table and runs it through the inherited Execute with the
 * caller's connection and transaction. Constructors for a log entry, a design circuit or a log
 * entry type set the inherited _executeSql. The text is the DELETE prefix followed by caller
 * criteria or by a key clause on @LogEntryID. A clause selecting DesignCircuit rows that reference
 * a log entry is kept and exposed through DesignCircuitCriteria.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteLogEntryCommand : DeleteCommand<LogEntry>
	{
		#region Fields
		private string _whereDesignCircuit = " WHERE DesignCircuit.DesignExceptionLogEntryID = @LogEntryID";

        private readonly string deleteSql = @"
				DELETE FROM [LogEntry] ";

        private readonly string whereSql = "WHERE [LogEntry].[LogEntryID] = @LogEntryID";

		#endregion

		#region Constructors

		public DeleteLogEntryCommand(ILogEntry source, string criteria) : base(source)
		{
            // Null or empty criteria throws InvalidOperationException. Otherwise the criteria
            // follow the prefix after one extra space and must include WHERE.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the LogEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// The IDesignCircuit and ILogEntryType overloads build the same text as the source
		/// overload. Only the object passed to the base constructor differs.
		/// </summary>
		public DeleteLogEntryCommand(IDesignCircuit parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the LogEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteLogEntryCommand(ILogEntryType parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the LogEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// This constructor takes no criteria, so the built text always ends in the key clause.
		/// </summary>
		public DeleteLogEntryCommand(ILogEntry source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private ILogEntry _instance
		{
			get { return (ILogEntry)_source; }
		}
		
		/// <summary>
		/// The setter stores the new clause unchanged and does not touch _executeSql.
		/// </summary>
		public virtual string DesignCircuitCriteria
		{
			get { return _whereDesignCircuit; }
			set { _whereDesignCircuit = value; } 
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
