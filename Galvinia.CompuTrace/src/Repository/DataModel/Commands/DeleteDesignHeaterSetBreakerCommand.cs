using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Design Heater Set breaker object 
    /// </summary>
	public class DeleteDesignHeaterSetBreakerCommand : DeleteCommand<Data.DTO.DesignHeaterSetBreaker>
	{
		#region Private Members

		/// <summary>
		/// The trailing space and the added " " keep the table name apart from the WHERE text.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignHeaterSetBreaker] ";

		private readonly string whereSql = @"WHERE [DesignHeaterSetBreaker].[DesignHeaterSetBreakerID] = @DesignHeaterSetBreakerID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetBreakerCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSetBreaker source, string criteria)
			: base(source)
		{
			// Null or empty criteria is refused, because a DELETE without a WHERE clause would
			// empty the entire table.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSetBreaker DeleteCommand.");
			}

			// Criteria is appended verbatim and must begin with WHERE, for example "WHERE
			// [DesignHeaterSetBreaker].[DesignHeaterSetBreakerID] = @DesignHeaterSetBreakerID".
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetBreakerCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignHeaterSetBreakerCommand(Data.DTO.Interface.IBreaker parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSetBreaker DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetBreakerCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSet parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSetBreaker DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignHeaterSetBreakerCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSetBreaker source)
			: base(source)
		{
			// This overload needs no criteria and always filters on a single
			// DesignHeaterSetBreakerID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IDesignHeaterSetBreaker _instance
		{
		  // The cast throws InvalidCastException when the source is one of the parent types rather
		  // than an IDesignHeaterSetBreaker.
		  get { return (Data.DTO.Interface.IDesignHeaterSetBreaker)_source; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Design Heater Set breaker.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// Only rows of this table are removed, inside the caller's transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
