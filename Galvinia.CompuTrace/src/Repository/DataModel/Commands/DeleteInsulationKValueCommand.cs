using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteInsulationKValue Command for the DeleteInsulationKValueCommand command.
	/// </summary>
	public class DeleteInsulationKValueCommand : DeleteCommand<InsulationKValue>
    {
		/// <summary>
		/// Kept without a trailing WHERE so each constructor can append its own filter after a
		/// separating space.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [InsulationKValue] ";

		/// <summary>
		/// Used only by the key-only constructor. It has no leading space, because the
		/// constructor inserts one when joining.
		/// </summary>
		private string whereSql = "WHERE [InsulationKValue].[InsulationKValueID] = @InsulationKValueID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper InsulationKValue and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteInsulationKValueCommand(IInsulationKValue source, string criteria) 
			: base(source) 
        {
			// Without this check the statement would be a bare DELETE that removes every row in
			// the table, so a null or empty filter is refused.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the InsulationKValue DeleteCommand.");
            }

			// The criteria text is appended verbatim, so it must be a complete clause that starts
			// with WHERE.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteInsulationKValueCommand(IInsulationType parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the InsulationKValue DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper InsulationKValue.
		/// </summary>
		public DeleteInsulationKValueCommand(IInsulationKValue source) 
			: base(source) 
        {
			// The filter is bound to the single InsulationKValueID supplied when Execute runs.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the InsulationKValue DataType instance.
		/// </summary>
		private IInsulationKValue _instance
        {
            // The cast fails at run time if _source does not implement IInsulationKValue.
            get { return (IInsulationKValue) this._source; }
        }

		#region "Extended Properties"
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the InsulationKValue Data Object.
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
