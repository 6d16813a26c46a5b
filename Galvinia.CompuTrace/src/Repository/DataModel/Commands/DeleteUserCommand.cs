/*
 * Deletes rows of the User table with a statement fixed at construction and run by the inherited
 * Execute on the caller's connection and transaction. The criteria constructors take the user or
 * an IProjectOwner and append the caller's WHERE text. The single-argument constructor matches on
 * UserID. Eight properties expose WHERE clauses over the owner tables, each filtering on UserID,
 * and a caller can read or replace them. Delete itself runs only the one User statement.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteUserCommand : DeleteCommand<User>
	{
		private string _whereCircuitOwner = " WHERE CircuitOwner.UserID = @UserID";
		private string _whereExternalLoadCircuitOwner = " WHERE ExternalLoadCircuitOwner.UserID = @UserID";
		private string _whereHeatSinkOwner = " WHERE HeatSinkOwner.UserID = @UserID";
		private string _whereInsulationTypeOwner = " WHERE InsulationTypeOwner.UserID = @UserID";
		private string _wherePanelOwner = " WHERE PanelOwner.UserID = @UserID";
		private string _wherePipeTypeOwner = " WHERE PipeTypeOwner.UserID = @UserID";
		private string _whereProcessFluidOwner = " WHERE ProcessFluidOwner.UserID = @UserID";
		private string _whereProjectOwner = " WHERE ProjectOwner.UserID = @UserID";

		/// <summary>
		/// The table name is bracketed because USER is a reserved word in T-SQL.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [User] ";
		private readonly string whereSql = @"WHERE [User].[UserID] = @UserID";

		/// <summary>
		/// Null or empty criteria throw InvalidOperationException. Other text is appended after
		/// "[User] " and must start with WHERE.
		/// </summary>
		public DeleteUserCommand(IUser source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the User DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteUserCommand(IProjectOwner parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the User DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteUserCommand(IProjectOwner source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		/// <summary>
		/// Cast of _source. It throws InvalidCastException when the stored source is not an IUser.
		/// </summary>
		private IUser _instance
		{
			get { return (IUser)_source; }
		}

		public virtual string CircuitOwnerCriteria
		{
			get
			{
				return _whereCircuitOwner;
			}
			set
			{
				_whereCircuitOwner = value;
			}
		}

		public virtual string ExternalLoadCircuitOwnerCriteria
		{
			get
			{
				return _whereExternalLoadCircuitOwner;
			}
			set
			{
				_whereExternalLoadCircuitOwner = value;
			}
		}

		public virtual string HeatSinkOwnerCriteria
		{
			get
			{
				return _whereHeatSinkOwner;
			}
			set
			{
				_whereHeatSinkOwner = value;
			}
		}

		public virtual string InsulationTypeOwnerCriteria
		{
			get
			{
				return _whereInsulationTypeOwner;
			}
			set
			{
				_whereInsulationTypeOwner = value;
			}
		}

		public virtual string PanelOwnerCriteria
		{
			get
			{
				return _wherePanelOwner;
			}
			set
			{
				_wherePanelOwner = value;
			}
		}

		public virtual string PipeTypeOwnerCriteria
		{
			get
			{
				return _wherePipeTypeOwner;
			}
			set
			{
				_wherePipeTypeOwner = value;
			}
		}

		public virtual string ProcessFluidOwnerCriteria
		{
			get
			{
				return _whereProcessFluidOwner;
			}
			set
			{
				_whereProcessFluidOwner = value;
			}
		}

		public virtual string ProjectOwnerCriteria
		{
			get
			{
				return _whereProjectOwner;
			}
			set
			{
				_whereProjectOwner = value;
			}
		}
		

		/// <summary>
		/// Forwards the caller's connection and transaction to Execute. Rows in the owner tables
		/// are not touched by this call.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);

		}
	}
}
