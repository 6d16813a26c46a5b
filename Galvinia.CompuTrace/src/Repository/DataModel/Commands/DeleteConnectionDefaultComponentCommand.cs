using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Connection Default Component object 
    /// </summary>
	public class DeleteConnectionDefaultComponentCommand : DeleteCommand<Data.DTO.ConnectionDefaultComponent>
	{
		#region Private Members

		/// <summary>
		/// The trailing space and the added " " separate the table name from the appended clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionDefaultComponent] ";

		private readonly string whereSql = @"WHERE [ConnectionDefaultComponent].[ConnectionDefaultComponentID] = @ConnectionDefaultComponentID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultComponentCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultComponentCommand(Data.DTO.Interface.IConnectionDefaultComponent source, string criteria)
			: base(source)
		{
			// Empty or null criteria is rejected, because the resulting DELETE would have no WHERE
			// clause and would remove every row.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultComponent DeleteCommand.");
			}

			// Criteria text goes in unchanged, so it must include the WHERE keyword itself.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultComponentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultComponentCommand(Data.DTO.Interface.IConnection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultComponent DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultComponentCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultComponentCommand(Data.DTO.Interface.IDefaultComponent parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultComponent DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultComponentCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteConnectionDefaultComponentCommand(Data.DTO.Interface.IConnectionDefaultComponent source)
			: base(source)
		{
			// This overload needs no criteria and deletes by one ConnectionDefaultComponentID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IConnectionDefaultComponent _instance
		{
		  // The cast throws InvalidCastException if the source is an IConnection or an
		  // IDefaultComponent.
		  get { return (Data.DTO.Interface.IConnectionDefaultComponent)_source; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Connection Default Component.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// Deletes only this table's rows, within the caller's connection and transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
