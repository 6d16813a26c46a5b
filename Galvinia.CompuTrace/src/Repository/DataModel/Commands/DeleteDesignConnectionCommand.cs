using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Design Connection object 
    /// </summary>
	public class DeleteDesignConnectionCommand : DeleteCommand<Data.DTO.DesignConnection>
	{
		#region Private Members

		/// <summary>
		/// Default WHERE fragment handed to each child heater-set delete, keyed on the parent's
		/// DesignConnectionID.
		/// </summary>
		private string _whereDesignHeaterSet = " WHERE DesignHeaterSet.DesignConnectionID = @DesignConnectionID";   

		/// <summary>
		/// The trailing space and the added " " keep the table name apart from the WHERE text.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignConnection] ";

		/// <summary>
		/// Filters on ConnectionID. Used only by the IDesignConnection single-argument overload.
		/// </summary>
		private readonly string whereSql = @"WHERE [DesignConnection].[ConnectionID] = @ConnectionID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteDesignConnectionCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteDesignConnectionCommand(Data.DTO.Interface.IDesignConnection source, string criteria)
			: base(source)
		{
			// Empty or null criteria would produce an unfiltered DELETE that removes every row, so
			// it is refused.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignConnection DeleteCommand.");
			}

			// The criteria text is concatenated unchanged and must start with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignConnectionCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignConnectionCommand(Data.DTO.Interface.IConnection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignConnection DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignConnectionCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignConnectionCommand(Data.DTO.Interface.IDesignError parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignConnection DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignConnectionCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignConnectionCommand(Data.DTO.Interface.IDesignHeaterSet parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignConnection DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignConnectionCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteDesignConnectionCommand(Data.DTO.Interface.IDesignConnection source)
			: base(source)
		{
			// This overload needs no criteria and deletes by @ConnectionID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IDesignConnection _instance
		{
		  // Delete needs this to reach DesignHeaterSets. A source of a parent type yields null.
		  get { return _source as Data.DTO.Interface.IDesignConnection; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignHeaterSetCommand child is executed.
		/// </summary>
		/// <value>The DesignHeaterSet criteria.</value>
		public virtual string DesignHeaterSetCriteria
		{
			// Setting this before Delete changes the WHERE used by each child heater-set delete.
			get { return _whereDesignHeaterSet; }
			set { _whereDesignHeaterSet = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Design Connection.
        /// Deletes all child objects.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Heater sets are removed first, one command per item, all in the caller's
			// transaction, so none still reference the connection when it is deleted. An exception
			// from any child stops the loop and skips the parent delete. A null DesignHeaterSets
			// collection throws NullReferenceException.
			if (_instance != null)
				_instance.DesignHeaterSets.ForEach(i => new DeleteDesignHeaterSetCommand(i, DesignHeaterSetCriteria).Delete(connection, dbTransaction));

			// Runs only after every child delete has completed.
			Execute(connection, dbTransaction);
		}

	    #endregion Methods

	}
}
