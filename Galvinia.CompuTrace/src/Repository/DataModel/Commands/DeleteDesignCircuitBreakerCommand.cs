using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the DesignCircuitBreaker object 
    /// </summary>
	public class DeleteDesignCircuitBreakerCommand : DeleteCommand<Data.DTO.DesignCircuitBreaker>
	{
		#region Private Members

		/// <summary>
		/// The trailing space and the added " " separate the table name from the appended criteria.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignCircuitBreaker] ";

		private readonly string whereSql = @"WHERE [DesignCircuitBreaker].[DesignCircuitBreakerID] = @DesignCircuitBreakerID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteDesignCircuitBreakerCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuitBreaker source, string criteria)
			: base(source)
		{
			// Rejects null or empty criteria, because without it the DELETE would have no WHERE
			// clause and would clear the whole table.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuitBreaker DeleteCommand.");
			}

			// The criteria is concatenated as written and must carry its own WHERE keyword.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignCircuitBreakerCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignCircuitBreakerCommand(Data.DTO.Interface.IBreaker parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuitBreaker DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignCircuitBreakerCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuitBreaker DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignCircuitBreakerCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuitBreaker source)
			: base(source)
		{
			// This overload needs no criteria and deletes by one DesignCircuitBreakerID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		/// <summary>
		/// The cast throws InvalidCastException if the source is an IBreaker or an IDesignCircuit
		/// rather than an IDesignCircuitBreaker.
		/// </summary>
		private Data.DTO.Interface.IDesignCircuitBreaker _instance
		{
		  get { return (Data.DTO.Interface.IDesignCircuitBreaker)_source; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Design Circuit Breaker.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// No child rows are removed here. Only this table's rows matching the built SQL are
			// deleted, inside the caller's transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
