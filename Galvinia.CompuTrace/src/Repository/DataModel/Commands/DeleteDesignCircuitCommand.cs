using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteDesignCircuit Command for the DeleteDesignCircuitCommand command.
	/// </summary>
	public class DeleteDesignCircuitCommand : DeleteCommand<DesignCircuit>
    {
		/// <summary>
		/// Breaker rows are deleted in Delete before this statement runs.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [DesignCircuit] ";

		private string _whereDesignCircuitBreaker = " WHERE DesignCircuitBreaker.DesignCircuitID = @DesignCircuitID";
		/// <summary>
		/// DesignCircuit is keyed by CircuitID.
		/// </summary>
		private string whereSql = "WHERE [DesignCircuit].[CircuitID] = @CircuitID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper DesignCircuit and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteDesignCircuitCommand(IDesignCircuit source, string criteria) 
			: base(source) 
        {
			// An empty filter would produce an unfiltered DELETE across the whole DesignCircuit
			// table, so it throws.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit DeleteCommand.");
            }

			// The criteria must form a complete WHERE clause; they are appended verbatim.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteDesignCircuitCommand(ICircuit parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteDesignCircuitCommand(IDesignError parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteDesignCircuitCommand(IDesignStatus parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteDesignCircuitCommand(ILogEntry parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper DesignCircuit.
		/// </summary>
		public DeleteDesignCircuitCommand(IDesignCircuit source) 
			: base(source) 
        {
			// Limits the delete to the DesignCircuit row whose CircuitID matches.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the DesignCircuit DataType instance.
		/// </summary>
		private IDesignCircuit _instance
        {
            // Delete uses this to reach DesignCircuitBreakers, so _source must implement
            // IDesignCircuit or the cast throws.
            get { return (IDesignCircuit) this._source; }
        }

		#region "Extended Properties"
		/// <summary>
		/// Where criteria for the relationship between DesignCircuit and DesignCircuitBreaker.
		/// Default criteria is "WHERE DesignCircuitBreaker.DesignCircuitID = @DesignCircuitID"
		/// </summary>
		public virtual string DesignCircuitBreakerCriteria
        {
            // This must stay non-empty, because DeleteDesignCircuitBreakerCommand rejects null or
            // empty criteria.
            get { return _whereDesignCircuitBreaker; }
            set { _whereDesignCircuitBreaker = value; }
        }
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the DesignCircuit Data Object.
		/// Internally the <see cref="base.Execute">base.Execute</see> method is called.
		/// </summary>
		/// <param name="connection">Connection to the data source.</param>
		/// <param name="dbTransaction">Open transaction that the delete will be request on.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
        {
         	// Breakers are deleted before their DesignCircuit so no breaker row is left
         	// referencing it. Every delete shares the caller's transaction.
         	_instance.DesignCircuitBreakers.ForEach(delegate(DesignCircuitBreaker i) {
					new DeleteDesignCircuitBreakerCommand(i, this.DesignCircuitBreakerCriteria).Delete(connection, dbTransaction);
				});

			// This runs only after all breakers are deleted. An exception from a breaker delete
			// stops here before the parent row is touched.
			base.Execute(connection, dbTransaction);
        }
		#endregion

	}
}
