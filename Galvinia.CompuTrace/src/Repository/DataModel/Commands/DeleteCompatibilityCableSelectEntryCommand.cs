/*
 * Builds a DELETE for the CompatibilityCableSelectEntry table. Four constructors take WHERE
 * criteria, starting from the entry, a cable, a catalog part or a compatibility entry. A fifth
 * deletes the entry by its own key. In every case the statement is fixed at construction, and
 * Delete only forwards the connection and transaction to the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCompatibilityCableSelectEntryCommand : DeleteCommand<CompatibilityCableSelectEntry>
	{
		readonly string deleteSql = @"
				DELETE FROM [CompatibilityCableSelectEntry] ";

		readonly string whereSql = 
			@"WHERE [CompatibilityCableSelectEntry].[CompatibilityCableSelectEntryID] = @CompatibilityCableSelectEntryID";

		public DeleteCompatibilityCableSelectEntryCommand(ICompatibilityCableSelectEntry source, string criteria)
			: base(source)
		{
			// Null or empty criteria throws InvalidOperationException, so these constructors never
			// emit a DELETE without a WHERE clause.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCableSelectEntry DeleteCommand.");				 
			}
			// The criteria string is appended as given. Its parameter names must match values
			// supplied at execution, and it must begin with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCableSelectEntryCommand(ICable parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCableSelectEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCableSelectEntryCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCableSelectEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCableSelectEntryCommand(ICompatibilityEntry parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCableSelectEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCableSelectEntryCommand(ICompatibilityCableSelectEntry source)
			: base(source)
		{  
			// Deletes the single entry matched by @CompatibilityCableSelectEntryID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICompatibilityCableSelectEntry _instance { get { return (ICompatibilityCableSelectEntry)_source; } }

		/// <summary>
		/// Executes whichever statement the constructor stored, within the caller's transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
