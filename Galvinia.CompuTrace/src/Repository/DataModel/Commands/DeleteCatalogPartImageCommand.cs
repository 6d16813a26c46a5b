/*
 * Builds a DELETE for the CatalogPartImage table. It can be built from an image or a catalog part
 * with WHERE criteria, or from a catalog part alone using the fixed CatalogPartImageID clause. It
 * also stores two settable WHERE fragments that select CatalogPart and
 * CatalogPartLocalControlGroup rows referencing an image ID. Delete runs the statement through the
 * base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartImageCommand : DeleteCommand<CatalogPartImage>
	{
		/// <summary>
		/// Default fragment selecting CatalogPart rows whose CatalogPartImageID matches the
		/// parameter. The setter below can replace it.
		/// </summary>
		string _whereCatalogPart = @" WHERE CatalogPart.CatalogPartImageID = @CatalogPartImageID";

		/// <summary>
		/// Matches CatalogPartLocalControlGroup rows by CatalogPartImageID. It starts with a space,
		/// like the fragment above.
		/// </summary>
		string _whereCatalogPartLocalControlGroup = @" WHERE CatalogPartLocalControlGroup.CatalogPartImageID = @CatalogPartImageID";

		readonly string deleteSql = @"
				DELETE FROM [CatalogPartImage] ";

		readonly string whereSql = 
			@"WHERE [CatalogPartImage].[CatalogPartImageID] = @CatalogPartImageID";

		public DeleteCatalogPartImageCommand(ICatalogPartImage source, string criteria)
			: base(source)
		{
			// Null or empty criteria throws InvalidOperationException before any SQL is built.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartImage DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartImageCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartImage DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartImageCommand(ICatalogPart source)
			: base(source)
		{  
			// Uses the fixed clause keyed on @CatalogPartImageID instead of caller-supplied
			// criteria.
			_executeSql = deleteSql + " " + whereSql;
		}
 
		private ICatalogPartImage _instance { get { return (ICatalogPartImage)_source; } }

		public virtual string CatalogPartCriteria
		{
			 get { return _whereCatalogPart; }
			 set { _whereCatalogPart = value; }
		}

		public virtual string CatalogPartLocalControlGroupCriteria
		{
			 get { return _whereCatalogPartLocalControlGroup; }
			 set { _whereCatalogPartLocalControlGroup = value; }
		}

		/// <summary>
		/// Runs the prebuilt delete with the caller's connection and transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
