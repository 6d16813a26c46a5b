using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes DefaultComponent rows. It is the only command here with a source-only constructor
	/// that uses the key clause directly.
	/// </summary>
	public class DeleteDefaultComponentCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.DefaultComponent>
	{
		private string _whereConnectionDefaultComponent = " WHERE ConnectionDefaultComponent.DefaultComponentID = @DefaultComponentID";
		private string _whereProjectDefaultComponent = " WHERE ProjectDefaultComponent.DefaultComponentID = @DefaultComponentID";
		private readonly string deleteSql = @"
				DELETE FROM [DefaultComponent] ";
		private readonly string whereSql = "WHERE [DefaultComponent].[DefaultComponentID] = @DefaultComponentID";

		public DeleteDefaultComponentCommand(IDefaultComponent source) 
			: base(source)
		{
			// Deletes exactly the row whose DefaultComponentID matches the source object's value.
			_executeSql = deleteSql + " " + whereSql;
		}

		public DeleteDefaultComponentCommand(IDefaultComponent source
		                            , string criteria) 
			: base(source)
		{
			// Refuses an empty criteria, which would otherwise remove every default component.
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultComponent DeleteCommand.");
			}
			// The clause is appended as given and must start with WHERE.
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultComponentCommand(IComponentControlTypeSelection parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultComponentCommand(ISelectableCatalogPart parent
		                            , string criteria) 
			: base(parent)
		{
			if (String.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DefaultComponent DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDefaultComponentCommand(ISelectableCatalogPart source) 
			: base(source)
		{
			// The source is typed as a catalog part, but the clause binds @DefaultComponentID.
			_executeSql = deleteSql + " " + whereSql;
		}

		private IDefaultComponent _instance
		{
			get
			{
				return (IDefaultComponent)_source;
			}
		}

		/// <summary>
		/// Gets or sets the Where clause for the ConnectionDefaultComponent children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string ConnectionDefaultComponentCriteria
		{
			set { _whereConnectionDefaultComponent = value; }
			get { return _whereConnectionDefaultComponent; }
		}

		/// <summary>
		/// Gets or sets the Where clause for the ProjectDefaultComponent children.
		/// </summary>
		/// <value>Valid values are any string that can be used in the body of a sql Where clause statement.</value>
		public virtual string ProjectDefaultComponentCriteria
		{
			set { _whereProjectDefaultComponent = value; }
			get { return _whereProjectDefaultComponent; }
		}

		///	<summary>
		///	<para>Deletes the DefaultComponent records from the database utilizing the SqlConnection and
		/// the SqlTransaction objects passed to it.</para>
		/// </summary>
		///	<param name="connection">The SqlConnection instance representing the connection.  It must be open before passing
		///	the connection to the parameter.</param>
		///	<param name="dbTransaction">The SqlTransaction instance representing the database transaction to utilize.</param>
		///		<returns>No return value.</returns>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Only the DefaultComponent DELETE runs; no ConnectionDefaultComponent or
			// ProjectDefaultComponent rows are removed first, whatever the criteria properties
			// hold.
			this.Execute(connection, dbTransaction);
		}
	} //Ends class DeleteDefaultComponentCommand
} //Ends Namespace
