using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Connection MIQ Specification object 
    /// </summary>
	public class DeleteConnectionMIQSpecificationCommand : DeleteCommand<Data.DTO.ConnectionMIQSpecification>
	{
		#region Private Members

		private string _whereConnectionMIQUsageMarking = " WHERE ConnectionMIQUsageMarking.ConnectionID = @ConnectionID";   

		/// <summary>
		/// The trailing space and the added " " separate the table name from the appended clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [ConnectionMIQSpecification] ";

		/// <summary>
		/// Filters on ConnectionID, so every specification row for the connection goes at once.
		/// Used only by the IConnectionMIQSpecification single-argument overload.
		/// </summary>
		private readonly string whereSql = @"WHERE [ConnectionMIQSpecification].[ConnectionID] = @ConnectionID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IConnectionMIQSpecification source, string criteria)
			: base(source)
		{
			// Null or empty criteria is rejected, since a DELETE with no WHERE clause would remove
			// all rows.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQSpecification DeleteCommand.");
			}

			// Criteria is appended verbatim and must supply the WHERE keyword.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IConnection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IMIQColdLeadSize parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IMIQMethodOfProtection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IMIQQuickDisconnect parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ConnectionMIQSpecification DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteConnectionMIQSpecificationCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteConnectionMIQSpecificationCommand(Data.DTO.Interface.IConnectionMIQSpecification source)
			: base(source)
		{
			// This overload needs no criteria and deletes by @ConnectionID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IConnectionMIQSpecification _instance
		{
		  // A source of any other interface type makes this getter throw InvalidCastException,
		  // so Delete reads it only when the source is a specification.
		  get { return (Data.DTO.Interface.IConnectionMIQSpecification)_source; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteConnectionMIQUsageMarkingCommand child is executed.
		/// </summary>
		/// <value>The ConnectionMIQUsageMarking criteria.</value>
		public virtual string ConnectionMIQUsageMarkingCriteria
		{
			// Changing this before calling Delete changes the filter used by every child
			// usage-marking delete.
			get { return _whereConnectionMIQUsageMarking; }
			set { _whereConnectionMIQUsageMarking = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Connection MIQ Specification.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Usage markings are deleted first, each in the same connection and transaction, so no
			// child rows still point at the specification when it is removed. If one child fails,
			// the exception stops the loop before the parent delete runs. A null
			// ConnectionMIQUsageMarkings collection throws NullReferenceException here.
			if (_source is Data.DTO.Interface.IConnectionMIQSpecification)
				_instance.ConnectionMIQUsageMarkings.ForEach(i => new DeleteConnectionMIQUsageMarkingCommand(i, ConnectionMIQUsageMarkingCriteria).Delete(connection, dbTransaction));

			// The parent rows are deleted only after every child delete has returned.
			Execute(connection, dbTransaction);
		}

	    #endregion Methods

	}
}
