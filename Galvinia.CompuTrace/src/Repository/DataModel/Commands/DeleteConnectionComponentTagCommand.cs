using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Connection Component Tag object 
    /// </summary>
	public class DeleteConnectionComponentTagCommand : DeleteCommand<Data.DTO.ConnectionComponentTag>
	{
		#region Private Members

		/// <summary>
		/// The trailing space and the added " " separate the table name from the clause that
		/// follows.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionComponentTag] ";

		private readonly string whereSql = @"WHERE [ConnectionComponentTag].[ConnectionComponentTagID] = @ConnectionComponentTagID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionComponentTagCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionComponentTagCommand(Data.DTO.Interface.IConnectionComponentTag source, string criteria)
			: base(source)
		{
			// Null or empty criteria is rejected, because without a WHERE clause the DELETE would
			// empty the table.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponentTag DeleteCommand.");
			}

			// Criteria is appended as given and must include its own WHERE.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionComponentTagCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionComponentTagCommand(Data.DTO.Interface.IComponentType parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponentTag DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionComponentTagCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionComponentTagCommand(Data.DTO.Interface.IConnectionComponent parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionComponentTag DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionComponentTagCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteConnectionComponentTagCommand(Data.DTO.Interface.IConnectionComponentTag source)
			: base(source)
		{
			// This overload needs no criteria and deletes by one ConnectionComponentTagID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IConnectionComponentTag _instance
		{
		  // The cast throws InvalidCastException when the source is an IComponentType or an
		  // IConnectionComponent.
		  get { return (Data.DTO.Interface.IConnectionComponentTag)_source; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Connection Component Tag.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// Only this table's matching rows are removed, in the caller's transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
