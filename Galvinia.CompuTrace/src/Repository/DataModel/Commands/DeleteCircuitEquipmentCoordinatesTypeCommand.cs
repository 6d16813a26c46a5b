/*
 * Builds a DELETE for the CircuitEquipmentCoordinatesType table. It can be built from a type or a
 * CircuitEquipmentCoordinates parent with WHERE criteria, or from a coordinates object alone using
 * the fixed type-ID clause. A settable fragment selects CircuitEquipmentCoordinates rows by type
 * ID. Delete runs the stored statement through the base Execute.
 */
using System;

using Dapper;

using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCircuitEquipmentCoordinatesTypeCommand : DeleteCommand<CircuitEquipmentCoordinatesType>
	{
		string _whereCircuitEquipmentCoordinates = @" WHERE CircuitEquipmentCoordinates.CircuitEquipmentCoordinatesTypeID = @CircuitEquipmentCoordinatesTypeID";

		readonly string deleteSql = @"
				DELETE FROM [CircuitEquipmentCoordinatesType] ";

		readonly string whereSql = 
			@"WHERE [CircuitEquipmentCoordinatesType].[CircuitEquipmentCoordinatesTypeID] = @CircuitEquipmentCoordinatesTypeID";

		public DeleteCircuitEquipmentCoordinatesTypeCommand(ICircuitEquipmentCoordinatesType source, string criteria)
			: base(source)
		{
			// Throws on null or empty criteria, because appending nothing would delete every type
			// row.
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinatesType DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitEquipmentCoordinatesTypeCommand(ICircuitEquipmentCoordinates parent, string criteria)
			: base(parent)
		{
			if(string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinatesType DeleteCommand.");				 
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitEquipmentCoordinatesTypeCommand(ICircuitEquipmentCoordinates source)
			: base(source)
		{  
			// Uses the fixed clause on @CircuitEquipmentCoordinatesTypeID instead of caller
			// criteria.
			_executeSql = deleteSql + " " + whereSql;
		}
 
		private ICircuitEquipmentCoordinatesType _instance { get { return (ICircuitEquipmentCoordinatesType)_source; } }

		public virtual string CircuitEquipmentCoordinatesCriteria
		{
			 get { return _whereCircuitEquipmentCoordinates; }
			 set { _whereCircuitEquipmentCoordinates = value; }
		}

		/// <summary>
		/// Runs the delete on the caller's connection, enlisted in the given transaction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
