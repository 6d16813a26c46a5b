/*
 * Builds and runs a DELETE against the TemperatureControlType table. Each constructor fixes the
 * statement once in _executeSql: the criteria overloads append the caller's clause after a space,
 * and the single-argument overload appends the fixed key clause. Delete then runs that text
 * through the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known TemperatureControlType.
	/// </summary>
	public class DeleteTemperatureControlTypeCommand : DeleteCommand<TemperatureControlType>
	{
		/// <summary>
		/// Setting this replaces the whole clause, WHERE keyword included, and not just the value
		/// being matched.
		/// </summary>
		public virtual string CircuitCriteria
		{
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}
		/// <summary>
		/// The leading space lets the clause be appended directly after a DELETE statement.
		/// </summary>
		private string _whereCircuit = " WHERE Circuit.TemperatureControlTypeID = @TemperatureControlTypeID";
		public virtual string CompatibilityCriteria
		{
			get { return _whereCompatibility; }
			set { _whereCompatibility = value; }
		}
		private string _whereCompatibility = " WHERE Compatibility.TemperatureControlTypeID = @TemperatureControlTypeID";
		private readonly string deleteSql = @"
				DELETE FROM [TemperatureControlType] ";
		private readonly string whereSql = @"WHERE [TemperatureControlType].[TemperatureControlTypeID] = @TemperatureControlTypeID";

		public DeleteTemperatureControlTypeCommand(ITemperatureControlType source, string criteria)
			: base(source)
		{
			// A null or empty criteria throws here, so an unfiltered DELETE is never built.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TemperatureControlType DeleteCommand.");
			}
			// Criteria must carry its own WHERE keyword. For example, "WHERE
			// [TemperatureControlType].[TemperatureControlTypeID] = @TemperatureControlTypeID"
			// gives "DELETE FROM [TemperatureControlType] WHERE ...".
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Parent overloads change only the source passed to the base; the SQL is still built
		/// solely from criteria.
		/// </summary>
		public DeleteTemperatureControlTypeCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TemperatureControlType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteTemperatureControlTypeCommand(ICompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TemperatureControlType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Key-based delete using the fixed WHERE on TemperatureControlTypeID.
		/// </summary>
		public DeleteTemperatureControlTypeCommand(ICompatibility source)
			: base(source)
		{
			// The clause is fixed, so no criteria check is needed here.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ITemperatureControlType _instance
		{
			// The cast throws InvalidCastException if _source does not implement
			// ITemperatureControlType.
			get { return (ITemperatureControlType)_source; }
		}

		/// <summary>
		/// Executes on the caller's connection and transaction; the caller owns commit and
		/// rollback.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
