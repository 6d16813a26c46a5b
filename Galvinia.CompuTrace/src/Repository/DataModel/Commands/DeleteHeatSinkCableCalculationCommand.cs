/*
 * Builds a SQL DELETE against the HeatSinkCableCalculation table for the inherited command. Two
 * constructors take criteria, one given the row and one an IHeatSink parent, and append that text
 * to the DELETE prefix. A third, given only an IHeatSink, appends the fixed key match on
 * HeatSinkCableCalculationID. Delete forwards the connection and transaction to the base Execute.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Issues a DELETE query given a known HeatSinkCableCalculation.
	/// </summary>
	public class DeleteHeatSinkCableCalculationCommand : DeleteCommand<HeatSinkCableCalculation>
	{
		/// <summary>
		/// Clause selecting HeatSink rows by HeatSinkCableCalculationID. The constructors do not
		/// read it; its default text can serve as the criteria argument.
		/// </summary>
		public virtual string HeatSinkCriteria
		{
			get { return _whereHeatSink; }
			set { _whereHeatSink = value; }
		}
		private string _whereHeatSink = " WHERE HeatSink.HeatSinkCableCalculationID = @HeatSinkCableCalculationID";
		private readonly string deleteSql = @"
				DELETE FROM [HeatSinkCableCalculation] ";
		private readonly string whereSql = @"WHERE [HeatSinkCableCalculation].[HeatSinkCableCalculationID] = @HeatSinkCableCalculationID";

		public DeleteHeatSinkCableCalculationCommand(IHeatSinkCableCalculation source, string criteria)
			: base(source)
		{
			// Only null and empty criteria throw. Other text is appended verbatim after one space.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkCableCalculation DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkCableCalculationCommand(IHeatSink parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkCableCalculation DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkCableCalculationCommand(IHeatSink source)
			: base(source)
		{
			// The result ends "WHERE [HeatSinkCableCalculation].[HeatSinkCableCalculationID] =
			// @HeatSinkCableCalculationID", so that parameter must carry a value when the command
			// executes.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IHeatSinkCableCalculation _instance
		{
			// Casting throws InvalidCastException when _source is not an
			// IHeatSinkCableCalculation.
			get { return (IHeatSinkCableCalculation)_source; }
		}

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
