/*
 * Removes a project together with the rows that belong to it. Like the other delete commands, its
 * constructors write either caller criteria or the fixed ProjectID filter into _executeSql. It
 * also keeps one default filter per child table and a cascading Delete. That Delete walks the
 * project's child collections in a fixed order, hands each item to the matching child delete
 * command with the matching filter, and runs the project's own statement last. Every step uses the
 * caller's connection and transaction. Related commands reach this class through the related-row
 * overloads, passing their own Project filter.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// This class implements the delete command transaction for the database object [dbo].[Project].
	/// </summary>
	public class DeleteProjectCommand : DeleteCommand<Data.DTO.Project>
	{
		readonly string deleteSql = @"
				DELETE FROM [Project] ";

		readonly string whereSql = "WHERE [Project].[ProjectID] = @ProjectID";

		/// <summary>
		/// Null or empty criteria throws InvalidOperationException. Otherwise the SQL becomes
		/// "DELETE FROM [Project] " plus a space and the criteria, so the criteria must begin with
		/// WHERE.
		/// </summary>
		public DeleteProjectCommand(IProject source, string criteria) : base(source)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IAluminumTape parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(ICircuit parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(ICircumferentialFixingTape parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(ICulture parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IElectricalStandardsAgency parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IExternalLoadCircuit parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IHeatSink parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IInsulationType parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IPanel parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IProcessFluid parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(ISelectableCatalogPart parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IUnit parent, string criteria) : base(parent)
		{
			if(String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Project DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		} // Constructor()

		public DeleteProjectCommand(IProject source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		} // Constructor()

		/// <summary>
		/// Delete reads every child collection through this cast. Calling Delete on a command built
		/// from a related-row overload therefore throws InvalidCastException unless that object
		/// also implements IProject.
		/// </summary>
		private IProject _instance { get { return (IProject)_source; } }

		// Table level command filtering
		private string _whereAvailableComponent = " WHERE AvailableComponent.ProjectID = @ProjectID";
		private string _whereBillOfMaterialsCustomEntry = " WHERE BillOfMaterialsCustomEntry.BillOfMaterialsCustomEntryID = @BillOfMaterialsCustomEntryID";
		private string _whereCircuit = " WHERE Circuit.CircuitID = @CircuitID";
		private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.CircuitReferenceDrawingID = @CircuitReferenceDrawingID";
		private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.ExternalLoadCircuitID = @ExternalLoadCircuitID";
		private string _whereHeatSink = " WHERE HeatSink.HeatSinkID = @HeatSinkID";
		private string _whereInsulationType = " WHERE InsulationType.InsulationTypeID = @InsulationTypeID";
		private string _wherePanel = " WHERE Panel.PanelID = @PanelID";
		private string _whereProcessFluid = " WHERE ProcessFluid.ProjectID = @ProjectID";
		private string _whereProjectCatalogPartExtraRequirement = " WHERE ProjectCatalogPartExtraRequirement.ProjectID = @ProjectID";
		private string _whereProjectDefaultComponent = " WHERE ProjectDefaultComponent.ProjectID = @ProjectID";
		private string _whereProjectDefaultMIQSpecification = " WHERE ProjectDefaultMIQSpecification.ProjectID = @ProjectID";
		private string _whereProjectDefaultTagName = " WHERE ProjectDefaultTagName.ProjectID = @ProjectID";
		private string _whereProjectOwner = " WHERE ProjectOwner.ProjectID = @ProjectID";
		private string _whereSegmentProjectPipeType = " WHERE SegmentProjectPipeType.ProjectID = @ProjectID";
		private string _whereSelectableCatalogPart = " WHERE SelectableCatalogPart.ProjectID = @ProjectID";
		private string _wherePipeType = " WHERE PipeType.ProjectID = @ProjectID";

		/// <summary>
		/// Each property returns the current filter for one child table. A setter can narrow or
		/// replace it before Delete runs, and a null or empty value makes that child's constructor
		/// throw during the cascade.
		/// </summary>
		public virtual string AvailableComponentCriteria { get { return _whereAvailableComponent; } set { _whereAvailableComponent = value; } }
		public virtual string BillOfMaterialsCustomEntryCriteria { get { return _whereBillOfMaterialsCustomEntry; } set { _whereBillOfMaterialsCustomEntry = value; } }
		public virtual string CircuitCriteria { get { return _whereCircuit; } set { _whereCircuit = value; } }
		public virtual string CircuitReferenceDrawingCriteria { get { return _whereCircuitReferenceDrawing; } set { _whereCircuitReferenceDrawing = value; } }
		public virtual string ExternalLoadCircuitCriteria { get { return _whereExternalLoadCircuit; } set { _whereExternalLoadCircuit = value; } }
		public virtual string HeatSinkCriteria { get { return _whereHeatSink; } set { _whereHeatSink = value; } }
		public virtual string InsulationTypeCriteria { get { return _whereInsulationType; } set { _whereInsulationType = value; } }
		public virtual string PanelCriteria { get { return _wherePanel; } set { _wherePanel = value; } }
		public virtual string ProcessFluidCriteria { get { return _whereProcessFluid; } set { _whereProcessFluid = value; } }
		public virtual string ProjectCatalogPartExtraRequirementCriteria { get { return _whereProjectCatalogPartExtraRequirement; } set { _whereProjectCatalogPartExtraRequirement = value; } }
		public virtual string ProjectDefaultComponentCriteria { get { return _whereProjectDefaultComponent; } set { _whereProjectDefaultComponent = value; } }
		public virtual string ProjectDefaultMIQSpecificationCriteria { get { return _whereProjectDefaultMIQSpecification; } set { _whereProjectDefaultMIQSpecification = value; } }
		public virtual string ProjectDefaultTagNameCriteria { get { return _whereProjectDefaultTagName; } set { _whereProjectDefaultTagName = value; } }
		public virtual string ProjectOwnerCriteria { get { return _whereProjectOwner; } set { _whereProjectOwner = value; } }
		public virtual string SegmentProjectPipeTypeCriteria { get { return _whereSegmentProjectPipeType; } set { _whereSegmentProjectPipeType = value; } }
		public virtual string SelectableCatalogPartCriteria { get { return _whereSelectableCatalogPart; } set { _whereSelectableCatalogPart = value; } }
		public virtual string PipeTypeCriteria { get { return _wherePipeType; } set { _wherePipeType = value; } }

		/// <summary>
		/// Each ForEach builds a new child command with item i as its source and this command's
		/// matching criteria property, then calls that command's Delete. That Delete may remove
		/// further rows below the item before it returns. An exception in any pass leaves ForEach
		/// at once and skips the later collections and the final Execute. Undoing the passes that
		/// already ran is up to the caller through dbTransaction. A null collection throws
		/// NullReferenceException at its ForEach.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// 1:N tables
			_instance.AvailableComponents.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteAvailableComponentCommand(i, AvailableComponentCriteria).Delete(connection, dbTransaction)); // [dbo].[AvailableComponent]
			// Row-keyed filters behave differently. Here each pass's statement is bound by
			// @BillOfMaterialsCustomEntryID, so two entries give two statements that each target
			// only the entry they were built from.
			_instance.BillOfMaterialsCustomEntries.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteBillOfMaterialsCustomEntryCommand(i, BillOfMaterialsCustomEntryCriteria).Delete(connection, dbTransaction)); // [dbo].[BillOfMaterialsCustomEntry]
			_instance.CircuitReferenceDrawings.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteCircuitReferenceDrawingCommand(i, CircuitReferenceDrawingCriteria).Delete(connection, dbTransaction)); // [dbo].[CircuitReferenceDrawing]
			// Panels go first: their breakers remove the breaker links that still point at the
			// circuits' design heater sets.
			_instance.Panels.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeletePanelCommand(i, PanelCriteria).Delete(connection, dbTransaction)); // [dbo].[Panel]
			// External load circuits and circuits are cleared before the heat sinks, pipe types
			// and process fluids they may reference; reordering may hit foreign keys.
			_instance.ExternalLoadCircuits.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteExternalLoadCircuitCommand(i, ExternalLoadCircuitCriteria).Delete(connection, dbTransaction)); // [dbo].[ExternalLoadCircuit]
			// Circuits go after panels and before the other referenced children; the order follows
			// the dependencies between these tables.
			_instance.Circuits.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteCircuitCommand(i, CircuitCriteria).Delete(connection, dbTransaction)); // [dbo].[Circuit]
			// Heat sinks, insulation types, pipe types and process fluids are cleared only after
			// the circuit passes have finished. The project's own row is removed only after the
			// last collection below.
			_instance.HeatSinks.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteHeatSinkCommand(i, HeatSinkCriteria).Delete(connection, dbTransaction)); // [dbo].[HeatSink]
			_instance.InsulationTypes.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteInsulationTypeCommand(i, InsulationTypeCriteria).Delete(connection, dbTransaction)); // [dbo].[InsulationType]
			_instance.PipeTypes.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeletePipeTypeCommand(i, PipeTypeCriteria).Delete(connection, dbTransaction)); // [dbo].[PipeType]
			_instance.ProcessFluids.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProcessFluidCommand(i, ProcessFluidCriteria).Delete(connection, dbTransaction)); // [dbo].[ProcessFluid]
			// These project-keyed tables come after the circuit-related passes. Each one's first
			// item already matches the whole set of rows for the project.
			_instance.ProjectCatalogPartExtraRequirements.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProjectCatalogPartExtraRequirementCommand(i, ProjectCatalogPartExtraRequirementCriteria).Delete(connection, dbTransaction)); // [dbo].[ProjectCatalogPartExtraRequirement]
			_instance.ProjectDefaultComponents.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProjectDefaultComponentCommand(i, ProjectDefaultComponentCriteria).Delete(connection, dbTransaction)); // [dbo].[ProjectDefaultComponent]
			_instance.ProjectDefaultMIQSpecifications.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProjectDefaultMIQSpecificationCommand(i, ProjectDefaultMIQSpecificationCriteria).Delete(connection, dbTransaction)); // [dbo].[ProjectDefaultMIQSpecification]
			_instance.ProjectDefaultTagNames.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProjectDefaultTagNameCommand(i, ProjectDefaultTagNameCriteria).Delete(connection, dbTransaction)); // [dbo].[ProjectDefaultTagName]
			_instance.ProjectOwners.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteProjectOwnerCommand(i, ProjectOwnerCriteria).Delete(connection, dbTransaction)); // [dbo].[ProjectOwner]
			// This is the last child pass. The project's own statement runs only after it
			// completes without an exception.
			_instance.SelectableCatalogParts.ForEach(i => new Galvinia.CompuTrace.Repository.DataModel.Commands.DeleteSelectableCatalogPartCommand(i, SelectableCatalogPartCriteria).Delete(connection, dbTransaction)); // [dbo].[SelectableCatalogPart]

			// Run this delete command
			Execute(connection, dbTransaction);
		}

	} // Class DeleteProjectCommand


} // Namespace
