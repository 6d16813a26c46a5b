/*
 * Builds a SQL DELETE against the CircuitBreakerType table and hands it to the inherited command.
 * Criteria constructors take either the row or an ICircuit parent and append the caller's WHERE
 * text to the DELETE prefix. The ICircuit-only constructor appends the fixed match on
 * CircuitBreakerTypeID. Delete forwards connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known CircuitBreakerType.
	/// </summary>
	public class DeleteCircuitBreakerTypeCommand : DeleteCommand<CircuitBreakerType>
	{
		/// <summary>
		/// Holds a clause selecting Circuit rows by CircuitBreakerTypeID. It is never read by the
		/// constructors, so changing it does not alter _executeSql.
		/// </summary>
		public virtual string CircuitCriteria
		{
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}
		private string _whereCircuit = " WHERE Circuit.CircuitBreakerTypeID = @CircuitBreakerTypeID";
		private readonly string deleteSql = @"
				DELETE FROM [CircuitBreakerType] ";
		private readonly string whereSql = @"WHERE [CircuitBreakerType].[CircuitBreakerTypeID] = @CircuitBreakerTypeID";

		public DeleteCircuitBreakerTypeCommand(ICircuitBreakerType source, string criteria)
			: base(source)
		{
			// The guard throws on null or "", so the DELETE is never stored without some trailing
			// text.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitBreakerType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitBreakerTypeCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitBreakerType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitBreakerTypeCommand(ICircuit source)
			: base(source)
		{
			// Gives "DELETE FROM [CircuitBreakerType]  WHERE
			// [CircuitBreakerType].[CircuitBreakerTypeID] = @CircuitBreakerTypeID", with a double
			// space because the prefix ends in one.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICircuitBreakerType _instance
		{
			get { return (ICircuitBreakerType)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
