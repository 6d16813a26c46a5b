using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes HeatSinkOwner link rows. The fixed clause keys on HeatSinkID, so it removes every
	/// owner of that heat sink at once.
	/// </summary>
	public class DeleteHeatSinkOwnerCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.HeatSinkOwner>
	{
		private readonly string deleteSql = @"
				DELETE FROM [HeatSinkOwner] ";
		private readonly string whereSql = "WHERE [HeatSinkOwner].[HeatSinkID] = @HeatSinkID";

		public DeleteHeatSinkOwnerCommand(IHeatSinkOwner source
		                            , string criteria) 
			: base(source)
		{
			// An empty criteria would turn into an unfiltered DELETE of the whole owner table, so
			// it throws instead.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkOwner DeleteCommand.");
			}
			// The caller's text is appended as it stands and must start with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkOwnerCommand(IHeatSink parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkOwnerCommand(IUser parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the HeatSinkOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteHeatSinkOwnerCommand(IHeatSinkOwner source) 
			: base(source)
		{
			// @HeatSinkID is bound from the owner row.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IHeatSinkOwner _instance
		{
			get
			{
				return (IHeatSinkOwner)_source;
			}
		}

		///	<summary>
		///	<para>Deletes the HeatSinkOwner records from the database utilizing the SqlConnection and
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
	} //Ends class DeleteHeatSinkOwnerCommand
} //Ends Namespace
