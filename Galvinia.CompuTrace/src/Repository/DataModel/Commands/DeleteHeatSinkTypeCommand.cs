/*
 * Deletes rows from the HeatSinkType table using the statement built at construction time. Caller
 * criteria become the WHERE clause verbatim; otherwise the fixed clause matches @HeatSinkTypeID.
 * Delete hands the stored text to the inherited Execute on the caller's connection and
 * transaction. A settable string holds a clause selecting HeatSink rows by HeatSinkTypeID.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteHeatSinkTypeCommand : DeleteCommand<Data.DTO.HeatSinkType>
	{
		private string _whereHeatSink = " WHERE HeatSink.HeatSinkTypeID = @HeatSinkTypeID";

		#region SQL

		private readonly string deleteSql = @"
				DELETE FROM [HeatSinkType] ";
		private readonly string whereSql = "WHERE [HeatSinkType].[HeatSinkTypeID] = @HeatSinkTypeID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteHeatSinkTypeCommand(...)

        /// <summary>
        /// Null or "" criteria throws InvalidOperationException; any other string, including
        /// whitespace, is appended after a space.
        /// </summary>
        public DeleteHeatSinkTypeCommand(IHeatSinkType source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteHeatSinkTypeCommand(...)

		#region DeleteHeatSinkTypeCommand(...)

        public DeleteHeatSinkTypeCommand(IHeatSink parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkType DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteHeatSinkTypeCommand(...)

        #region DeleteHeatSinkTypeCommand(...)

        public DeleteHeatSinkTypeCommand(IHeatSink source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteHeatSinkTypeCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// The cast throws InvalidCastException unless _source implements IHeatSinkType.
        /// </summary>
        private IHeatSinkType _instance
		{
			get { return (IHeatSinkType)_source; }
		}
		#endregion Instance


		#region Search Criteria

		public virtual string HeatSinkCriteria
		{
			get { return _whereHeatSink; }
			set { _whereHeatSink = value; }
		}
		#endregion Search Criteria
		
		#region Delete

		/// <summary>
		/// Deletes only HeatSinkType rows matching the stored clause; HeatSink rows are untouched.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
