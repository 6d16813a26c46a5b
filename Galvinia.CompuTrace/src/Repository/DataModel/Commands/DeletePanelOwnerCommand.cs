using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeletePanelOwner Command for the DeletePanelOwnerCommand command.
	/// </summary>
	public class DeletePanelOwnerCommand : DeleteCommand<PanelOwner>
    {
		/// <summary>
		/// The appended criteria supply the filter; this fragment alone would delete every row.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [PanelOwner] ";

		/// <summary>
		/// PanelOwner is keyed by PanelID here, so this removes every owner row for that panel, not
		/// a single owner record.
		/// </summary>
		private string whereSql = "WHERE [PanelOwner].[PanelID] = @PanelID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper PanelOwner and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeletePanelOwnerCommand(IPanelOwner source, string criteria) 
			: base(source) 
        {
			// An empty filter is rejected, because it would leave a DELETE with no WHERE that
			// clears the whole table.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the PanelOwner DeleteCommand.");
            }

			// Criteria text is concatenated as given and must begin with WHERE.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeletePanelOwnerCommand(IPanel parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the PanelOwner DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeletePanelOwnerCommand(IUser parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the PanelOwner DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper PanelOwner.
		/// </summary>
		public DeletePanelOwnerCommand(IPanelOwner source) 
			: base(source) 
        {
			// This deletes all PanelOwner rows whose PanelID equals @PanelID.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the PanelOwner DataType instance.
		/// </summary>
		private IPanelOwner _instance
        {
            // The cast throws unless _source implements IPanelOwner.
            get { return (IPanelOwner) this._source; }
        }

		#region "Extended Properties"
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the PanelOwner Data Object.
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
