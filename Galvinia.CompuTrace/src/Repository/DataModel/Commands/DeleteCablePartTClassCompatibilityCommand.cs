/*
 * Builds a SQL DELETE against the CablePartTClassCompatibility table. It can be built from the row
 * itself, or from an ICablePart or ITClassCompatibility parent with criteria. The criteria
 * constructors append the caller's clause to the DELETE prefix, while the single-argument
 * constructor appends the match on CablePartTClassCompatibilityID. Whichever constructor ran,
 * Delete passes the connection and transaction to the base Execute, which makes the choice of
 * constructor the only thing that shapes the statement.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known CablePartTClassCompatibility.
	/// </summary>
	public class DeleteCablePartTClassCompatibilityCommand : DeleteCommand<CablePartTClassCompatibility>
	{
		private readonly string deleteSql = @"
				DELETE FROM [CablePartTClassCompatibility] ";
		private readonly string whereSql = @"WHERE [CablePartTClassCompatibility].[CablePartTClassCompatibilityID] = @CablePartTClassCompatibilityID";

		public DeleteCablePartTClassCompatibilityCommand(ICablePartTClassCompatibility source, string criteria)
			: base(source)
		{
			// Null or empty criteria throw InvalidOperationException before any SQL is stored. Any
			// other text, including a lone space, is accepted unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CablePartTClassCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// Accepting a parent object only changes what the base receives. The SQL still comes
		/// entirely from the criteria text.
		/// </summary>
		public DeleteCablePartTClassCompatibilityCommand(ICablePart parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CablePartTClassCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCablePartTClassCompatibilityCommand(ITClassCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CablePartTClassCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCablePartTClassCompatibilityCommand(ICablePartTClassCompatibility source)
			: base(source)
		{
			// The only constructor that needs no criteria, because it targets a single row by its
			// own key.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICablePartTClassCompatibility _instance
		{
			// Casts _source back to the row interface. The cast throws InvalidCastException if
			// _source holds an object, such as a parent, that does not implement it.
			get { return (ICablePartTClassCompatibility)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Adds no logic of its own: the connection and transaction go straight to the base
			// Execute.
			base.Execute(connection, dbTransaction);
		}
	}
}
