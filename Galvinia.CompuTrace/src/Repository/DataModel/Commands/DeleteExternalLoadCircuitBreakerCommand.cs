using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes ExternalLoadCircuitBreaker rows. DeleteBreakerCommand builds this command once for
	/// each child link before it removes the breaker itself.
	/// </summary>
	public class DeleteExternalLoadCircuitBreakerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ExternalLoadCircuitBreaker>
	{
		private readonly string deleteSql = @"
				DELETE FROM [ExternalLoadCircuitBreaker] ";
		private readonly string whereSql = "WHERE [ExternalLoadCircuitBreaker].[ExternalLoadCircuitBreakerID] = @ExternalLoadCircuitBreakerID";

		public DeleteExternalLoadCircuitBreakerCommand(IExternalLoadCircuitBreaker source
		                            , string criteria) 
			: base(source)
		{
			// An empty criteria is rejected because a bare DELETE would clear the whole table.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitBreaker DeleteCommand.");
			}
			// The caller's clause is used as given and must begin with WHERE. DeleteBreakerCommand
			// supplies " WHERE ExternalLoadCircuitBreaker.BreakerID = @BreakerID" by default.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteExternalLoadCircuitBreakerCommand(IBreaker parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitBreaker DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteExternalLoadCircuitBreakerCommand(IExternalLoadCircuit parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitBreaker DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteExternalLoadCircuitBreakerCommand(IExternalLoadCircuitBreaker source) 
			: base(source)
		{
			// The fixed key clause binds @ExternalLoadCircuitBreakerID, so the source object has
			// to expose a value under that name.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IExternalLoadCircuitBreaker _instance
		{
			get
			{
				return (IExternalLoadCircuitBreaker)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the ExternalLoadCircuitBreaker records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteExternalLoadCircuitBreakerCommand
} //Ends Namespace
