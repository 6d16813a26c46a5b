using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteCircumferentialFixingTape Command for the DeleteCircumferentialFixingTapeCommand command.
	/// </summary>
	public class DeleteCircumferentialFixingTapeCommand : DeleteCommand<CircumferentialFixingTape>
    {
		/// <summary>
		/// Left open-ended so a WHERE clause can be appended after a space.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [CircumferentialFixingTape] ";

		/// <summary>
		/// The leading space lets this be concatenated directly after other SQL. It is exposed
		/// through ProjectCriteria.
		/// </summary>
		private string _whereProject = " WHERE Project.CircumferentialFixingTapeID = @CircumferentialFixingTapeID";
		private string whereSql = "WHERE [CircumferentialFixingTape].[CircumferentialFixingTapeID] = @CircumferentialFixingTapeID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper CircumferentialFixingTape and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircumferentialFixingTapeCommand(ICircumferentialFixingTape source, string criteria) 
			: base(source) 
        {
			// An empty filter would turn the statement into an unfiltered DELETE of the whole
			// table, so it throws instead.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircumferentialFixingTape DeleteCommand.");
            }

			// The criteria are appended unchanged and must supply the whole WHERE clause,
			// including any parameter names.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCircumferentialFixingTapeCommand(IProject parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the CircumferentialFixingTape DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent.
		/// </summary>
		public DeleteCircumferentialFixingTapeCommand(IProject source) 
			: base(source) 
        {
			// Uses the key filter, so at most the row matching @CircumferentialFixingTapeID is
			// removed.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the CircumferentialFixingTape DataType instance.
		/// </summary>
		private ICircumferentialFixingTape _instance
        {
            // This throws if _source is not an ICircumferentialFixingTape.
            get { return (ICircumferentialFixingTape) this._source; }
        }

		#region "Extended Properties"
		/// <summary>
		/// Where criteria for the relationship between CircumferentialFixingTape and Project.
		/// Default criteria is "WHERE Project.CircumferentialFixingTapeID = @CircumferentialFixingTapeID"
		/// </summary>
		public virtual string ProjectCriteria
        {
            // The value may be replaced before Delete runs; the getter returns whatever was last
            // set.
            get { return _whereProject; }
            set { _whereProject = value; }
        }
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the CircumferentialFixingTape Data Object.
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
