/*
 * Builds one DELETE statement for the CatalogPartLocalControl table and runs it through the
 * inherited Execute on the caller's connection and transaction. The constructor chosen fixes the
 * statement once. The criteria overloads append the caller's WHERE text, and the one-argument
 * overload appends the fixed match on CatalogPartID. Two properties hold WHERE clauses over
 * switch-rating tables, and a caller can replace them before calling Delete.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartLocalControlCommand : DeleteCommand<CatalogPartLocalControl>
	{
		private string _whereCatalogPartControlMaxAmbientSwitchRating = " WHERE CatalogPartControlMaxAmbientSwitchRating.CatalogPartLocalControlID = @CatalogPartID";
		private string _whereCatalogPartControlSwitchRating = " WHERE CatalogPartControlSwitchRating.CatalogPartLocalControlID = @CatalogPartID";

		/// <summary>
		/// The trailing space after the table name lets either a criteria string or whereSql follow
		/// it directly.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPartLocalControl] ";
		private readonly string whereSql = @"WHERE [CatalogPartLocalControl].[CatalogPartID] = @CatalogPartID";

		/// <summary>
		/// The criteria must carry its own WHERE keyword, because it is appended straight after the
		/// table name. Null and empty text both throw before _executeSql is set.
		/// </summary>
		public DeleteCatalogPartLocalControlCommand(ICatalogPartLocalControl source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControl DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartLocalControlCommand(ICatalogPart parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControl DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartLocalControlCommand(ICatalogPartLocalControlGroup parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartLocalControl DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartLocalControlCommand(ICatalogPartLocalControl source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Casts the stored source back to the entity interface. It throws InvalidCastException if
		/// the command was built from a parent that does not implement ICatalogPartLocalControl.
		/// </summary>
		private ICatalogPartLocalControl _instance
		{
			get { return (ICatalogPartLocalControl)_source; }
		}

		public virtual string CatalogPartControlMaxAmbientSwitchRatingCriteria
		{
			get
			{
				return _whereCatalogPartControlMaxAmbientSwitchRating;
			}
			set
			{
				_whereCatalogPartControlMaxAmbientSwitchRating = value;
			}
		}

		public virtual string CatalogPartControlSwitchRatingCriteria
		{
			get
			{
				return _whereCatalogPartControlSwitchRating;
			}
			set
			{
				_whereCatalogPartControlSwitchRating = value;
			}
		}
		

		/// <summary>
		/// Makes a single Execute call with the caller's connection and transaction. The only state
		/// this class prepares for it is _executeSql.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
