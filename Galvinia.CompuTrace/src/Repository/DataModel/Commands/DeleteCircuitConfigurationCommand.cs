using System;
using System.Data.SqlClient;
using Dapper;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Describes a command to delete data using
    /// instances of the Circuit Configuration object 
    /// </summary>
	public class DeleteCircuitConfigurationCommand : DeleteCommand<Data.DTO.CircuitConfiguration>
	{
		#region Private Members

		/// <summary>
		/// WHERE clause kept in a settable field so a caller can change the filter through
		/// CircuitCriteria. Delete here never reads it.
		/// </summary>
		private string _whereCircuit = " WHERE Circuit.CircuitConfigurationID = @CircuitConfigurationID";   

		/// <summary>
		/// The trailing space and the " " added in each constructor keep the table name apart from
		/// the WHERE text that follows.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CircuitConfiguration] ";

		private readonly string whereSql = @"WHERE [CircuitConfiguration].[CircuitConfigurationID] = @CircuitConfigurationID";

		#endregion Private Members



		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DeleteCircuitConfigurationCommand
		/// </summary>
		/// <param name="source"></param>
		/// <param name="criteria"></param>
		public DeleteCircuitConfigurationCommand(Data.DTO.Interface.ICircuitConfiguration source, string criteria)
			: base(source)
		{
			// An empty criteria would leave a bare DELETE with no WHERE clause, which removes
			// every row in the table. Both null and empty are rejected before any SQL is built.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitConfiguration DeleteCommand.");
			}

			// The criteria text is appended verbatim, so it must begin with its own WHERE (or
			// other clause) keyword.
			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteCircuitConfigurationCommand
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="criteria"></param>
		public DeleteCircuitConfigurationCommand(Data.DTO.Interface.ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CircuitConfiguration DeleteCommand.");
			}

			_executeSql = deleteSql + " " + criteria;
		}
		/// <summary>
		/// Initializes a new instance of the DeleteCircuitConfigurationCommand
		/// </summary>
		/// <param name="source"></param>
		public DeleteCircuitConfigurationCommand(Data.DTO.Interface.ICircuit source)
			: base(source)
		{
			// This overload needs no criteria and always filters on a single
			// CircuitConfigurationID.
			_executeSql = deleteSql + " " + whereSql;
		}

		#endregion Constructors



		#region Properties

		/// <summary>
		/// The cast throws InvalidCastException when the source passed to the base class is not an
		/// ICircuitConfiguration, as with the ICircuit overloads.
		/// </summary>
		private Data.DTO.Interface.ICircuitConfiguration _instance
		{
		  get { return (Data.DTO.Interface.ICircuitConfiguration)_source; }
		}

		/// <summary>
		/// Gets or sets the criteria used to to where into the query when DeleteCircuitCommand child is executed.
		/// </summary>
		/// <value>The Circuit criteria.</value>
		public virtual string CircuitCriteria
		{
			// Returns the raw WHERE fragment, which starts with a space so it can be appended
			// directly.
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}

		#endregion Properties



	    #region Methods

		/// <summary>
        /// Performs the database delete for this Circuit Configuration.
        /// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{

			// The delete runs inside the caller's connection and transaction, so the caller's
			// commit or rollback decides whether it sticks.
			Execute(connection, dbTransaction);

		}

	    #endregion Methods

	}
}
