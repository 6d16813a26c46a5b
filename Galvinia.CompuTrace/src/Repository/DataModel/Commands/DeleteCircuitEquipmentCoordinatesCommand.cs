using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteCircuitEquipmentCoordinates Command for the DeleteCircuitEquipmentCoordinatesCommand command.
	/// </summary>
	public class DeleteCircuitEquipmentCoordinatesCommand : DeleteCommand<CircuitEquipmentCoordinates>
    {
		/// <summary>
		/// The filter is appended after a space by each constructor.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [CircuitEquipmentCoordinates] ";

		/// <summary>
		/// The key filter matches at most the one row with the given CircuitEquipmentCoordinatesID.
		/// </summary>
		private string whereSql = "WHERE [CircuitEquipmentCoordinates].[CircuitEquipmentCoordinatesID] = @CircuitEquipmentCoordinatesID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper CircuitEquipmentCoordinates and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitEquipmentCoordinatesCommand(ICircuitEquipmentCoordinates source, string criteria) 
			: base(source) 
        {
			// This guard exists because a missing filter would produce an unfiltered DELETE that
			// empties the table.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinates DeleteCommand.");
            }

			// The criteria must contain the full WHERE clause; it is not validated beyond being
			// non-empty.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitEquipmentCoordinatesCommand(ICircuit parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinates DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitEquipmentCoordinatesCommand(ICircuitEquipmentCoordinatesType parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitEquipmentCoordinates DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper CircuitEquipmentCoordinates.
		/// </summary>
		public DeleteCircuitEquipmentCoordinatesCommand(ICircuitEquipmentCoordinates source) 
			: base(source) 
        {
			// The key-only constructor always uses the key filter, never parent-based criteria.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the CircuitEquipmentCoordinates DataType instance.
		/// </summary>
		private ICircuitEquipmentCoordinates _instance
        {
            // The cast throws unless _source implements ICircuitEquipmentCoordinates.
            get { return (ICircuitEquipmentCoordinates) this._source; }
        }

		#region "Extended Properties"
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the CircuitEquipmentCoordinates Data Object.
		/// Internally the <see cref="base.Execute">base.Execute</see> method is called.
		/// </summary>
		/// <param name="connection">Connection to the data source.</param>
		/// <param name="dbTransaction">Open transaction that the delete will be request on.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
        }
		#endregion

	}
}
