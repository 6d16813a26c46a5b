/*
 * Removes a SelectableCatalogPart row on the caller's connection and transaction. When Delete is
 * called, it first removes the AvailableComponent, ConnectionComponent, DefaultComponent and
 * ProjectCatalogPartExtraRequirement rows its lists hold. Constructors fix the part's own
 * statement in the inherited _executeSql field, from caller criteria or from the built-in
 * SelectableCatalogPartID filter. Delete reads the four lists through a cast of the inherited
 * _source and builds one child command per item with the matching criteria property as WHERE text.
 * It runs the part's statement last.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteSelectableCatalogPartCommand : 
		DeleteCommand<SelectableCatalogPart>
	{
		/// <summary>
		/// Default child WHERE texts, each with a leading space and each exposed through a virtual
		/// property so it can be replaced before Delete runs.
		/// </summary>
		private string _whereAvailableComponent = " WHERE AvailableComponent.SelectableCatalogPartID = @SelectableCatalogPartID";
		private string _whereConnectionComponent = " WHERE ConnectionComponent.TeeComponentCatalogPartID = @TeeComponentCatalogPartID";
		private string _whereDefaultComponent = " WHERE DefaultComponent.TeeComponentCatalogPartID = @TeeComponentCatalogPartID";
		private string _whereProjectCatalogPartExtraRequirement = " WHERE ProjectCatalogPartExtraRequirement.RequiredCatalogPartID = @RequiredCatalogPartID";

		private readonly string deleteSql =
			@"
				DELETE FROM [SelectableCatalogPart] ";
		
		private readonly string whereSql = @"WHERE [SelectableCatalogPart].[SelectableCatalogPartID] = @SelectableCatalogPartID";
		
		public DeleteSelectableCatalogPartCommand(ISelectableCatalogPart source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; whitespace-only criteria pass unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteSelectableCatalogPartCommand(ICatalogPart parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSelectableCatalogPartCommand(IComponentField parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSelectableCatalogPartCommand(IConnectionComponent parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSelectableCatalogPartCommand(IDefaultComponent parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteSelectableCatalogPartCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the SelectableCatalogPart DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteSelectableCatalogPartCommand(ISelectableCatalogPart source)
			: base(source)
		{
			// Example: DELETE FROM [SelectableCatalogPart], two spaces, WHERE
			// [SelectableCatalogPart].[SelectableCatalogPartID] = @SelectableCatalogPartID, after
			// whitespace SQL Server ignores.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private ISelectableCatalogPart _instance
		{
			// Throws InvalidCastException whenever _source is not an ISelectableCatalogPart, and
			// Delete uses it for all four lists.
			get { return (ISelectableCatalogPart) _source; }
		}
		public virtual string AvailableComponentCriteria
		{
			get { return _whereAvailableComponent; }
			set { _whereAvailableComponent = value; }
		}
		public virtual string ConnectionComponentCriteria
		{
			get { return _whereConnectionComponent; }
			set { _whereConnectionComponent = value; }
		}
		public virtual string DefaultComponentCriteria
		{
			get { return _whereDefaultComponent; }
			set { _whereDefaultComponent = value; }
		}
		/// <summary>
		/// Setting this to null or "" makes Delete throw InvalidOperationException at the first
		/// extra requirement, since that command's constructor rejects such criteria.
		/// </summary>
		public virtual string ProjectCatalogPartExtraRequirementCriteria
		{
			get { return _whereProjectCatalogPartExtraRequirement; }
			set { _whereProjectCatalogPartExtraRequirement = value; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Children go before the part, so if those tables hold foreign keys to it the final
			// DELETE is not rejected. An empty list builds no command, and an exception in any
			// child stops the remaining steps.
			_instance.AvailableComponents.ForEach(
				i => new DeleteAvailableComponentCommand(
				i,AvailableComponentCriteria).Delete(connection,dbTransaction));
			
			_instance.ConnectionComponents.ForEach(
				i => new DeleteConnectionComponentCommand(
				i,ConnectionComponentCriteria).Delete(connection,dbTransaction));
			
			_instance.DefaultComponents.ForEach(
				i => new DeleteDefaultComponentCommand(
				i,DefaultComponentCriteria).Delete(connection,dbTransaction));
			
			// This child's Delete runs only its own statement, so the cascade ends at this level.
			_instance.ProjectCatalogPartExtraRequirements.ForEach(
				i => new DeleteProjectCatalogPartExtraRequirementCommand(
				i,ProjectCatalogPartExtraRequirementCriteria).Delete(connection,dbTransaction));
			
			Execute(connection,dbTransaction);
		}
	}
}
