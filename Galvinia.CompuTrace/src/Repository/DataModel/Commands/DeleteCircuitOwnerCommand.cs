using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteCircuitOwner Command for the DeleteCircuitOwnerCommand command.
	/// </summary>
	public class DeleteCircuitOwnerCommand : DeleteCommand<CircuitOwner>
    {
		/// <summary>
		/// Left without WHERE so each constructor can supply the filter.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [CircuitOwner] ";

		/// <summary>
		/// Keyed by CircuitID, so every CircuitOwner row for that circuit is removed together.
		/// </summary>
		private string whereSql = "WHERE [CircuitOwner].[CircuitID] = @CircuitID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper CircuitOwner and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitOwnerCommand(ICircuitOwner source, string criteria) 
			: base(source) 
        {
			// Non-empty criteria are required; otherwise every CircuitOwner row would be deleted.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitOwner DeleteCommand.");
            }

			// Appended verbatim, so the caller's clause must start with WHERE.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitOwnerCommand(ICircuit parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitOwner DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircuitOwnerCommand(IUser parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircuitOwner DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper CircuitOwner.
		/// </summary>
		public DeleteCircuitOwnerCommand(ICircuitOwner source) 
			: base(source) 
        {
			// This deletes all rows whose CircuitID equals @CircuitID.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the CircuitOwner DataType instance.
		/// </summary>
		private ICircuitOwner _instance
        {
            // The cast throws unless _source implements ICircuitOwner.
            get { return (ICircuitOwner) this._source; }
        }

		#region "Extended Properties"
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the CircuitOwner Data Object.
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
