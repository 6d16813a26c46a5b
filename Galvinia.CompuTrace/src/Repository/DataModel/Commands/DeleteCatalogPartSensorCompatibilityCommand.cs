/*
 * Builds a DELETE for the CatalogPartSensorCompatibility table. WHERE criteria can come with the
 * row itself, a local-control group or a sensor, and the criteria text is appended unchanged.
 * Without criteria, the row is deleted by its own ID. Delete runs the statement through the base
 * Execute inside the caller's transaction.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartSensorCompatibilityCommand : DeleteCommand<CatalogPartSensorCompatibility>
	{
		readonly string deleteSql = @"
				DELETE FROM [CatalogPartSensorCompatibility] ";

		readonly string whereSql = 
			@"WHERE [CatalogPartSensorCompatibility].[CatalogPartSensorCompatibilityID] = @CatalogPartSensorCompatibilityID";

		public DeleteCatalogPartSensorCompatibilityCommand(ICatalogPartSensorCompatibility source, string criteria)
			: base(source)
		{
			// Null or empty criteria throws. This keeps every criteria-based statement restricted
			// by a WHERE clause.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartSensorCompatibility DeleteCommand.");				 
			}
			// Concatenation yields "DELETE FROM [CatalogPartSensorCompatibility]  " followed by
			// the caller's clause. The extra space is harmless in SQL.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartSensorCompatibilityCommand(ICatalogPartLocalControlGroup parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartSensorCompatibility DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartSensorCompatibilityCommand(ICatalogPartSensor parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartSensorCompatibility DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCatalogPartSensorCompatibilityCommand(ICatalogPartSensorCompatibility source)
			: base(source)
		{  
			// Removes one row, identified by the named parameter
			// @CatalogPartSensorCompatibilityID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private ICatalogPartSensorCompatibility _instance { get { return (ICatalogPartSensorCompatibility)_source; } }

		/// <summary>
		/// The constructor must have set _executeSql before this forwards to the base Execute.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
