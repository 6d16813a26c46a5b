using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// DeleteCulture Command for the DeleteCultureCommand command.
	/// </summary>
	public class DeleteCultureCommand : DeleteCommand<Culture>
    {
		/// <summary>
		/// Ends in whitespace so the appended WHERE clause stays separated.
		/// </summary>
		private string deleteSql = @"
				DELETE FROM [Culture] ";

		/// <summary>
		/// The leading space is intentional so the clause can follow other text. It can be
		/// overridden through ProjectCriteria.
		/// </summary>
		private string _whereProject = " WHERE Project.CultureID = @CultureID";
		private string whereSql = "WHERE [Culture].[CultureID] = @CultureID";

		/// <summary>
		/// Public instantiation requires that <see cref="source">source</see> be a proper Culture and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCultureCommand(ICulture source, string criteria) 
			: base(source) 
        {
			// Refused because an empty filter would delete every Culture row.
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Culture DeleteCommand.");
            }

			// Appended verbatim; the caller owns the full WHERE clause.
			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent and
		/// that the <see cref="criteria">criteria</see> must not be null or empty.
		/// </summary>
		public DeleteCultureCommand(IProject parent, string criteria) 
			: base(parent) 
        {
			if (String.IsNullOrEmpty(criteria))
            {		
				throw new InvalidOperationException("Criteria cannot be null for the Culture DeleteCommand.");
            }

			_executeSql = this.deleteSql + " " + criteria;
        }

		/// <summary>
		/// Public instantiation that requires a proper parent.
		/// </summary>
		public DeleteCultureCommand(IProject source) 
			: base(source) 
        {
			// This restricts the delete to the row whose CultureID matches @CultureID.
			_executeSql = this.deleteSql + " " + this.whereSql;
        }

		/// <summary>
		/// Key field for the Culture DataType instance.
		/// </summary>
		private ICulture _instance
        {
            // The cast throws unless _source implements ICulture.
            get { return (ICulture) this._source; }
        }

		#region "Extended Properties"
		/// <summary>
		/// Where criteria for the relationship between Culture and Project.
		/// Default criteria is "WHERE Project.CultureID = @CultureID"
		/// </summary>
		public virtual string ProjectCriteria
        {
            get { return _whereProject; }
            set { _whereProject = value; }
        }
		#endregion

		#region "Delete Service Methods"
		/// <summary>
		/// Public method for deleting the Culture Data Object.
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
