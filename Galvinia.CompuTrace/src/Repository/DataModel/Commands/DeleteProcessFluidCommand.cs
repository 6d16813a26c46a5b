/*
 * Removes a ProcessFluid row and, when Delete is called, first removes the Circuit and
 * ProcessFluidOwner rows in its lists, all on the caller's connection and transaction.
 * Constructors fix the fluid's own statement in the inherited _executeSql field, from caller
 * criteria or from the built-in ProcessFluidID filter. Delete casts the inherited _source to
 * IProcessFluid to reach the lists and builds one child command per item with the matching
 * criteria property as WHERE text.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteProcessFluidCommand : 
		DeleteCommand<ProcessFluid>
	{
		private string _whereCircuit = " WHERE Circuit.ProcessFluidID = @ProcessFluidID";
		private string _whereProcessFluidOwner = " WHERE ProcessFluidOwner.ProcessFluidID = @ProcessFluidID";

		private readonly string deleteSql =
			@"
				DELETE FROM [ProcessFluid] ";
		
		private readonly string whereSql = @"WHERE [ProcessFluid].[ProcessFluidID] = @ProcessFluidID";
		
		public DeleteProcessFluidCommand(IProcessFluid source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; a whitespace-only string passes and is appended
			// unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProcessFluid DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProcessFluidCommand(ICircuit parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProcessFluid DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteProcessFluidCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProcessFluid DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteProcessFluidCommand(IUnit parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the ProcessFluid DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteProcessFluidCommand(IProcessFluid source)
			: base(source)
		{
			// Example result: DELETE FROM [ProcessFluid], two spaces, WHERE
			// [ProcessFluid].[ProcessFluidID] = @ProcessFluidID, after whitespace SQL Server
			// ignores.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IProcessFluid _instance
		{
			get { return (IProcessFluid) _source; }
		}
		public virtual string CircuitCriteria
		{
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}
		public virtual string ProcessFluidOwnerCriteria
		{
			get { return _whereProcessFluidOwner; }
			set { _whereProcessFluidOwner = value; }
		}
		
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Each child command is built and run inside the lambda. An exception from one circuit
			// therefore stops the loop, and the owner and fluid deletes never run; whether earlier
			// deletes persist depends on what the caller does with its transaction.
			_instance.Circuits.ForEach(
				i => new DeleteCircuitCommand(
				i,CircuitCriteria).Delete(connection,dbTransaction));
			
			_instance.ProcessFluidOwners.ForEach(
				i => new DeleteProcessFluidOwnerCommand(
				i,ProcessFluidOwnerCriteria).Delete(connection,dbTransaction));
			
			Execute(connection,dbTransaction);
		}
	}
}
