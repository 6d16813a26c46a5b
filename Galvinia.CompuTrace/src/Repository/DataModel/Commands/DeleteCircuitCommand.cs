/*
 * Deletes a circuit row together with the rows in seven dependent tables that carry its CircuitID.
 * Constructors fix the Circuit DELETE statement in the inherited _executeSql, from caller criteria
 * or from the built-in ID match. The seven criteria properties hold the WHERE text handed to one
 * child delete command per dependent item. Delete walks the circuit's child lists through
 * _instance, deletes each child on the same connection and transaction, and only then runs the
 * Circuit statement.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCircuitCommand : DeleteCommand<Data.DTO.Circuit>
	{
		private string _whereCircuitEquipmentCoordinates = " WHERE CircuitEquipmentCoordinates.CircuitID = @CircuitID";
		private string _whereCircuitOwner = " WHERE CircuitOwner.CircuitID = @CircuitID";
		private string _whereCircuitReference = " WHERE CircuitReference.CircuitID = @CircuitID";
		private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.CircuitID = @CircuitID";
		private string _whereConnection = " WHERE Connection.CircuitID = @CircuitID";
		private string _whereDesignCircuit = " WHERE DesignCircuit.CircuitID = @CircuitID";
		private string _whereMIQCircuitOverride = " WHERE MIQCircuitOverride.CircuitID = @CircuitID";

		#region SQL

		/// <summary>
		/// The literal ends with a space, so appended criteria are always separated from the table
		/// name.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [Circuit] ";
		private readonly string whereSql = "WHERE [Circuit].[CircuitID] = @CircuitID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteCircuitCommand(...)

        /// <summary>
        /// Null or "" criteria throws InvalidOperationException before _executeSql is set;
        /// whitespace-only text passes. For criteria "WHERE C = 3", the stored statement is DELETE
        /// FROM [Circuit] followed by two spaces and "WHERE C = 3". The overloads that follow apply
        /// this rule unchanged; they differ only in which object reaches the base constructor.
        /// </summary>
        public DeleteCircuitCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IConnection parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IDesignCircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IElectricalStandardsClass parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IElectricalStandardsGroup parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IProcessFluid parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(IProject parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(ITClass parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

		#region DeleteCircuitCommand(...)

        public DeleteCircuitCommand(ITemperatureControlType parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the Circuit DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCircuitCommand(...)

        #region DeleteCircuitCommand(...)

        /// <summary>
        /// Needs no validation, because whereSql is fixed.
        /// </summary>
        public DeleteCircuitCommand(ICircuit source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteCircuitCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// Delete relies on this cast to read the child lists. It throws InvalidCastException if
        /// _source does not implement ICircuit.
        /// </summary>
        private ICircuit _instance
		{
			get { return (ICircuit)_source; }
		}
		#endregion Instance


		#region Search Criteria

		/// <summary>
		/// Setters replace the WHERE text for the matching child command. Each value is read once
		/// per child item during Delete, so it must be set before Delete is called.
		/// </summary>
		public virtual string CircuitEquipmentCoordinatesCriteria
		{
			get { return _whereCircuitEquipmentCoordinates; }
			set { _whereCircuitEquipmentCoordinates = value; }
		}

		public virtual string CircuitOwnerCriteria
		{
			get { return _whereCircuitOwner; }
			set { _whereCircuitOwner = value; }
		}

		public virtual string CircuitReferenceCriteria
		{
			get { return _whereCircuitReference; }
			set { _whereCircuitReference = value; }
		}

		public virtual string CircuitReferenceDrawingCriteria
		{
			get { return _whereCircuitReferenceDrawing; }
			set { _whereCircuitReferenceDrawing = value; }
		}

		public virtual string ConnectionCriteria
		{
			get { return _whereConnection; }
			set { _whereConnection = value; }
		}

		public virtual string DesignCircuitCriteria
		{
			get { return _whereDesignCircuit; }
			set { _whereDesignCircuit = value; }
		}

		public virtual string MIQCircuitOverrideCriteria
		{
			get { return _whereMIQCircuitOverride; }
			set { _whereMIQCircuitOverride = value; }
		}
		#endregion Search Criteria
		
		#region Delete

		/// <summary>
		/// Children are deleted before the circuit. That way rows referencing this CircuitID are
		/// gone by the time the Circuit row is removed, and all the work shares the caller's
		/// transaction. An empty child list creates no command for that table. If any child delete
		/// throws, the remaining lists and the Circuit delete are not reached.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Create new instances of delete commands for any dependent children
			_instance.CircuitEquipmentCoordinatesList.ForEach(i => new DeleteCircuitEquipmentCoordinatesCommand(i, CircuitEquipmentCoordinatesCriteria).Delete(connection, dbTransaction));
			// Each line builds a fresh command per child item, passing that item and the matching
			// criteria property. The lines run in this fixed order, one list after another.
			_instance.CircuitOwners.ForEach(i => new DeleteCircuitOwnerCommand(i, CircuitOwnerCriteria).Delete(connection, dbTransaction));
			_instance.CircuitReferences.ForEach(i => new DeleteCircuitReferenceCommand(i, CircuitReferenceCriteria).Delete(connection, dbTransaction));
			_instance.CircuitReferenceDrawings.ForEach(i => new DeleteCircuitReferenceDrawingCommand(i, CircuitReferenceDrawingCriteria).Delete(connection, dbTransaction));
			_instance.Connections.ForEach(i => new DeleteConnectionCommand(i, ConnectionCriteria).Delete(connection, dbTransaction));
			_instance.DesignCircuits.ForEach(i => new DeleteDesignCircuitCommand(i, DesignCircuitCriteria).Delete(connection, dbTransaction));
			// This is the last child list. The Circuit statement runs only after this line
			// completes.
			_instance.MIQCircuitOverrides.ForEach(i => new DeleteMIQCircuitOverrideCommand(i, MIQCircuitOverrideCriteria).Delete(connection, dbTransaction));

			// Delete the specified record
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
