/*
 * Builds a DELETE for the CatalogPartControlMaxAmbientSwitchRating table. A rating or its
 * local-control parent can supply free-form WHERE criteria, or the rating alone can be deleted by
 * its key. The chosen statement is stored in _executeSql at construction time, and Delete runs it
 * through the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartControlMaxAmbientSwitchRatingCommand : DeleteCommand<CatalogPartControlMaxAmbientSwitchRating>
	{
		readonly string deleteSql = @"
				DELETE FROM [CatalogPartControlMaxAmbientSwitchRating] ";

		readonly string whereSql = 
			@"WHERE [CatalogPartControlMaxAmbientSwitchRating].[CatalogPartControlMaxAmbientSwitchRatingID] = @CatalogPartControlMaxAmbientSwitchRatingID";

		public DeleteCatalogPartControlMaxAmbientSwitchRatingCommand(ICatalogPartControlMaxAmbientSwitchRating source, string criteria)
			: base(source)
		{
			// Rejects null or empty criteria, so the criteria constructors cannot produce an
			// unfiltered delete.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartControlMaxAmbientSwitchRating DeleteCommand.");				 
			}
			// The result is "DELETE FROM [CatalogPartControlMaxAmbientSwitchRating] " plus a space
			// plus the caller's clause, used exactly as given.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartControlMaxAmbientSwitchRatingCommand(ICatalogPartLocalControl parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartControlMaxAmbientSwitchRating DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartControlMaxAmbientSwitchRatingCommand(ICatalogPartControlMaxAmbientSwitchRating source)
			: base(source)
		{  
			// The WHERE clause compares the ID column to the named parameter
			// @CatalogPartControlMaxAmbientSwitchRatingID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICatalogPartControlMaxAmbientSwitchRating _instance { get { return (ICatalogPartControlMaxAmbientSwitchRating)_source; } }

		/// <summary>
		/// Executes the prebuilt statement on the caller's connection, enlisted in the supplied
		/// transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
