using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes ExternalLoadCircuitOwner link rows. The fixed clause matches on
	/// ExternalLoadCircuitID, not on the user, so one call removes every owner of that circuit.
	/// </summary>
	public class DeleteExternalLoadCircuitOwnerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ExternalLoadCircuitOwner>
	{
		private readonly string deleteSql = @"
				DELETE FROM [ExternalLoadCircuitOwner] ";
		private readonly string whereSql = "WHERE [ExternalLoadCircuitOwner].[ExternalLoadCircuitID] = @ExternalLoadCircuitID";

		public DeleteExternalLoadCircuitOwnerCommand(IExternalLoadCircuitOwner source
		                            , string criteria) 
			: base(source)
		{
			// Rejecting an empty criteria stops an unfiltered DELETE from wiping every ownership
			// row.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitOwner DeleteCommand.");
			}
			// criteria has to be a complete WHERE clause, because it is concatenated straight
			// after the table name.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteExternalLoadCircuitOwnerCommand(IExternalLoadCircuit parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// With a user as the parameter source, the criteria picks which of that user's circuit
		/// ownerships are removed.
		/// </summary>
		public DeleteExternalLoadCircuitOwnerCommand(IUser parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteExternalLoadCircuitOwnerCommand(IExternalLoadCircuitOwner source) 
			: base(source)
		{
			// The clause binds @ExternalLoadCircuitID from the owner row.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IExternalLoadCircuitOwner _instance
		{
			get
			{
				return (IExternalLoadCircuitOwner)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the ExternalLoadCircuitOwner records from the database utilizing the SqlConnection and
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
	} //Ends class DeleteExternalLoadCircuitOwnerCommand
} //Ends Namespace
