/*
 * Builds and runs a DELETE against the CatalogPartControlSwitchRating table. Either the rating or
 * its local-control parent can be given with explicit WHERE criteria, or the rating alone can be
 * deleted by its key. Delete passes the connection and transaction to the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartControlSwitchRatingCommand : DeleteCommand<CatalogPartControlSwitchRating>
	{
		readonly string deleteSql = @"
				DELETE FROM [CatalogPartControlSwitchRating] ";

		readonly string whereSql = 
			@"WHERE [CatalogPartControlSwitchRating].[CatalogPartControlSwitchRatingID] = @CatalogPartControlSwitchRatingID";

		public DeleteCatalogPartControlSwitchRatingCommand(ICatalogPartControlSwitchRating source, string criteria)
			: base(source)
		{
			// An empty or null criteria string throws, so no unfiltered delete can be built here.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartControlSwitchRating DeleteCommand.");				 
			}
			// Criteria is appended verbatim after the table name and must bring its own WHERE
			// keyword.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartControlSwitchRatingCommand(ICatalogPartLocalControl parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartControlSwitchRating DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartControlSwitchRatingCommand(ICatalogPartControlSwitchRating source)
			: base(source)
		{  
			// Targets a single rating through the named parameter
			// @CatalogPartControlSwitchRatingID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICatalogPartControlSwitchRating _instance { get { return (ICatalogPartControlSwitchRating)_source; } }

		/// <summary>
		/// Executes _executeSql as set by whichever constructor ran, within the caller's
		/// transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
