/*
 * Builds a DELETE for the ComponentCatalogPart table. WHERE criteria can come with the row, a
 * catalog part or a component. Without criteria, the row is deleted by its own ID. Delete forwards
 * to the base Execute using the caller's connection and transaction.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteComponentCatalogPartCommand : DeleteCommand<ComponentCatalogPart>
	{
		readonly string deleteSql = @"
				DELETE FROM [ComponentCatalogPart] ";

		readonly string whereSql = 
			@"WHERE [ComponentCatalogPart].[ComponentCatalogPartID] = @ComponentCatalogPartID";

		public DeleteComponentCatalogPartCommand(IComponentCatalogPart source, string criteria)
			: base(source)
		{
			// Null or empty criteria throws, so no statement is built that would delete every row.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentCatalogPart DeleteCommand.");				 
			}
			// Appends the caller's WHERE clause unchanged after the table name.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentCatalogPartCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentCatalogPart DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentCatalogPartCommand(IComponent parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ComponentCatalogPart DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteComponentCatalogPartCommand(IComponentCatalogPart source)
			: base(source)
		{  
			// Deletes exactly the row whose ID equals @ComponentCatalogPartID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IComponentCatalogPart _instance { get { return (IComponentCatalogPart)_source; } }

		/// <summary>
		/// Runs _executeSql as set by the constructor. The transaction lets it roll back with the
		/// caller's other changes.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
