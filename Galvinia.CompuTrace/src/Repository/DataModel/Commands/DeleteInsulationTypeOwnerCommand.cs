using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes InsulationTypeOwner link rows. The fixed clause keys on InsulationTypeID, so it
	/// removes every owner of that insulation type.
	/// </summary>
	public class DeleteInsulationTypeOwnerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.InsulationTypeOwner>
	{
		private readonly string deleteSql = @"
				DELETE FROM [InsulationTypeOwner] ";
		private readonly string whereSql = "WHERE [InsulationTypeOwner].[InsulationTypeID] = @InsulationTypeID";

		public DeleteInsulationTypeOwnerCommand(IInsulationTypeOwner source
		                            , string criteria) 
			: base(source)
		{
			// An empty criteria throws, because it would produce a DELETE with no filter.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationTypeOwner DeleteCommand.");
			}
			// The caller's clause is appended unchanged and must include WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteInsulationTypeOwnerCommand(IInsulationType parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationTypeOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// A user as the parameter source lets the criteria select that user's ownership rows.
		/// </summary>
		public DeleteInsulationTypeOwnerCommand(IUser parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the InsulationTypeOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteInsulationTypeOwnerCommand(IInsulationTypeOwner source) 
			: base(source)
		{
			// @InsulationTypeID is bound from the owner row.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IInsulationTypeOwner _instance
		{
			get
			{
				return (IInsulationTypeOwner)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the InsulationTypeOwner records from the database utilizing the SqlConnection and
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
	} //Ends class DeleteInsulationTypeOwnerCommand
} //Ends Namespace
