/*
 * Builds a DELETE for the CatalogPartSensor table. The sensor or its catalog part can be given
 * with WHERE criteria, or a catalog part alone can be used with the fixed key clause. A settable
 * fragment for CatalogPartSensorCompatibility rows is kept alongside. Delete forwards to the base
 * Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartSensorCommand : DeleteCommand<CatalogPartSensor>
	{
		string _whereCatalogPartSensorCompatibility = @" WHERE CatalogPartSensorCompatibility.CatalogPartSensorID = @CatalogPartID";

		readonly string deleteSql = @"
				DELETE FROM [CatalogPartSensor] ";

		/// <summary>
		/// Sensor rows are keyed by CatalogPartID. The clause matches every row with that value.
		/// </summary>
		readonly string whereSql = 
			@"WHERE [CatalogPartSensor].[CatalogPartID] = @CatalogPartID";

		public DeleteCatalogPartSensorCommand(ICatalogPartSensor source, string criteria)
			: base(source)
		{
			// Rejects empty criteria, so a caller cannot wipe the table by passing an empty
			// string.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartSensor DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartSensorCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartSensor DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartSensorCommand(ICatalogPart source)
			: base(source)
		{  
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICatalogPartSensor _instance { get { return (ICatalogPartSensor)_source; } }
		public virtual string CatalogPartSensorCompatibilityCriteria
		{
			get { return _whereCatalogPartSensorCompatibility; }
			set { _whereCatalogPartSensorCompatibility = value; }
		}

		/// <summary>
		/// Executes the statement chosen at construction on the caller's connection and
		/// transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
