/*
 * Builds a DELETE for the ProjectCatalogPartExtraRequirement table and runs it on the caller's
 * connection and transaction, removing no dependent rows. The statement is fixed in the
 * constructor, from caller criteria or from the built-in ID filter, and Delete only calls the
 * inherited Execute. The cascading SelectableCatalogPart delete creates this command with its
 * RequiredCatalogPartID criteria, so that chain ends here.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteProjectCatalogPartExtraRequirementCommand : 
		DeleteCommand<ProjectCatalogPartExtraRequirement>
	{
		private readonly string deleteSql =
			@"
				DELETE FROM [ProjectCatalogPartExtraRequirement] ";
		
		private readonly string whereSql = @"WHERE [ProjectCatalogPartExtraRequirement].[ProjectCatalogPartExtraRequirementID] = @ProjectCatalogPartExtraRequirementID";
		
		public DeleteProjectCatalogPartExtraRequirementCommand(IProjectCatalogPartExtraRequirement source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; a whitespace-only string passes.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectCatalogPartExtraRequirement DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProjectCatalogPartExtraRequirementCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectCatalogPartExtraRequirement DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteProjectCatalogPartExtraRequirementCommand(ISelectableCatalogPart parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProjectCatalogPartExtraRequirement DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProjectCatalogPartExtraRequirementCommand(IProjectCatalogPartExtraRequirement source)
			: base(source)
		{
			// Example: DELETE FROM [ProjectCatalogPartExtraRequirement], two spaces, then WHERE on
			// ProjectCatalogPartExtraRequirementID = @ProjectCatalogPartExtraRequirementID; the
			// leading newline and tabs are ignored by SQL Server.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IProjectCatalogPartExtraRequirement _instance
		{
			get { return (IProjectCatalogPartExtraRequirement) _source; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			Execute(connection,dbTransaction);
		}
	}
}
