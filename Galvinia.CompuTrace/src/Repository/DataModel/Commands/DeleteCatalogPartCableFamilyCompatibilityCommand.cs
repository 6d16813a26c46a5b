/*
 * Builds a DELETE for the CatalogPartCableFamilyCompatibility table. The constructors that take
 * criteria accept the row itself, a cable family or a catalog part, and each appends the caller's
 * WHERE text. The constructor without criteria deletes by the row's own key. Delete runs the
 * stored statement through the base Execute, inside the caller's transaction.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartCableFamilyCompatibilityCommand : DeleteCommand<CatalogPartCableFamilyCompatibility>
	{
		readonly string deleteSql = @"
				DELETE FROM [CatalogPartCableFamilyCompatibility] ";

		readonly string whereSql = 
			@"WHERE [CatalogPartCableFamilyCompatibility].[CatalogPartCableFamilyCompatibilityID] = @CatalogPartCableFamilyCompatibilityID";

		public DeleteCatalogPartCableFamilyCompatibilityCommand(ICatalogPartCableFamilyCompatibility source, string criteria)
			: base(source)
		{
			// An empty criteria string would leave a DELETE with no WHERE clause, so it is
			// rejected with InvalidOperationException.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCableFamilyCompatibility DeleteCommand.");				 
			}
			// The criteria text is placed after the table name unchanged. It therefore has to
			// start with WHERE and use parameter names that are bound when the command executes.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCableFamilyCompatibilityCommand(ICableFamily parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCableFamilyCompatibility DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCableFamilyCompatibilityCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCableFamilyCompatibility DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartCableFamilyCompatibilityCommand(ICatalogPartCableFamilyCompatibility source)
			: base(source)
		{  
			// Key-only form: removes the row whose ID equals
			// @CatalogPartCableFamilyCompatibilityID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICatalogPartCableFamilyCompatibility _instance { get { return (ICatalogPartCableFamilyCompatibility)_source; } }

		/// <summary>
		/// Forwards to the base Execute with the given connection and transaction. The constructor
		/// must already have set _executeSql.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
