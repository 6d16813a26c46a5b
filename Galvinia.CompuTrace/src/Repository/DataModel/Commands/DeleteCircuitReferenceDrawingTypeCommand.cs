/*
 * Deletes CircuitReferenceDrawingType rows through the inherited Execute, using the SQL that the
 * chosen constructor composed into _executeSql. Overloads that take criteria append that text
 * after the table name. The overload without criteria appends the fixed match on
 * CircuitReferenceDrawingTypeID.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCircuitReferenceDrawingTypeCommand : DeleteCommand<CircuitReferenceDrawingType>
	{
		/// <summary>
		/// WHERE clause over CircuitReferenceDrawing rows, matched on their
		/// CircuitReferenceDrawingTypeID column. CircuitReferenceDrawingCriteria reads and replaces
		/// it.
		/// </summary>
		private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.CircuitReferenceDrawingTypeID = @CircuitReferenceDrawingTypeID";

		private readonly string deleteSql = @"
				DELETE FROM [CircuitReferenceDrawingType] ";
		private readonly string whereSql = @"WHERE [CircuitReferenceDrawingType].[CircuitReferenceDrawingTypeID] = @CircuitReferenceDrawingTypeID";

		/// <summary>
		/// Null or empty criteria throw InvalidOperationException. Any other text is appended
		/// verbatim, so it must begin with WHERE.
		/// </summary>
		public DeleteCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawingType source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawingType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawing parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitReferenceDrawingType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteCircuitReferenceDrawingTypeCommand(ICircuitReferenceDrawing source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException when the stored object is not an
		/// ICircuitReferenceDrawingType.
		/// </summary>
		private ICircuitReferenceDrawingType _instance
		{
			get { return (ICircuitReferenceDrawingType)_source; }
		}

		public virtual string CircuitReferenceDrawingCriteria
		{
			get
			{
				return _whereCircuitReferenceDrawing;
			}
			set
			{
				_whereCircuitReferenceDrawing = value;
			}
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
