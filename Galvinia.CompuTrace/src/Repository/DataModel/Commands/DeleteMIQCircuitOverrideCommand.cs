using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteMIQCircuitOverride Command for the DeleteMIQCircuitOverrideCommand command.
	/// </summary>
	public class DeleteMIQCircuitOverrideCommand : DeleteCommand<MIQCircuitOverride>
    {
		/// <summary>
		/// The WHERE clause is always supplied by the constructor.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [MIQCircuitOverride] ";

		/// <summary>
		/// Matches at most one row by MIQCircuitOverrideID.
		/// </summary>
		private string whereSql = "WHERE [MIQCircuitOverride].[MIQCircuitOverrideID] = @MIQCircuitOverrideID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper MIQCircuitOverride and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(IMIQCircuitOverride source, string criteria) 
			: base(source) 
        {
			// Rejected because an empty filter would delete every MIQCircuitOverride row.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride DeleteCommand.");
            }

			// Criteria text is appended as given; the caller must supply WHERE and any parameters.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(ICircuit parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(IMIQColdLeadLength parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(IMIQColdLeadSize parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(IMIQQuickDisconnect parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the MIQCircuitOverride DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper MIQCircuitOverride.
		/// </summary>
		public DeleteMIQCircuitOverrideCommand(IMIQCircuitOverride source) 
			: base(source) 
        {
			// The key-only form always filters by the override's own key.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the MIQCircuitOverride DataType instance.
		/// </summary>
		private IMIQCircuitOverride _instance
        {
            // The cast throws unless _source implements IMIQCircuitOverride.
            get { return (IMIQCircuitOverride) this._source; }
        }

		#region "Extended Properties"
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the MIQCircuitOverride Data Object.
		/// Internally the <see cref="base.Execute">base.Execute</see> method is called.
		/// </summary>
		/// <param name="connection">Connection to the data source.</param>
		/// <param name="dbTransaction">Open transaction that the delete will be request on.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// No dependents are removed first; only this table's rows matching the filter are
			// deleted.
			base.Execute(connection, dbTransaction);
        }
		#endregion

	}
}
