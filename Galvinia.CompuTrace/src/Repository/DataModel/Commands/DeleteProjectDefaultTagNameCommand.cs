/*
 * Builds a DELETE for the ProjectDefaultTagName table and runs it on the caller's connection and
 * transaction, with no child deletes. Each constructor fixes the full statement in the inherited
 * _executeSql field, from caller-supplied WHERE text or from the built-in ProjectDefaultTagNameID
 * filter. Delete only calls the inherited Execute.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteProjectDefaultTagNameCommand : 
		DeleteCommand<ProjectDefaultTagName>
	{
		private readonly string deleteSql =
			@"
				DELETE FROM [ProjectDefaultTagName] ";
		
		private readonly string whereSql = @"WHERE [ProjectDefaultTagName].[ProjectDefaultTagNameID] = @ProjectDefaultTagNameID";
		
		public DeleteProjectDefaultTagNameCommand(IProjectDefaultTagName source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; whitespace-only criteria are appended as given.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultTagName DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		/// <summary>
		/// Accepts an IDefaultTagField or IProject instead of a tag name, but builds the statement
		/// only from the criteria text.
		/// </summary>
		public DeleteProjectDefaultTagNameCommand(IDefaultTagField parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultTagName DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteProjectDefaultTagNameCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultTagName DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProjectDefaultTagNameCommand(IProjectDefaultTagName source)
			: base(source)
		{
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IProjectDefaultTagName _instance
		{
			get { return (IProjectDefaultTagName) _source; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			Execute(connection,dbTransaction);
		}
	}
}
