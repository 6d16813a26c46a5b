/*
 * Removes a Panel row and, when Delete is called, first removes the Breaker and PanelOwner rows in
 * its lists, all on the caller's connection and transaction. Constructors fix the Panel statement
 * in the inherited _executeSql field, from caller criteria or from the built-in PanelID filter.
 * Delete casts the inherited _source to IPanel to reach the lists and builds one child command per
 * item with the matching criteria property.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeletePanelCommand : 
		DeleteCommand<Panel>
	{
		private string _whereBreaker = " WHERE Breaker.PanelID = @PanelID";
		private string _wherePanelOwner = " WHERE PanelOwner.PanelID = @PanelID";

		private readonly string deleteSql =
			@"
				DELETE FROM [Panel] ";
		
		private readonly string whereSql = @"WHERE [Panel].[PanelID] = @PanelID";
		
		public DeletePanelCommand(IPanel source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; whitespace-only text is appended unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the Panel DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeletePanelCommand(IBreaker parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the Panel DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeletePanelCommand(IPanelControllerType parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the Panel DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeletePanelCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the Panel DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeletePanelCommand(IPanel source)
			: base(source)
		{
			// Example result: DELETE FROM [Panel], two spaces, WHERE [Panel].[PanelID] = @PanelID,
			// after a leading newline and tabs that SQL Server ignores.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IPanel _instance
		{
			get { return (IPanel) _source; }
		}
		public virtual string BreakerCriteria
		{
			get { return _whereBreaker; }
			set { _whereBreaker = value; }
		}
		public virtual string PanelOwnerCriteria
		{
			get { return _wherePanelOwner; }
			set { _wherePanelOwner = value; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Children go first: if Breaker or PanelOwner rows hold foreign keys to Panel,
			// deleting the panel before them would be rejected. An empty list builds no command.
			_instance.Breakers.ForEach(
				i => new DeleteBreakerCommand(
				i,BreakerCriteria).Delete(connection,dbTransaction));
			
			_instance.PanelOwners.ForEach(
				i => new DeletePanelOwnerCommand(
				i,PanelOwnerCriteria).Delete(connection,dbTransaction));
			
			Execute(connection,dbTransaction);
		}
	}
}
