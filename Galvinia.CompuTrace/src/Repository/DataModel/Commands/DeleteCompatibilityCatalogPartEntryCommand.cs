/*
 * Builds a DELETE for the CompatibilityCatalogPartEntry table. WHERE criteria can come with the
 * entry, a catalog part or a compatibility entry. The constructor without criteria deletes by
 * CatalogPartID. Delete sends the stored statement to the base Execute with the caller's
 * connection and transaction.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCompatibilityCatalogPartEntryCommand : DeleteCommand<CompatibilityCatalogPartEntry>
	{
		readonly string deleteSql = @"
				DELETE FROM [CompatibilityCatalogPartEntry] ";

		/// <summary>
		/// Keyed on CatalogPartID, so the clause removes every entry that carries that catalog part
		/// ID.
		/// </summary>
		readonly string whereSql = 
			@"WHERE [CompatibilityCatalogPartEntry].[CatalogPartID] = @CatalogPartID";

		public DeleteCompatibilityCatalogPartEntryCommand(ICompatibilityCatalogPartEntry source, string criteria)
			: base(source)
		{
			// Empty or null criteria throws, which blocks a DELETE that would otherwise clear the
			// table.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCatalogPartEntry DeleteCommand.");				 
			}
			// The caller's clause follows the table name unchanged and must start with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCatalogPartEntryCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCatalogPartEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCatalogPartEntryCommand(ICompatibilityEntry parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityCatalogPartEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityCatalogPartEntryCommand(ICompatibilityCatalogPartEntry source)
			: base(source)
		{  
			// Uses the fixed @CatalogPartID clause rather than caller-supplied criteria.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICompatibilityCatalogPartEntry _instance { get { return (ICompatibilityCatalogPartEntry)_source; } }

		/// <summary>
		/// Runs the prebuilt statement inside the supplied transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
