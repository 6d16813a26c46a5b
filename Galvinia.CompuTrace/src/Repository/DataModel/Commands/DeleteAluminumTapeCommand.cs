/*
 * Builds a DELETE against the AluminumTape table and runs it on the caller's connection and
 * transaction. Each constructor fixes the full statement once, in the inherited _executeSql field.
 * The statement comes either from WHERE text the caller supplies or from the built-in
 * AluminumTapeID filter. Delete only passes the connection and transaction to the inherited
 * Execute, and no related rows are removed first.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteAluminumTapeCommand : 
		DeleteCommand<AluminumTape>
	{
		private string _whereProject = " WHERE Project.AluminumTapeID = @AluminumTapeID";

		private readonly string deleteSql =
			@"
				DELETE FROM [AluminumTape] ";
		
		private readonly string whereSql = @"WHERE [AluminumTape].[AluminumTapeID] = @AluminumTapeID";
		
		public DeleteAluminumTapeCommand(IAluminumTape source, string criteria)
			: base(source)
		{
			// IsNullOrEmpty rejects both null and "", but a whitespace-only string passes and is
			// appended unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the AluminumTape DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteAluminumTapeCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the AluminumTape DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteAluminumTapeCommand(IProject source)
			: base(source)
		{
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IAluminumTape _instance
		{
			get { return (IAluminumTape) _source; }
		}
		public virtual string ProjectCriteria
		{
			get { return _whereProject; }
			set { _whereProject = value; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			Execute(connection,dbTransaction);
		}
	}
}
