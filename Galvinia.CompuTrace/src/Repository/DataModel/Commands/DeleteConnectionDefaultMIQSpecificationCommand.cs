using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Connection Default MIQ Specification object 
    /// </summary>
	public class DeleteConnectionDefaultMIQSpecificationCommand : DeleteCommand<Data.DTO.ConnectionDefaultMIQSpecification>
	{
		#region Private Members

		/// <summary>
		/// The trailing space and the added " " keep the table name separate from the WHERE clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionDefaultMIQSpecification] ";

		/// <summary>
		/// Filters on ConnectionID, not on a row ID, so every row for that connection is removed.
		/// Used only by the IConnectionDefaultMIQSpecification single-argument overload.
		/// </summary>
		private readonly string whereSql = @"WHERE [ConnectionDefaultMIQSpecification].[ConnectionID] = @ConnectionID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultMIQSpecificationCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnectionDefaultMIQSpecification source, string criteria)
			: base(source)
		{
			// Refuses null or empty criteria, because an unfiltered DELETE would clear the whole
			// table.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultMIQSpecification DeleteCommand.");
			}

			// The criteria is appended as given and must start with its own WHERE.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IDefaultMIQSpecification parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionDefaultMIQSpecificationCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnectionDefaultMIQSpecification source)
			: base(source)
		{
			// This overload needs no criteria and deletes every row sharing one @ConnectionID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IConnectionDefaultMIQSpecification _instance
		{
		  // The cast throws InvalidCastException if the source is not an
		  // IConnectionDefaultMIQSpecification.
		  get { return (Data.DTO.Interface.IConnectionDefaultMIQSpecification)_source; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Connection Default MIQ Specification.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// Only rows of this table are removed, in the caller's transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
