using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes ProcessFluidOwner link rows. The fixed clause keys on ProcessFluidID and so removes
	/// every owner of the fluid.
	/// </summary>
	public class DeleteProcessFluidOwnerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ProcessFluidOwner>
	{
		private readonly string deleteSql = @"
				DELETE FROM [ProcessFluidOwner] ";
		private readonly string whereSql = "WHERE [ProcessFluidOwner].[ProcessFluidID] = @ProcessFluidID";

		public DeleteProcessFluidOwnerCommand(IProcessFluidOwner source
		                            , string criteria) 
			: base(source)
		{
			// Rejecting an empty criteria prevents a DELETE from clearing the whole owner table.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProcessFluidOwner DeleteCommand.");
			}
			// The caller's text must start with WHERE, because it is concatenated straight after
			// the table name.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteProcessFluidOwnerCommand(IProcessFluid parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProcessFluidOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		/// <summary>
		/// A user as the parameter source lets the criteria select that user's fluid ownerships.
		/// </summary>
		public DeleteProcessFluidOwnerCommand(IUser parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProcessFluidOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteProcessFluidOwnerCommand(IProcessFluidOwner source) 
			: base(source)
		{
			// The clause binds @ProcessFluidID from the owner row.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IProcessFluidOwner _instance
		{
			get
			{
				return (IProcessFluidOwner)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the ProcessFluidOwner records from the database utilizing the SqlConnection and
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
	} //Ends class DeleteProcessFluidOwnerCommand
} //Ends Namespace
