/*
 * Deletes PipeTypeOwner rows through the inherited Execute, with SQL built in the constructor. The
 * criteria constructors take the row itself, an IPipeType or an IUser and append the caller's
 * WHERE text. No related-table criteria are kept here.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeletePipeTypeOwnerCommand : DeleteCommand<PipeTypeOwner>
	{
		private readonly string deleteSql = @"
				DELETE FROM [PipeTypeOwner] ";
		/// <summary>
		/// The keyed form matches on PipeTypeID alone, so it removes every PipeTypeOwner row
		/// carrying that PipeTypeID.
		/// </summary>
		private readonly string whereSql = @"WHERE [PipeTypeOwner].[PipeTypeID] = @PipeTypeID";

		public DeletePipeTypeOwnerCommand(IPipeTypeOwner source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the PipeTypeOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeletePipeTypeOwnerCommand(IPipeType parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the PipeTypeOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeletePipeTypeOwnerCommand(IUser parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the PipeTypeOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeletePipeTypeOwnerCommand(IPipeTypeOwner source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException when the command was built from an
		/// IPipeType or IUser that is not also an IPipeTypeOwner.
		/// </summary>
		private IPipeTypeOwner _instance
		{
			get { return (IPipeTypeOwner)_source; }
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
