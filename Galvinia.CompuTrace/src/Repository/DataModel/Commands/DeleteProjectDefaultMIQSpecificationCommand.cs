/*
 * Builds a DELETE for the ProjectDefaultMIQSpecification table and runs it on the caller's
 * connection and transaction, with no child deletes. Constructors fix the statement. The criteria
 * overloads append the caller's WHERE text. The IProject-only overload filters on ProjectID, so it
 * targets a project's rows rather than one row by its own key.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteProjectDefaultMIQSpecificationCommand : 
		DeleteCommand<ProjectDefaultMIQSpecification>
	{
		private readonly string deleteSql =
			@"
				DELETE FROM [ProjectDefaultMIQSpecification] ";
		
		private readonly string whereSql = @"WHERE [ProjectDefaultMIQSpecification].[ProjectID] = @ProjectID";
		
		public DeleteProjectDefaultMIQSpecificationCommand(IProjectDefaultMIQSpecification source, string criteria)
			: base(source)
		{
			// Rejects null and empty criteria; whitespace-only text still passes.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultMIQSpecification DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProjectDefaultMIQSpecificationCommand(IDefaultMIQSpecification parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultMIQSpecification DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteProjectDefaultMIQSpecificationCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectDefaultMIQSpecification DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProjectDefaultMIQSpecificationCommand(IProject source)
			: base(source)
		{
			// Example: DELETE FROM [ProjectDefaultMIQSpecification], two spaces, WHERE
			// [ProjectDefaultMIQSpecification].[ProjectID] = @ProjectID removes every row carrying
			// that project's ID, however many there are.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IProjectDefaultMIQSpecification _instance
		{
			get { return (IProjectDefaultMIQSpecification) _source; }
		}
		
		/// <summary>
		/// Runs only the statement fixed at construction.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			Execute(connection,dbTransaction);
		}
	}
}
