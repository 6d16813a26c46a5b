/*
 * Builds a DELETE for the CompatibilityVoltageSelectEntry table. WHERE criteria can come with the
 * entry, a catalog part or a compatibility entry. Without criteria, the constructor deletes by
 * CatalogPartID. The statement is stored in _executeSql at construction, and Delete runs it
 * through the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCompatibilityVoltageSelectEntryCommand : DeleteCommand<CompatibilityVoltageSelectEntry>
	{
		readonly string deleteSql = @"
				DELETE FROM [CompatibilityVoltageSelectEntry] ";

		/// <summary>
		/// Matches on CatalogPartID, so all voltage-select entries with that catalog part ID are
		/// removed together.
		/// </summary>
		readonly string whereSql = 
			@"WHERE [CompatibilityVoltageSelectEntry].[CatalogPartID] = @CatalogPartID";

		public DeleteCompatibilityVoltageSelectEntryCommand(ICompatibilityVoltageSelectEntry source, string criteria)
			: base(source)
		{
			// Rejects null or empty criteria with InvalidOperationException before the statement
			// is built.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityVoltageSelectEntry DeleteCommand.");				 
			}
			// For example, criteria "WHERE [CompatibilityVoltageSelectEntry].[CatalogPartID] =
			// @CatalogPartID" produces the same statement as the key-only constructor.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityVoltageSelectEntryCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityVoltageSelectEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityVoltageSelectEntryCommand(ICompatibilityEntry parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CompatibilityVoltageSelectEntry DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCompatibilityVoltageSelectEntryCommand(ICompatibilityVoltageSelectEntry source)
			: base(source)
		{  
			// Fixed key clause using the named parameter @CatalogPartID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICompatibilityVoltageSelectEntry _instance { get { return (ICompatibilityVoltageSelectEntry)_source; } }

		/// <summary>
		/// Executes the stored delete on the caller's connection and transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
