/*
 * Deletes rows from the ProjectOwner table. The constructor fixes the statement in the inherited
 * _executeSql. Criteria supplied with a project owner, project or user object become the WHERE
 * clause, and the single-argument constructor matches on ProjectID. Delete runs the statement
 * through the inherited Execute within the caller's transaction.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteProjectOwnerCommand : DeleteCommand<Data.DTO.ProjectOwner>
	{
		#region SQL

		private readonly string deleteSql = @"
				DELETE FROM [ProjectOwner] ";
		/// <summary>
		/// The match is on ProjectID alone, so every ProjectOwner row carrying that project ID
		/// satisfies it, not just one owner.
		/// </summary>
		private readonly string whereSql = "WHERE [ProjectOwner].[ProjectID] = @ProjectID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteProjectOwnerCommand(...)

        /// <summary>
        /// Null or "" criteria throws InvalidOperationException. Criteria "WHERE E = 5" produce
        /// DELETE FROM [ProjectOwner]  WHERE E = 5, with two spaces, because deleteSql ends in a
        /// space.
        /// </summary>
        public DeleteProjectOwnerCommand(IProjectOwner source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProjectOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteProjectOwnerCommand(...)

		#region DeleteProjectOwnerCommand(...)

        public DeleteProjectOwnerCommand(IProject parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProjectOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteProjectOwnerCommand(...)

		#region DeleteProjectOwnerCommand(...)

        /// <summary>
        /// Same check and concatenation; the user object is what reaches the base constructor.
        /// </summary>
        public DeleteProjectOwnerCommand(IUser parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the ProjectOwner DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteProjectOwnerCommand(...)

        #region DeleteProjectOwnerCommand(...)

        public DeleteProjectOwnerCommand(IProjectOwner source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteProjectOwnerCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        private IProjectOwner _instance
		{
			get { return (IProjectOwner)_source; }
		}
		#endregion Instance
		
		#region Delete

		/// <summary>
		/// Executes the stored statement once; no other table is touched.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
