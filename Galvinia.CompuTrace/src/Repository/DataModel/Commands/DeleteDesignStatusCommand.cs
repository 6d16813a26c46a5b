using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Design Status object 
    /// </summary>
	public class DeleteDesignStatusCommand : DeleteCommand<Data.DTO.DesignStatus>
	{
		#region Private Members

		/// <summary>
		/// WHERE fragment exposed through DesignCircuitCriteria. Delete here does not pass it to
		/// any child command.
		/// </summary>
		private string _whereDesignCircuit = " WHERE DesignCircuit.DesignStatusID = @DesignStatusID";   

		/// <summary>
		/// The trailing space and the added " " keep the table name separate from the WHERE clause.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [DesignStatus] ";

		private readonly string whereSql = @"WHERE [DesignStatus].[DesignStatusID] = @DesignStatusID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteDesignStatusCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteDesignStatusCommand(Data.DTO.Interface.IDesignStatus source, string criteria)
			: base(source)
		{
			// Refuses null or empty criteria, since a DELETE with no WHERE clause would remove
			// every status row.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignStatus DeleteCommand.");
			}

			// The criteria is concatenated verbatim and must begin with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignStatusCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteDesignStatusCommand(Data.DTO.Interface.IDesignCircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignStatus DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteDesignStatusCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteDesignStatusCommand(Data.DTO.Interface.IDesignCircuit source)
			: base(source)
		{
			// This overload needs no criteria and deletes by one DesignStatusID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		private Data.DTO.Interface.IDesignStatus _instance
		{
		  // The cast throws InvalidCastException if the source is an IDesignCircuit.
		  get { return (Data.DTO.Interface.IDesignStatus)_source; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteDesignCircuitCommand child is executed.
		/// </summary>
		/// <value>The DesignCircuit criteria.</value>
		public virtual string DesignCircuitCriteria
		{
			get { return _whereDesignCircuit; }
			set { _whereDesignCircuit = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Design Status.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// Only status rows are deleted, inside the caller's transaction.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
